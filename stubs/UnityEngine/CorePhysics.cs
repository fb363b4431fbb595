// Stand-in for the Unity engine's Camera, Ray, RaycastHit and Physics: a ray hits the object the player has put under the pointer.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(position);
		}
	}

	public struct Ray
	{
		internal Vector3 screenPoint;

		internal Ray(Vector3 screenPoint)
		{
			this.screenPoint = screenPoint;
		}
	}

	public struct RaycastHit
	{
		internal Collider hit;

		public Collider collider => hit;
	}

	public static class Physics
	{
		// No geometry here: whatever the player points at is what the ray meets (it needs no Collider of its own in scene.txt).
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			GameObject pointed = Input.pointed;
			if (pointed == null || !pointed.InScene)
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
