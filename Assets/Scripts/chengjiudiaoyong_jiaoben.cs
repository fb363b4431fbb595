/*
 * Both methods return early until Steam is initialized; one requests and stores stats, the other
 * resets all stats and achievements, then re-requests them.
 */
using Steamworks;
using UnityEngine;

public class chengjiudiaoyong_jiaoben : MonoBehaviour {

	//检测下成就条件
	public void jiancexia(){
		
		if(!SteamManager.Initialized)
		{ 
			return;
		}
		SteamUserStats.RequestCurrentStats(); 		//检测最新状态
		SteamUserStats.StoreStats ();
	}
	public void chongzhichengjiu(){
		if(!SteamManager.Initialized)
		{
			return;
		}
		SteamUserStats.ResetAllStats(true);
		SteamUserStats.RequestCurrentStats();
	}
}
