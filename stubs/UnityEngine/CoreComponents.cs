// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour: parts of a GameObject that scripts derive from.
using System;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;
		internal bool started;

		public override string name
		{
			get { return owner is null ? base.name : owner.name; }
			set { if (owner is null) base.name = value; else owner.name = value; }
		}

		public Transform transform
		{
			get { return owner.transform; }
		}

		public GameObject gameObject
		{
			get { return owner; }
		}

		public string tag
		{
			get { return owner.tag; }
		}

		public Component GetComponent(Type type)
		{
			return owner.GetComponent(type);
		}

		public Component GetComponent(string type)
		{
			return owner.GetComponent(type);
		}

		public T GetComponent<T>()
		{
			return owner.GetComponent<T>();
		}

		// This object's or the nearest parent's; where none has one, this object held it.
		public Component GetComponentInParent(Type type)
		{
			for (Transform t = owner.transform; !(t is null); t = t.parentTransform)
			{
				Component found = t.owner.Existing(type);
				if (!(found is null))
				{
					return found;
				}
			}
			return owner.GetComponent(type);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool inspected;

		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}
}
