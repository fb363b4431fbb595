// Stand-in for Steamworks.NET's handle and result structs and leaderboard enums that the game names.
namespace Steamworks
{
	public struct AppId_t
	{
		internal uint m_AppId;

		internal AppId_t(uint value)
		{
			m_AppId = value;
		}
	}

	public struct SteamAPICall_t
	{
		internal ulong m_SteamAPICall;
	}

	public struct SteamLeaderboard_t
	{
		internal ulong m_SteamLeaderboard;
	}

	public struct SteamLeaderboardEntries_t
	{
		internal ulong m_SteamLeaderboardEntries;
	}

	public struct LeaderboardEntry_t
	{
	}

	public struct LeaderboardFindResult_t
	{
		public SteamLeaderboard_t m_hSteamLeaderboard;
		public byte m_bLeaderboardFound;
	}

	public struct LeaderboardScoreUploaded_t
	{
		public byte m_bSuccess;
		public int m_nGlobalRankNew;
	}

	public struct LeaderboardScoresDownloaded_t
	{
		public SteamLeaderboardEntries_t m_hSteamLeaderboardEntries;
		public int m_cEntryCount;
	}

	/// <summary>
	/// Here Descending, Numeric and ForceUpdate are each 0; in Steamworks.NET they are 2, 1 and 2.
	/// </summary>
	public enum ELeaderboardSortMethod
	{
		k_ELeaderboardSortMethodDescending,
	}

	public enum ELeaderboardDisplayType
	{
		k_ELeaderboardDisplayTypeNumeric,
	}

	public enum ELeaderboardUploadScoreMethod
	{
		k_ELeaderboardUploadScoreMethodForceUpdate,
	}

	public enum ELeaderboardDataRequest
	{
		k_ELeaderboardDataRequestGlobal,
	}
}
