// Stand-in for the Unity engine's AudioClip: a sound asset; a placeholder clip lasts 1 second.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length
		{
			// Always 1 second, unlike Unity, which gives the clip's real length.
			get { return 1f; }
		}
	}
}
