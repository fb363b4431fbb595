// Stand-in for the Unity engine's Mathf: the float maths the game calls.
namespace UnityEngine
{
	public static class Mathf
	{
		public static float Floor(float f)
		{
			return (float)System.Math.Floor(f);
		}

		public static float Abs(float f)
		{
			return System.Math.Abs(f);
		}

		public static float Pow(float f, float p)
		{
			return (float)System.Math.Pow(f, p);
		}

		public static float Sin(float f)
		{
			return (float)System.Math.Sin(f);
		}

		public static float Sqrt(float f)
		{
			return (float)System.Math.Sqrt(f);
		}
	}
}
