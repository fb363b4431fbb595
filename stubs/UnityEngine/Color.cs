// Stand-in for the Unity engine's Color: r, g, b, a with the component-wise operators the game uses.
namespace UnityEngine
{
	public struct Color
	{
		internal float r;
		internal float g;
		internal float b;
		internal float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public Color(float r, float g, float b) : this(r, g, b, 1f)
		{
		}

		public static Color white
		{
			get { return new Color(1f, 1f, 1f); }
		}

		public static Color yellow
		{
			// Unity's yellow is (1, 0.92, 0.016, 1), not pure (1, 1, 0).
			get { return new Color(1f, 1f, 0f); }
		}

		public static Color operator +(Color x, Color y)
		{
			return new Color(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a);
		}

		public static Color operator -(Color x, Color y)
		{
			return new Color(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a);
		}

		public static Color operator /(Color x, float d)
		{
			return new Color(x.r / d, x.g / d, x.b / d, x.a / d);
		}
	}
}
