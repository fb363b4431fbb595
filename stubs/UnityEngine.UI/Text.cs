// Stand-in for Unity's UI Text: the on-screen text of a canvas object, stored.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}
}
