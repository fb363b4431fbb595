// Stand-in for the Unity engine's Transform: the parent/child hierarchy with position, euler rotation and scale.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		internal Vector3 local;
		internal Vector3 localEuler;
		internal Vector3 scale = new Vector3(1f, 1f, 1f);

		public Vector3 localPosition
		{
			get { return local; }
			set { local = value; }
		}

		public Vector3 localScale
		{
			get { return scale; }
			set { scale = value; }
		}

		internal Vector3 lossyScale
		{
			get
			{
				if (parentTransform is null)
				{
					return scale;
				}
				Vector3 p = parentTransform.lossyScale;
				return new Vector3(p.x * scale.x, p.y * scale.y, p.z * scale.z);
			}
		}

		public Vector3 position
		{
			get { return parentTransform is null ? local : parentTransform.ToWorld(local); }
			set { local = parentTransform is null ? value : parentTransform.ToLocal(value); }
		}

		// Degrees in [0,360), as Unity gives them back.
		public Vector3 eulerAngles
		{
			get
			{
				if (parentTransform is null || parentTransform.Unrotated)
				{
					return localEuler;
				}
				return ToEuler(Mul(parentTransform.WorldRotation(), Rotation(localEuler)));
			}
			set
			{
				Vector3 e = new Vector3(Degrees(value.x), Degrees(value.y), Degrees(value.z));
				if (parentTransform is null || parentTransform.Unrotated)
				{
					localEuler = e;
				}
				else
				{
					localEuler = ToEuler(Mul(Transpose(parentTransform.WorldRotation()), Rotation(e)));
				}
			}
		}

		public Quaternion rotation
		{
			get { return new Quaternion(eulerAngles); }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		// Keeps the world position, rotation and scale, as Unity does.
		public void SetParent(Transform newParent)
		{
			for (Transform t = newParent; !(t is null); t = t.parentTransform)
			{
				if (ReferenceEquals(t, this))
				{
					return;
				}
			}
			Vector3 worldPosition = position;
			Vector3 worldEuler = eulerAngles;
			Vector3 worldScale = lossyScale;
			Hang(newParent);
			position = worldPosition;
			eulerAngles = worldEuler;
			if (!(newParent is null))
			{
				Vector3 p = newParent.lossyScale;
				scale = new Vector3(p.x == 0f ? scale.x : worldScale.x / p.x, p.y == 0f ? scale.y : worldScale.y / p.y, p.z == 0f ? scale.z : worldScale.z / p.z);
			}
			else
			{
				scale = worldScale;
			}
		}

		// Moves along the object's own (rotated) axes.
		public void Translate(float x, float y, float z)
		{
			Vector3 d = Apply(WorldRotation(), new Vector3(x, y, z));
			Vector3 p = position;
			position = new Vector3(p.x + d.x, p.y + d.y, p.z + d.z);
		}

		// Children by name or path a/b (inactive ones too); a child the scene would have held is made when missing.
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				if (part.Length == 0)
				{
					continue;
				}
				Transform next = null;
				foreach (Transform child in t.children)
				{
					if (child.owner.name == part)
					{
						next = child;
						break;
					}
				}
				// Unity's Transform.Find returns null when a step of the path has no such child.
				// This stub makes the missing child under t instead and carries on down the path.
				t = next is null ? Scene.Make(part, t).transform : next;
			}
			return t;
		}

		public Transform FindChild(string name)
		{
			return Find(name);
		}

		internal void Hang(Transform newParent)
		{
			if (!(parentTransform is null))
			{
				parentTransform.children.Remove(this);
			}
			parentTransform = newParent;
			if (!(newParent is null))
			{
				newParent.children.Add(this);
			}
		}

		// The top of this hierarchy.
		internal Transform Root
		{
			get
			{
				Transform t = this;
				while (!(t.parentTransform is null))
				{
					t = t.parentTransform;
				}
				return t;
			}
		}

		bool Unrotated
		{
			get
			{
				for (Transform t = this; !(t is null); t = t.parentTransform)
				{
					if (t.localEuler.x != 0f || t.localEuler.y != 0f || t.localEuler.z != 0f)
					{
						return false;
					}
				}
				return true;
			}
		}

		Vector3 ToWorld(Vector3 p)
		{
			Vector3 r = Apply(Rotation(localEuler), new Vector3(scale.x * p.x, scale.y * p.y, scale.z * p.z));
			Vector3 q = new Vector3(local.x + r.x, local.y + r.y, local.z + r.z);
			return parentTransform is null ? q : parentTransform.ToWorld(q);
		}

		Vector3 ToLocal(Vector3 w)
		{
			Vector3 q = parentTransform is null ? w : parentTransform.ToLocal(w);
			Vector3 r = Apply(Transpose(Rotation(localEuler)), new Vector3(q.x - local.x, q.y - local.y, q.z - local.z));
			return new Vector3(scale.x == 0f ? 0f : r.x / scale.x, scale.y == 0f ? 0f : r.y / scale.y, scale.z == 0f ? 0f : r.z / scale.z);
		}

		double[] WorldRotation()
		{
			double[] r = Rotation(localEuler);
			return parentTransform is null ? r : Mul(parentTransform.WorldRotation(), r);
		}

		// Unity's order: z first, then x, then y (R = Ry * Rx * Rz); row-major 3x3.
		static double[] Rotation(Vector3 e)
		{
			double x = e.x * Math.PI / 180, y = e.y * Math.PI / 180, z = e.z * Math.PI / 180;
			double cx = Math.Cos(x), sx = Math.Sin(x), cy = Math.Cos(y), sy = Math.Sin(y), cz = Math.Cos(z), sz = Math.Sin(z);
			return new[]
			{
				cy * cz + sy * sx * sz, -cy * sz + sy * sx * cz, sy * cx,
				cx * sz, cx * cz, -sx,
				-sy * cz + cy * sx * sz, sy * sz + cy * sx * cz, cy * cx
			};
		}

		static Vector3 ToEuler(double[] m)
		{
			double x = Math.Asin(Math.Max(-1, Math.Min(1, -m[5])));
			double y, z;
			if (Math.Abs(Math.Cos(x)) > 1e-6)
			{
				y = Math.Atan2(m[2], m[8]);
				z = Math.Atan2(m[3], m[4]);
			}
			else
			{
				y = Math.Atan2(-m[6], m[0]);
				z = 0;
			}
			return new Vector3(Degrees((float)(x * 180 / Math.PI)), Degrees((float)(y * 180 / Math.PI)), Degrees((float)(z * 180 / Math.PI)));
		}

		static float Degrees(float a)
		{
			a %= 360f;
			if (a < 0f)
			{
				a += 360f;
			}
			return a >= 360f ? 0f : a;
		}

		static double[] Mul(double[] a, double[] b)
		{
			double[] c = new double[9];
			for (int i = 0; i < 3; i++)
			{
				for (int j = 0; j < 3; j++)
				{
					c[i * 3 + j] = a[i * 3] * b[j] + a[i * 3 + 1] * b[3 + j] + a[i * 3 + 2] * b[6 + j];
				}
			}
			return c;
		}

		static double[] Transpose(double[] m)
		{
			return new[] { m[0], m[3], m[6], m[1], m[4], m[7], m[2], m[5], m[8] };
		}

		static Vector3 Apply(double[] m, Vector3 v)
		{
			return new Vector3((float)(m[0] * v.x + m[1] * v.y + m[2] * v.z), (float)(m[3] * v.x + m[4] * v.y + m[5] * v.z), (float)(m[6] * v.x + m[7] * v.y + m[8] * v.z));
		}
	}
}
