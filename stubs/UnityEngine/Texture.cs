// Stand-in for the Unity engine's Texture: a named image asset (no pixels).
namespace UnityEngine
{
	public class Texture : Object
	{
		// The Resources path it was loaded from (its name is the last part); the host shows it, folder included.
		internal string path;
	}
}
