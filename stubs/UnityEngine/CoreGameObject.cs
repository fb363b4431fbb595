// Stand-in for the Unity engine's GameObject: a named, taggable, activatable holder of components, found by name.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal int serial;
		internal bool activeSelf = true;
		internal bool asset;
		readonly Transform place;
		string tagName = "Untagged";

		internal GameObject()
		{
			Scene.Register(this);
			place = new Transform();
			Scene.Attach(this, place);
		}

		public override string name
		{
			get { return base.name; }
			set { Scene.Rename(this, base.name, value); base.name = value; }
		}

		public Transform transform
		{
			get { return place; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public string tag
		{
			get { return tagName; }
			// Any tag is accepted here; Unity throws when the tag is not defined in the project.
			set { tagName = value; }
		}

		// Active itself and all its parents, and in the scene (not an asset template).
		internal bool ActiveInScene
		{
			get
			{
				Transform t = place;
				for (; !(t.parentTransform is null); t = t.parentTransform)
				{
					if (!t.owner.activeSelf)
					{
						return false;
					}
				}
				return t.owner.activeSelf && !t.owner.asset && !destroyed;
			}
		}

		internal bool InScene
		{
			get { return !place.Root.owner.asset && !destroyed; }
		}

		internal Component Existing(Type type)
		{
			foreach (Component c in components)
			{
				if (!c.destroyed && type.IsInstanceOfType(c))
				{
					return c;
				}
			}
			return null;
		}

		// The scene would have held it: a missing component is added (a script so added gets its inspector fields filled).
		public Component GetComponent(Type type)
		{
			Component found = Existing(type);
			if (!(found is null) || !Scene.CanMake(type))
			{
				return found;
			}
			return Scene.AddScript(this, type, true);
		}

		public Component GetComponent(string type)
		{
			Type t = Scene.TypeNamed(type);
			return t == null ? null : GetComponent(t);
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponentInChildren(Type type)
		{
			Component found = InChildren(place, type);
			// When nothing is found, this falls back to GetComponent, which may add a component;
			// Unity returns null.
			return found is null ? GetComponent(type) : found;
		}

		static Component InChildren(Transform t, Type type)
		{
			if (!t.owner.activeSelf)
			{
				return null;
			}
			Component found = t.owner.Existing(type);
			for (int i = 0; found is null && i < t.children.Count; i++)
			{
				found = InChildren(t.children[i], type);
			}
			return found;
		}

		public Component AddComponent(Type type)
		{
			return Scene.AddScript(this, type, false);
		}

		public void SetActive(bool value)
		{
			// Only the flag changes here; Unity also calls OnEnable or OnDisable on the object's
			// scripts.
			activeSelf = value;
		}

		public static GameObject Find(string name)
		{
			return Scene.Find(name);
		}
	}
}
