// Stand-in for the Unity engine's Quaternion: a rotation, carried here as its euler angles (degrees).
namespace UnityEngine
{
	public struct Quaternion
	{
		internal Vector3 euler;

		internal Quaternion(Vector3 euler)
		{
			this.euler = euler;
		}

		public static Quaternion identity
		{
			get { return new Quaternion(); }
		}
	}
}
