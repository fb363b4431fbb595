/*
 * Submits a score to a Steam leaderboard through a chain of asynchronous call results: find the
 * board, then upload, then download the top entry. The score, board handle and rank fields carry
 * state between steps, so kaishipaiming must run before UploadScore or DownloadLeaderboardEntries.
 */
using UnityEngine;

using Steamworks;


public class paihang_jiaoben : MonoBehaviour {

	protected CallResult<LeaderboardFindResult_t> m_LeaderboardFindResult = null;
	protected CallResult<LeaderboardScoreUploaded_t> m_LeaderboardScoreUploaded = null;
	protected CallResult<LeaderboardScoresDownloaded_t> m_LeaderboardScoresDownloaded = null;
	public int youxifenshu;
	public int dangqianpaiming;		//当前玩家的排名情况
	public int paihangmingci=1;

	private SteamLeaderboard_t paihang;

	/// <summary>
	/// Set in Awake, so Ins is null until an instance wakes; if several exist, the last to wake
	/// wins.
	/// </summary>
	static paihang_jiaoben ins= null;		//单例模式
	public static paihang_jiaoben Ins{
		get{ 
			return ins;
		}
	}

	void Awake(){
		ins = this;
	}

	public  void kaishipaiming(int chuandi_defen){
		// While that renderer is enabled, no callbacks are registered and nothing is sent.
		if (GameObject.Find ("sdk_kaiguan").GetComponent<MeshRenderer> ().enabled == true) {		// 为真的时候表示网络连接不同，所以不进行排名操作以防出错
			return;
		}
		paihangmingci = dangqianpaiming;
		youxifenshu = chuandi_defen;
		//指定函数回调
		m_LeaderboardFindResult = CallResult<LeaderboardFindResult_t>.Create (OnLeaderboardFindResult);
		m_LeaderboardScoreUploaded = CallResult<LeaderboardScoreUploaded_t>.Create (OnLeaderboardScoreUploaded);
		m_LeaderboardScoresDownloaded = CallResult<LeaderboardScoresDownloaded_t>.Create (OnLeaderboardScoresDownloaded);
		// Descending sort ranks higher scores first; the board handle only becomes usable once
		// OnLeaderboardFindResult runs.
		SteamAPICall_t handle = SteamUserStats.FindOrCreateLeaderboard ("sanxiao_paihang",ELeaderboardSortMethod.k_ELeaderboardSortMethodDescending,ELeaderboardDisplayType.k_ELeaderboardDisplayTypeNumeric);
		m_LeaderboardFindResult.Set (handle);

	}

	void OnLeaderboardScoresDownloaded (LeaderboardScoresDownloaded_t pCallback, bool bIOFailure)
	{
	for (int i = 0; i < pCallback.m_cEntryCount; i++)
		{
			LeaderboardEntry_t leaderboardEntry;
			int[] pDetails = new int[pCallback.m_cEntryCount];
			SteamUserStats.GetDownloadedLeaderboardEntry(pCallback.m_hSteamLeaderboardEntries, i, out leaderboardEntry, pDetails, pCallback.m_cEntryCount);

		}
	}

	void OnLeaderboardFindResult(LeaderboardFindResult_t lbfs, bool bIOFailure){
		if (bIOFailure || lbfs.m_bLeaderboardFound == 0) {
			return;
		}
		paihang = lbfs.m_hSteamLeaderboard;
		//查找完排行榜的话再上传分数
		UploadScore(youxifenshu);
	}

	void OnLeaderboardScoreUploaded(LeaderboardScoreUploaded_t pCallback, bool bIOFailure){
		// A failed upload re-sends the same youxifenshu through the same CallResult.
		if (pCallback.m_bSuccess != 1) {
			UploadScore (youxifenshu);
			return;
		}
		// Example: a previous rank of 7 and a new rank of 0 keeps 7, while a new rank of 3 stores
		// 3 in both fields.
		paihangmingci = pCallback.m_nGlobalRankNew;
		if (paihangmingci == 0) {
			paihangmingci = dangqianpaiming;		//如果没变的话使用上一次的值
		} else {
			dangqianpaiming = paihangmingci;		//否则更新这个值
		}
		DownloadLeaderboardEntries();
	}

	public void UploadScore(int score){
		/*第一个参数是排行榜句柄，第二个是上传方式（强制更新），第三个是分数，第四个和第五个是附加详细数据及其数量*/
		SteamAPICall_t handle = SteamUserStats.UploadLeaderboardScore (paihang, ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodForceUpdate, score, null, 0);
		m_LeaderboardScoreUploaded.Set (handle);
	
	}
	public  void DownloadLeaderboardEntries(){
		
		// Requests global ranks 1 through 1, so only the top entry.
		SteamAPICall_t handle = SteamUserStats.DownloadLeaderboardEntries (paihang,ELeaderboardDataRequest.k_ELeaderboardDataRequestGlobal, 1, 1);
		m_LeaderboardScoresDownloaded.Set (handle);


	}
}
