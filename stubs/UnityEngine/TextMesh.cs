// Stand-in for the Unity engine's TextMesh: the 3D text on an object, stored.
namespace UnityEngine
{
	public class TextMesh : Component
	{
		public string text = "";
		public float characterSize = 1f;
		public Color color = Color.white;
	}
}
