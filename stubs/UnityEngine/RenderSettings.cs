// Stand-in for the Unity engine's RenderSettings: the scene fog values, stored.
namespace UnityEngine
{
	public static class RenderSettings
	{
		public static float fogStartDistance;
		public static float fogEndDistance;
		public static Color fogColor;
	}
}
