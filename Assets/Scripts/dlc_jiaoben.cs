/*
 * Fills yongyou_dlc with the installed state of each DLC, in Steam's index order and capped at the
 * array's four slots; an index whose data lookup fails stays false.
 */
using UnityEngine;
using Steamworks;


public class dlc_jiaoben : MonoBehaviour {
	
	public int DLCCount;		//该游戏的DLC数量
	public AppId_t appId;		//需要检测的DLC的APP ID

	bool available ;	
	string dlc_mingzi;
	int namechangdu;
	public bool[] yongyou_dlc=new bool[4];

	// Use this for initialization
	public void Start () {
		DLCCount = SteamApps.GetDLCCount ();
		namechangdu = 128;
		for (int i = 0; i < DLCCount && i < yongyou_dlc.Length; i++) {		//按DLC的顺序记下是否拥有
			if (SteamApps.BGetDLCDataByIndex (i, out appId, out available, out dlc_mingzi, namechangdu)) {
				yongyou_dlc [i] = SteamApps.BIsDlcInstalled (appId);
			}
		}
	}

}
