// Stand-in for Steamworks.NET's SteamManager: the Steam client is always taken as started.
namespace Steamworks
{
	public static class SteamManager
	{
		public static bool Initialized
		{
			get { return true; }
		}
	}
}
