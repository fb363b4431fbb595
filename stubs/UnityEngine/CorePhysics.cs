// Stand-in for the Unity engine's Camera, Ray, RaycastHit and Physics: a ray hits the object the player has put under the pointer.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;

		public Ray ScreenPointToRay(Vector3 position)
		{
			Ray ray = new Ray();
			ray.camera = this;
			return ray;
		}
	}

	// Only the camera matters: what the ray meets is what the player points at.
	public struct Ray
	{
		internal Camera camera;
	}

	public struct RaycastHit
	{
		internal Collider hit;

		public Collider collider => hit;
	}

	public static class Physics
	{
		// A camera placed inside a window (under a parent) looks at that window's part of the world: it meets only objects under
		// the same top object. A top-level camera meets all. Inactive objects have no collider in the world.
		static bool Sees(Camera camera, GameObject g)
		{
			return camera is null || camera.transform.parentTransform is null || ReferenceEquals(camera.transform.Root, g.transform.Root);
		}

		// No geometry here: what the player points at is what the ray meets, when that camera sees it (it needs no Collider of its own in scene.txt).
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			GameObject pointed = Input.pointed;
			if (pointed == null || !pointed.ActiveInScene || !Sees(ray.camera, pointed))
			{
				return false;
			}
			Collider collider = (Collider)pointed.Existing(typeof(Collider));
			if (collider is null)
			{
				collider = (Collider)pointed.AddComponent(typeof(Collider));
			}
			hitInfo.hit = collider;
			return true;
		}
	}
}
