// Stand-in for the Unity engine's Random: a seedable generator; int Range excludes max, float Range includes it.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random generator = new System.Random();

		public static void Seed(int seed)
		{
			generator = new System.Random(seed);
		}

		public static int Range(int min, int max)
		{
			if (max > min)
			{
				return min + generator.Next(max - min);
			}
			if (max == min)
			{
				return min;
			}
			return max + 1 + generator.Next(min - max);
		}

		public static float Range(float min, float max)
		{
			double t = generator.Next() / (double)(int.MaxValue - 1);
			return (float)(min + (max - min) * t);
		}
	}
}
