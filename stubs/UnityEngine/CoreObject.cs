// Stand-in for the Unity engine's Object: a named thing that can be cloned and destroyed (a destroyed object == null).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Instantiate(original);
			Transform t = copy is GameObject g ? g.transform : ((Component)copy).transform;
			t.position = position;
			t.eulerAngles = rotation.euler;
			return copy;
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			if (original == null)
			{
				throw new System.ArgumentException("The Object you want to instantiate is null.");
			}
			if (original is GameObject g)
			{
				return (T)(Object)Scene.Clone(g, null);
			}
			if (original is Component c)
			{
				Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
				Scene.Clone(c.gameObject, map);
				return (T)map[c];
			}
			// Other kinds of Object throw here; Unity can also clone assets such as materials.
			throw new System.NotSupportedException("Instantiate of " + original.GetType().Name);
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		// The game always passes t = 0: destroyed at once.
		public static void Destroy(Object obj, float t)
		{
			// t is ignored here; Unity waits t seconds before destroying the object.
			if (obj == null)
			{
				return;
			}
			if (obj is GameObject g)
			{
				Scene.DestroyObject(g);
			}
			else if (obj is Component c)
			{
				Scene.DestroyComponent(c);
			}
			else
			{
				obj.destroyed = true;
			}
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = x is null || x.destroyed;
			bool yNull = y is null || y.destroyed;
			if (xNull || yNull)
			{
				return xNull && yNull;
			}
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other is null && destroyed;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
