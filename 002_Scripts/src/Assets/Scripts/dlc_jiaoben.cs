using UnityEngine;
using Steamworks;


public class dlc_jiaoben : MonoBehaviour {
	
	public int DLCCount;		//该游戏的DLC数量
	public AppId_t appId;		//需要检测的DLC的APP ID

	bool available ;	
	string name;
	int namechangdu;
	public bool[] yongyou_dlc=new bool[4];

	// Use this for initialization
	public void Start () {
	}

}
