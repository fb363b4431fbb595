// Stand-in for the Unity engine's Collider, Renderer and MeshRenderer: what is pointed at and what shows (enabled, material).
namespace UnityEngine
{
	public class Collider : Component
	{
	}

	public class Renderer : Component
	{
		internal Material shown;

		public bool enabled { get; set; } = true;

		public Material material
		{
			get
			{
				if (shown is null)
				{
					shown = new Material();
				}
				return shown;
			}
			set { shown = value; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}
}
