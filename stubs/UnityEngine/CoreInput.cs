// Stand-in for the Unity engine's Input and KeyCode: the mouse, axes, keys and buttons the player (host or test) sets.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		Alpha1 = 49, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, D = 100, J = 106, K = 107, S = 115, W = 119,
		Z = 122,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9
	}

	public static class Input
	{
		internal static Vector3 mouse;
		internal static GameObject pointed;
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		internal static readonly HashSet<int> buttonsDown = new HashSet<int>();

		public static Vector3 mousePosition
		{
			get { return mouse; }
		}

		public static float GetAxis(string axisName)
		{
			float value;
			// An axis that was never set gives 0 here; Unity throws ArgumentException for an axis
			// that is not set up.
			return axes.TryGetValue(axisName, out value) ? value : 0f;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		public static bool GetMouseButtonDown(int button)
		{
			return buttonsDown.Contains(button);
		}

		internal static void Reset()
		{
			mouse = new Vector3(Screen.width / 2, Screen.height / 2, 0f);
			pointed = null;
			axes.Clear();
			keysDown.Clear();
			buttonsDown.Clear();
		}
	}
}
