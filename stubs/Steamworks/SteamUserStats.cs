// Stand-in for Steamworks.NET's SteamUserStats: achievements and leaderboards kept in memory for this one local user.
using System.Collections.Generic;
using System.Linq;

namespace Steamworks
{
	public static class SteamUserStats
	{
		// The user this machine signs in as; other users' entries only come from the test hook below.
		public const ulong LocalUser = 1;

		static readonly HashSet<string> achieved = new HashSet<string>();
		static readonly HashSet<string> stored = new HashSet<string>();
		static readonly List<Leaderboard> boards = new List<Leaderboard>();
		// The number of entries each download holds.
		static readonly List<int> downloads = new List<int>();

		class Leaderboard
		{
			internal string name;
			// Entries in upload order; ranks go by score, highest first, the earlier upload first on a tie.
			internal List<KeyValuePair<ulong, int>> entries = new List<KeyValuePair<ulong, int>>();

			internal int RankOf(ulong user)
			{
				return entries.OrderByDescending(e => e.Value).ToList().FindIndex(e => e.Key == user) + 1;
			}

			// An upload of the same score keeps the entry where it was.
			internal void Put(ulong user, int score)
			{
				if (entries.Any(e => e.Key == user && e.Value == score))
				{
					return;
				}
				entries.RemoveAll(e => e.Key == user);
				entries.Add(new KeyValuePair<ulong, int>(user, score));
			}
		}

		/// <summary>
		/// This returns true with no stats callback following, unlike Steam, which posts
		/// UserStatsReceived_t when the request completes.
		/// </summary>
		public static bool RequestCurrentStats()
		{
			return true;
		}

		public static bool StoreStats()
		{
			stored.UnionWith(achieved);
			return true;
		}

		public static bool ResetAllStats(bool bAchievementsToo)
		{
			if (bAchievementsToo)
			{
				achieved.Clear();
				stored.Clear();
			}
			return true;
		}

		public static bool SetAchievement(string pchName)
		{
			achieved.Add(pchName);
			return true;
		}

		public static bool GetAchievement(string pchName, out bool pbAchieved)
		{
			pbAchieved = achieved.Contains(pchName);
			return true;
		}

		public static SteamAPICall_t FindOrCreateLeaderboard(string pchLeaderboardName, ELeaderboardSortMethod eLeaderboardSortMethod, ELeaderboardDisplayType eLeaderboardDisplayType)
		{
			LeaderboardFindResult_t result = new LeaderboardFindResult_t();
			result.m_hSteamLeaderboard.m_SteamLeaderboard = (ulong)(Board(pchLeaderboardName) + 1);
			result.m_bLeaderboardFound = 1;
			return SteamCalls.Finish(result);
		}

		public static SteamAPICall_t UploadLeaderboardScore(SteamLeaderboard_t hSteamLeaderboard, ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails, int cScoreDetailsCount)
		{
			LeaderboardScoreUploaded_t result = new LeaderboardScoreUploaded_t();
			Leaderboard board = Find(hSteamLeaderboard);
			if (board != null)
			{
				board.Put(LocalUser, nScore);
				result.m_bSuccess = 1;
				result.m_nGlobalRankNew = board.RankOf(LocalUser);
			}
			return SteamCalls.Finish(result);
		}

		public static SteamAPICall_t DownloadLeaderboardEntries(SteamLeaderboard_t hSteamLeaderboard, ELeaderboardDataRequest eLeaderboardDataRequest, int nRangeStart, int nRangeEnd)
		{
			// The ranks from nRangeStart to nRangeEnd that the board's entries fill.
			Leaderboard board = Find(hSteamLeaderboard);
			int count = board == null ? 0 : System.Math.Max(System.Math.Min(nRangeEnd, board.entries.Count) - System.Math.Max(nRangeStart, 1) + 1, 0);
			downloads.Add(count);
			LeaderboardScoresDownloaded_t result = new LeaderboardScoresDownloaded_t();
			result.m_hSteamLeaderboardEntries.m_SteamLeaderboardEntries = (ulong)downloads.Count;
			result.m_cEntryCount = count;
			return SteamCalls.Finish(result);
		}

		public static bool GetDownloadedLeaderboardEntry(SteamLeaderboardEntries_t hSteamLeaderboardEntries, int index, out LeaderboardEntry_t pLeaderboardEntry, int[] pDetails, int cDetailsMax)
		{
			// The entry comes back empty and pDetails is left untouched, unlike Steam, which fills
			// in the user, score and rank.
			pLeaderboardEntry = new LeaderboardEntry_t();
			int download = (int)hSteamLeaderboardEntries.m_SteamLeaderboardEntries - 1;
			return download >= 0 && download < downloads.Count && index >= 0 && index < downloads[download];
		}

		static int Board(string name)
		{
			for (int i = 0; i < boards.Count; i++)
			{
				if (boards[i].name == name)
				{
					return i;
				}
			}
			Leaderboard board = new Leaderboard();
			board.name = name;
			boards.Add(board);
			return boards.Count - 1;
		}

		static Leaderboard Find(SteamLeaderboard_t handle)
		{
			int i = (int)handle.m_SteamLeaderboard - 1;
			return i >= 0 && i < boards.Count ? boards[i] : null;
		}

		// Test hooks (the game never calls these).

		// The achievements that StoreStats has sent to Steam.
		public static string[] StoredAchievements()
		{
			string[] names = new string[stored.Count];
			stored.CopyTo(names);
			return names;
		}

		// Puts a user's entry on a leaderboard (creating the board), as that user's own upload would.
		public static void SetLeaderboardScore(string board, ulong user, int score)
		{
			boards[Board(board)].Put(user, score);
		}

		// A user's score on a leaderboard, or null when the user has no entry there.
		public static int? GetLeaderboardScore(string board, ulong user)
		{
			foreach (KeyValuePair<ulong, int> entry in boards[Board(board)].entries)
			{
				if (entry.Key == user)
				{
					return entry.Value;
				}
			}
			return null;
		}

		// Empties every leaderboard.
		public static void ClearLeaderboards()
		{
			foreach (Leaderboard board in boards)
			{
				board.entries.Clear();
			}
		}
	}
}
