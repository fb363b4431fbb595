// Stand-in for Steamworks.NET's SteamApps: the app's DLC list and whether this user owns each (nothing is owned unless a test says so).
using System.Collections.Generic;

namespace Steamworks
{
	public static class SteamApps
	{
		class Dlc
		{
			internal AppId_t id;
			internal string name;
			internal bool owned;
		}

		static readonly List<Dlc> dlcs = new List<Dlc>();

		public static int GetDLCCount()
		{
			return dlcs.Count;
		}

		public static bool BGetDLCDataByIndex(int iDLC, out AppId_t pAppID, out bool pbAvailable, out string pchName, int cchNameBufferSize)
		{
			if (iDLC < 0 || iDLC >= dlcs.Count)
			{
				pAppID = new AppId_t();
				pbAvailable = false;
				pchName = "";
				return false;
			}
			Dlc dlc = dlcs[iDLC];
			pAppID = dlc.id;
			pbAvailable = true;
			pchName = dlc.name.Length < cchNameBufferSize ? dlc.name : dlc.name.Substring(0, System.Math.Max(cchNameBufferSize - 1, 0));
			return true;
		}

		/// <summary>
		/// Unlike Steam, which also requires the DLC to be installed, this stub checks only the
		/// owned flag.
		/// </summary>
		public static bool BIsDlcInstalled(AppId_t appID)
		{
			Dlc dlc = Lookup(appID.m_AppId);
			return dlc != null && dlc.owned;
		}

		static Dlc Lookup(uint appId)
		{
			foreach (Dlc dlc in dlcs)
			{
				if (dlc.id.m_AppId == appId)
				{
					return dlc;
				}
			}
			return null;
		}

		// Test hook (the game never calls it): lists a DLC of the app (or updates it) and whether this user owns it.
		public static void SetDlc(uint appId, string name, bool owned)
		{
			Dlc dlc = Lookup(appId);
			if (dlc == null)
			{
				dlc = new Dlc();
				dlc.id = new AppId_t(appId);
				dlcs.Add(dlc);
			}
			dlc.name = name;
			dlc.owned = owned;
		}
	}
}
