// Stand-in for the Unity scene: the objects that exist, made on demand by name, with the entries of scene.txt applied.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	internal static class Scene
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();
		static readonly Dictionary<string, List<GameObject>> byName = new Dictionary<string, List<GameObject>>();
		static readonly List<string[]> entries = new List<string[]>();
		static readonly Dictionary<string, List<string[]>> byLast = new Dictionary<string, List<string[]>>();
		static readonly Queue<MonoBehaviour> toFill = new Queue<MonoBehaviour>();
		static Dictionary<string, Type> types;
		static int serials;
		static bool holdFill;
		static bool filling;
		internal static bool anyDestroyed;

		internal static void Reset()
		{
			foreach (GameObject g in objects)
			{
				g.destroyed = true;
				foreach (Component c in g.components)
				{
					c.destroyed = true;
				}
			}
			objects.Clear();
			components.Clear();
			byName.Clear();
			entries.Clear();
			byLast.Clear();
			toFill.Clear();
			Resources.loaded.Clear();
		}

		// scene.txt: "KEY script CLASS", "KEY tag TAG", "KEY inactive", "KEY parent NAME", "KEY set CLASS.FIELD VALUE...", # comments,
		// and "KEY template": KEY is (part of) a Resources asset or of what Instantiate makes, so it is not made at start.
		internal static void Load(string file)
		{
			foreach (string raw in File.ReadAllLines(file))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#"))
				{
					continue;
				}
				string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length < 2 || (words[1] != "inactive" && words[1] != "template" && words.Length < 3) || Array.IndexOf(new[] { "script", "tag", "inactive", "parent", "set", "template" }, words[1]) < 0)
				{
					throw new FormatException(file + ": cannot read \"" + line + "\"");
				}
				string type = words[1] == "script" ? words[2] : words[1] == "set" ? words[2].Split('.')[0] : null;
				if (type != null && TypeNamed(type) == null)
				{
					throw new TypeLoadException(file + ": no component class " + type + " in \"" + line + "\"");
				}
				entries.Add(words);
				string last = words[0].Substring(words[0].LastIndexOf('/') + 1);
				if (!byLast.ContainsKey(last))
				{
					byLast[last] = new List<string[]>();
				}
				byLast[last].Add(words);
			}
			holdFill = true;
			try
			{
				foreach (string[] e in entries.ToArray())
				{
					if (e[1] == "script" && !entries.Any(t => t[0] == e[0] && t[1] == "template"))
					{
						Resolve(e[0]);
					}
				}
			}
			finally
			{
				holdFill = false;
			}
			FillAll();
		}

		internal static void Register(GameObject g)
		{
			g.serial = serials++;
			objects.Add(g);
			Index(g, "");
		}

		internal static void Attach(GameObject g, Component c)
		{
			c.owner = g;
			g.components.Add(c);
			components.Add(c);
		}

		static void Index(GameObject g, string name)
		{
			List<GameObject> list;
			if (!byName.TryGetValue(name, out list))
			{
				byName[name] = list = new List<GameObject>();
			}
			int at = list.Count;
			while (at > 0 && list[at - 1].serial > g.serial)
			{
				at--;
			}
			list.Insert(at, g);
		}

		internal static void Rename(GameObject g, string from, string to)
		{
			List<GameObject> list;
			if (g.destroyed || from == to || !byName.TryGetValue(from, out list) || !list.Remove(g))
			{
				return;
			}
			Index(g, to);
		}

		internal static IEnumerable<GameObject> Named(string name)
		{
			List<GameObject> list;
			return byName.TryGetValue(name, out list) ? list : Enumerable.Empty<GameObject>();
		}

		// The active object of that name; none in the scene at all: the scene held it, so it is made (with its entries).
		internal static GameObject Find(string name)
		{
			bool any = false;
			foreach (GameObject g in Named(name))
			{
				if (g.ActiveInScene)
				{
					return g;
				}
				any |= g.InScene;
			}
			if (any)
			{
				return null;
			}
			// Unity's GameObject.Find returns null when no object of the name exists. This stub
			// instead builds one with its scene.txt entries and returns it only if the new object
			// is active.
			GameObject made = Make(name, null);
			return made.ActiveInScene ? made : null;
		}

		// Active or not (as the inspector and scene.txt point at objects); made when missing. NAME or a path a/b/c.
		static GameObject Resolve(string path)
		{
			string[] parts = path.Split('/');
			GameObject root = null;
			foreach (GameObject g in Named(parts[0]))
			{
				if (g.InScene && (root is null || g.ActiveInScene && !root.ActiveInScene))
				{
					root = g;
				}
			}
			if (root is null)
			{
				root = Make(parts[0], null);
			}
			return parts.Length == 1 ? root : root.transform.Find(path.Substring(parts[0].Length + 1)).gameObject;
		}

		internal static GameObject Make(string name, Transform parent)
		{
			GameObject g = new GameObject();
			g.name = name;
			if (parent is null)
			{
				string[] p = Entries(g).FirstOrDefault(e => e[1] == "parent");
				if (p != null)
				{
					parent = Resolve(p[2]).transform;
				}
			}
			g.transform.Hang(parent);
			Apply(g, g.InScene ? Made.Scene : Made.Asset);
			return g;
		}

		internal static GameObject MakeAsset(string name)
		{
			GameObject g = new GameObject();
			g.asset = true;
			g.name = name;
			Apply(g, Made.Asset);
			return g;
		}

		enum Made { Scene, Asset, Clone }

		static bool Matches(string key, GameObject g)
		{
			string[] parts = key.Split('/');
			Transform t = g.transform;
			for (int i = parts.Length - 1; i >= 0; i--, t = t.parentTransform)
			{
				if (t is null || (t.owner.name != parts[i] && t.owner.name != parts[i] + "(Clone)"))
				{
					return false;
				}
			}
			return true;
		}

		static IEnumerable<string[]> Entries(GameObject g)
		{
			string name = g.name.EndsWith("(Clone)") ? g.name.Substring(0, g.name.Length - 7) : g.name;
			List<string[]> some;
			if (!byLast.TryGetValue(name, out some))
			{
				return Enumerable.Empty<string[]>();
			}
			return some.Where(e => Matches(e[0], g)).ToList();
		}

		static void Apply(GameObject g, Made how)
		{
			List<string[]> mine = Entries(g).ToList();
			foreach (string[] e in mine)
			{
				if (e[1] == "tag")
				{
					g.tag = e[2];
				}
				else if (e[1] == "inactive" && how == Made.Scene)
				{
					g.activeSelf = false;
				}
				else if (e[1] == "script")
				{
					Type type = TypeNamed(e[2]);
					if (type == null)
					{
						throw new TypeLoadException("scene.txt: no component class " + e[2]);
					}
					if (g.Existing(type) is null)
					{
						AddScript(g, type, how == Made.Scene);
					}
				}
			}
			// Components made just now got their values in AddScript; the Transform and a clone's copied components get them here.
			foreach (Component c in g.components.ToList())
			{
				if (c is Transform || how == Made.Clone)
				{
					SetValues(g, c, mine);
				}
			}
			FillAll();
		}

		// "KEY set CLASS.MEMBER[.MEMBER] VALUE...": applied when a component of CLASS is made on that object.
		static void SetValues(GameObject g, Component c, List<string[]> mine)
		{
			foreach (string[] e in mine)
			{
				string[] members = e[1] == "set" ? e[2].Split('.') : null;
				if (members == null || !TypeNamed(members[0]).IsInstanceOfType(c))
				{
					continue;
				}
				object target = c;
				for (int i = 1; i < members.Length; i++)
				{
					Type type = target.GetType();
					FieldInfo f = type.GetField(members[i], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
					PropertyInfo p = f != null ? null : type.GetProperty(members[i], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
					if (f == null && p == null)
					{
						throw new MissingFieldException(type.Name, members[i]);
					}
					if (i < members.Length - 1)
					{
						target = f != null ? f.GetValue(target) : p.GetValue(target);
						continue;
					}
					Type to = f != null ? f.FieldType : p.PropertyType;
					string[] values = e.Skip(3).ToArray();
					object value;
					if (to.IsArray)
					{
						Array a = Array.CreateInstance(to.GetElementType(), values.Length);
						for (int k = 0; k < values.Length; k++)
						{
							a.SetValue(Value(values[k], to.GetElementType(), g), k);
						}
						value = a;
					}
					else
					{
						value = Value(string.Join(" ", values), to, g);
					}
					if (f != null)
					{
						f.SetValue(target, value);
					}
					else
					{
						p.SetValue(target, value);
					}
				}
			}
		}

		// An object VALUE names a scene object (the KEY's own name: the object itself); a Texture or AudioClip VALUE names an asset.
		static object Value(string text, Type to, GameObject self)
		{
			CultureInfo inv = CultureInfo.InvariantCulture;
			if (to == typeof(string))
			{
				return text;
			}
			if (to == typeof(bool))
			{
				return bool.Parse(text);
			}
			if (to.IsEnum)
			{
				return Enum.Parse(to, text);
			}
			if (to == typeof(Color) || to == typeof(Vector3))
			{
				float[] n = text.Split(',').Select(s => float.Parse(s, inv)).ToArray();
				if (to == typeof(Vector3))
				{
					return new Vector3(n[0], n[1], n[2]);
				}
				return n.Length > 3 ? new Color(n[0], n[1], n[2], n[3]) : new Color(n[0], n[1], n[2]);
			}
			if (to == typeof(GameObject) || typeof(Component).IsAssignableFrom(to))
			{
				GameObject named = self.name == text || self.name == text + "(Clone)" ? self : Resolve(text);
				return to == typeof(GameObject) ? named : named.GetComponent(to);
			}
			if (typeof(Object).IsAssignableFrom(to))
			{
				return Resources.Load(text, to);
			}
			if (to.IsPrimitive)
			{
				return Convert.ChangeType(double.Parse(text, inv), to, inv);
			}
			throw new NotSupportedException("scene.txt: cannot set a " + to.Name);
		}

		internal static bool CanMake(Type type)
		{
			return typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && type != typeof(Transform) && type != typeof(Component);
		}

		internal static Component AddScript(GameObject g, Type type, bool fill)
		{
			if (!CanMake(type))
			{
				throw new ArgumentException("cannot add a " + type.Name);
			}
			Component c = (Component)Activator.CreateInstance(type, true);
			Attach(g, c);
			SetValues(g, c, Entries(g).ToList());
			if (fill && c is MonoBehaviour m)
			{
				m.inspected = true;
				Inspect(m);
			}
			return c;
		}

		internal static void Inspect(MonoBehaviour m)
		{
			toFill.Enqueue(m);
			FillAll();
		}

		// The inspector's part, done when the stand-in puts a script in the scene and again just before its Awake: each null public
		// field of an engine type gets the object named after the field (made when missing), or that object's component. A field of a
		// game class takes the named object's script only when that object exists, otherwise the scene's first such script (none: null),
		// so that no second controller is made where the scene held one under another name.
		static void FillAll()
		{
			if (holdFill || filling)
			{
				return;
			}
			filling = true;
			try
			{
				while (toFill.Count > 0)
				{
					MonoBehaviour m = toFill.Dequeue();
					for (Type t = m.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
					{
						foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
						{
							Type ft = f.FieldType;
							if ((ft == typeof(GameObject) || typeof(Component).IsAssignableFrom(ft)) && f.GetValue(m) is null)
							{
								f.SetValue(m, Inspected(f.Name, ft));
							}
						}
					}
				}
			}
			finally
			{
				filling = false;
			}
		}

		static object Inspected(string name, Type type)
		{
			if (type.Assembly == typeof(Scene).Assembly)
			{
				GameObject named = Resolve(name);
				return type == typeof(GameObject) ? named : named.GetComponent(type);
			}
			foreach (GameObject g in Named(name))
			{
				if (g.InScene)
				{
					return Resolve(name).GetComponent(type);
				}
			}
			return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed && c.owner.InScene);
		}

		// A class named so among the game's and the engine's types.
		internal static Type TypeNamed(string name)
		{
			if (types == null)
			{
				try
				{
					Assembly.Load("Assembly-UnityScript");
				}
				catch (FileNotFoundException)
				{
				}
				types = new Dictionary<string, Type>();
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a == typeof(Scene).Assembly ? 0 : 1))
				{
					Type[] all;
					try
					{
						all = a.GetTypes();
					}
					catch (ReflectionTypeLoadException e)
					{
						all = e.Types.Where(t => t != null).ToArray();
					}
					foreach (Type t in all)
					{
						if (typeof(Component).IsAssignableFrom(t))
						{
							types[t.Name] = t;
						}
					}
				}
			}
			Type found;
			return types.TryGetValue(name, out found) ? found : null;
		}

		// Copies an object with its children and components; fields that point into the copied tree point into the copy.
		internal static GameObject Clone(GameObject source, Dictionary<object, object> map)
		{
			map = map ?? new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject root = CopyTree(source, null, map);
			root.name = source.name + "(Clone)";
			foreach (KeyValuePair<object, object> pair in map.ToList())
			{
				if (pair.Key is Component from && !(from is Transform))
				{
					CopyFields(from, (Component)pair.Value, map);
				}
			}
			foreach (object made in map.Values.ToList())
			{
				if (made is GameObject g)
				{
					Apply(g, Made.Clone);
				}
			}
			return root;
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			GameObject g = new GameObject();
			g.name = source.name;
			g.tag = source.tag;
			g.activeSelf = source.activeSelf;
			Transform s = source.transform, t = g.transform;
			t.Hang(parent);
			t.local = s.local;
			t.localEuler = s.localEuler;
			t.scale = s.scale;
			map[source] = g;
			map[s] = t;
			foreach (Component c in source.components.ToList())
			{
				if (!(c is Transform) && !c.destroyed)
				{
					Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
					Attach(g, copy);
					map[c] = copy;
				}
			}
			foreach (Transform child in s.children.ToList())
			{
				CopyTree(child.owner, t, map);
			}
			return g;
		}

		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			bool engine = from.GetType().Assembly == typeof(Scene).Assembly;
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
			{
				// Every instance field is copied, private and non-serialized ones included.
				// Unity's Instantiate copies only serialized fields and leaves the rest at the new
				// instance's own initial values.
				foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(from);
					if (v is Material material && engine)
					{
						v = material.Clone();
					}
					else if (engine && !(f.FieldType.IsValueType || v is string || v is Object || v is null))
					{
						continue;
					}
					else if (v is Array array && !(v is string))
					{
						Array copy = (Array)array.Clone();
						for (int i = 0; i < copy.Length && !copy.GetType().GetElementType().IsValueType; i++)
						{
							copy.SetValue(Repoint(copy.GetValue(i), map), i);
						}
						v = copy;
					}
					else
					{
						v = Repoint(v, map);
					}
					f.SetValue(to, v);
				}
			}
		}

		static object Repoint(object v, Dictionary<object, object> map)
		{
			object mapped;
			return v != null && map.TryGetValue(v, out mapped) ? mapped : v;
		}

		internal static void DestroyObject(GameObject g)
		{
			g.transform.Hang(null);
			Gone(g);
		}

		static void Gone(GameObject g)
		{
			g.destroyed = true;
			anyDestroyed = true;
			foreach (Component c in g.components)
			{
				c.destroyed = true;
			}
			objects.Remove(g);
			List<GameObject> list;
			if (byName.TryGetValue(g.name, out list))
			{
				list.Remove(g);
			}
			if (ReferenceEquals(Input.pointed, g))
			{
				Input.pointed = null;
			}
			foreach (Transform child in g.transform.children)
			{
				Gone(child.owner);
			}
		}

		internal static void DestroyComponent(Component c)
		{
			// Destroying a Transform here destroys its whole object. Unity refuses to destroy a
			// Transform component and leaves the object in place.
			if (c is Transform)
			{
				DestroyObject(c.gameObject);
				return;
			}
			c.destroyed = true;
			anyDestroyed = true;
			c.gameObject.components.Remove(c);
		}

		internal static void Sweep()
		{
			if (anyDestroyed)
			{
				components.RemoveAll(c => c.destroyed);
				anyDestroyed = false;
			}
		}
	}
}
