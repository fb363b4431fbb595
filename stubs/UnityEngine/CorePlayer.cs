// Stand-in for the Unity player: loads the scene and runs frames (script lifecycle, triggers, clocks, input); host and tests drive the game through it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		static readonly Dictionary<(Type, string), MethodInfo> callbacks = new Dictionary<(Type, string), MethodInfo>();
		static readonly string[] starts = { "Awake", "Main", "Start" };

		public static string SaveFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "youxi");
		// Each different error a script threw (Unity logs them and goes on).
		public static readonly List<string> Errors = new List<string>();

		public static bool Quitting { get; internal set; }

		public static void Start(string sceneFile = null)
		{
			Scene.Reset();
			Input.Reset();
			Time.timeScale = 1f;
			Application.targetFrameRate = 0;
			AudioListener.volume = 1f;
			RenderSettings.fogStartDistance = 0f;
			RenderSettings.fogEndDistance = 0f;
			RenderSettings.fogColor = new Color();
			Quitting = false;
			Errors.Clear();
			string file = sceneFile ?? Path.Combine(Application.dataPath, "scene.txt");
			if (sceneFile != null || File.Exists(file))
			{
				Scene.Load(file);
			}
		}

		public static void Frames(int n)
		{
			for (int i = 0; i < n && !Quitting; i++)
			{
				Frame();
			}
		}

		public static void Frame()
		{
			if (Quitting)
			{
				return;
			}
			StartNew();
			// What was activated or enabled during this frame's updates waits for the next frame, as in Unity.
			Component[] live = Scene.components.Where(c => c.started && !c.destroyed && ((Behaviour)c).enabled && c.owner.ActiveInScene).ToArray();
			// FixedUpdate runs exactly once per frame here, after Update; Unity runs it on a fixed
			// timestep, zero or more times per frame, before Update.
			foreach (string update in new[] { "Update", "FixedUpdate" })
			{
				foreach (Component c in live)
				{
					if (c.started && !c.destroyed && ((Behaviour)c).enabled && c.owner.ActiveInScene)
					{
						Call(c, update);
					}
				}
			}
			Triggers();
			Animation.AdvanceAll(Time.deltaTime);
			AudioSource.AdvanceAll(Time.deltaTime);
			Input.keysDown.Clear();
			Input.buttonsDown.Clear();
			Scene.Sweep();
		}

		// Puts the k-th active object of that name under the pointer with a mouse button down (0 left, 1 right) and runs a frame.
		public static void Click(string name, int k = 1, int button = 0)
		{
			Input.pointed = Nth(name, k);
			Input.buttonsDown.Add(button);
			Frame();
		}

		public static void Hover(string name, int k = 1)
		{
			Input.pointed = Nth(name, k);
			Frame();
		}

		public static void Key(KeyCode key)
		{
			Input.keysDown.Add(key);
			Frame();
		}

		public static void Axis(string name, float value)
		{
			Input.axes[name] = value;
		}

		public static void Mouse(float x, float y)
		{
			Input.mouse = new Vector3(x, y, 0f);
			Input.pointed = null;
		}

		// "path | text | texture" for each active object (under the one named so, or all) that shows something.
		public static List<string> Screen(string under = null)
		{
			List<string> lines = new List<string>();
			foreach (GameObject g in Scene.objects.ToList())
			{
				if (g.transform.parentTransform is null && !g.asset)
				{
					Show(g, null, under, lines);
				}
			}
			return lines;
		}

		static void Show(GameObject g, string path, string under, List<string> lines)
		{
			if (!g.activeSelf)
			{
				return;
			}
			path = path == null ? g.name : path + "/" + g.name;
			if (under == null || g.name == under)
			{
				Renderer r = (Renderer)g.Existing(typeof(Renderer));
				if (r is null || r.enabled)
				{
					TextMesh mesh = (TextMesh)g.Existing(typeof(TextMesh));
					UnityEngine.UI.Text ui = (UnityEngine.UI.Text)g.Existing(typeof(UnityEngine.UI.Text));
					string text = !(mesh is null) ? mesh.text : !(ui is null) ? ui.text : null;
					string texture = r is null || r.shown == null || r.shown.mainTexture == null ? null : r.shown.mainTexture.path ?? r.shown.mainTexture.name;
					if (!string.IsNullOrEmpty(text) || !string.IsNullOrEmpty(texture))
					{
						lines.Add(path + " | " + (text ?? "").Replace("\n", "\\n") + " | " + texture);
					}
				}
			}
			foreach (Transform child in g.transform.children.ToList())
			{
				Show(child.owner, path, under != null && g.name == under ? null : under, lines);
			}
		}

		static GameObject Nth(string name, int k)
		{
			List<GameObject> active = Scene.Named(name).Where(g => g.ActiveInScene).ToList();
			if (k < 1 || k > active.Count)
			{
				throw new ArgumentException(active.Count == 0 ? "no active object named " + name : "only " + active.Count + " active objects named " + name);
			}
			return active[k - 1];
		}

		// New scripts on active objects: Awake, then Main, then Start, until none is new.
		static void StartNew()
		{
			while (true)
			{
				// Awake waits for the next frame here; Unity calls it as soon as an active object
				// is created or first activated.
				List<Component> fresh = Scene.components.Where(c => !c.started && !c.destroyed && c is MonoBehaviour && c.owner.ActiveInScene).ToList();
				if (fresh.Count == 0)
				{
					return;
				}
				foreach (Component c in fresh)
				{
					c.started = true;
					if (((MonoBehaviour)c).inspected)
					{
						Scene.Inspect((MonoBehaviour)c);
					}
				}
				foreach (string step in starts)
				{
					foreach (Component c in fresh)
					{
						if (!c.destroyed)
						{
							Call(c, step);
						}
					}
				}
			}
		}

		// Objects carrying a Collider whose world x/y extents (position +- lossy scale / 2) meet: OnTriggerStay on the scripts of each.
		static void Triggers()
		{
			List<Collider> colliders = new List<Collider>();
			foreach (Component c in Scene.components)
			{
				// Only the first live Collider of each object counts here; Unity tests every
				// collider.
				if (c is Collider && !c.destroyed && c.owner.ActiveInScene && ReferenceEquals(c.owner.Existing(typeof(Collider)), c))
				{
					colliders.Add((Collider)c);
				}
			}
			int n = colliders.Count;
			Vector3[] at = new Vector3[n], size = new Vector3[n];
			List<Component>[] listeners = new List<Component>[n];
			for (int i = 0; i < n; i++)
			{
				at[i] = colliders[i].transform.position;
				size[i] = colliders[i].transform.lossyScale;
				listeners[i] = colliders[i].gameObject.components.Where(c => c.started && Callback(c.GetType(), "OnTriggerStay") != null).ToList();
			}
			List<(Component, Collider)> calls = new List<(Component, Collider)>();
			for (int i = 0; i < n; i++)
			{
				if (listeners[i].Count == 0)
				{
					continue;
				}
				for (int j = 0; j < n; j++)
				{
					// Two colliders meet when their boxes overlap on x and y, so with unit scales,
					// objects up to 1 apart on each axis touch; Unity tests the real collider
					// shapes in 3D and needs a trigger and a Rigidbody.
					if (i != j && Math.Abs(at[i].x - at[j].x) * 2 <= Math.Abs(size[i].x) + Math.Abs(size[j].x) && Math.Abs(at[i].y - at[j].y) * 2 <= Math.Abs(size[i].y) + Math.Abs(size[j].y))
					{
						foreach (Component c in listeners[i])
						{
							calls.Add((c, colliders[j]));
						}
					}
				}
			}
			foreach ((Component c, Collider other) in calls)
			{
				if (!c.destroyed && !other.destroyed)
				{
					Call(c, "OnTriggerStay", other);
				}
			}
		}

		static MethodInfo Callback(Type type, string name)
		{
			MethodInfo m;
			if (!callbacks.TryGetValue((type, name), out m))
			{
				Type[] args = name == "OnTriggerStay" ? new[] { typeof(Collider) } : Type.EmptyTypes;
				for (Type t = type; m == null && t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
				{
					m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
				}
				callbacks[(type, name)] = m;
			}
			return m;
		}

		static void Call(Component c, string name, params object[] args)
		{
			MethodInfo m = Callback(c.GetType(), name);
			if (m == null)
			{
				return;
			}
			try
			{
				m.Invoke(c, args);
			}
			catch (TargetInvocationException e)
			{
				Exception inner = e.InnerException ?? e;
				string where = inner.StackTrace == null ? "" : inner.StackTrace.Split('\n')[0].Trim();
				string error = inner.GetType().Name + ": " + inner.Message + " (" + c.GetType().Name + "." + name + " " + where + ")";
				// Unity logs every time a script throws; here an identical error is printed and
				// recorded only once.
				if (!Errors.Contains(error))
				{
					Errors.Add(error);
					Console.Error.WriteLine(error);
				}
			}
		}
	}
}
