/*
 * Grants a Steam achievement by number at most once: it does nothing when Steam is not started or
 * the achievement is already set, and otherwise sets it and calls chengjiudiaoyong.jiancexia.
 */
using UnityEngine;
using Steamworks;
[System.Serializable]
public class chengjiu_jiaoben : MonoBehaviour {
	public chengjiudiaoyong_jiaoben chengjiudiaoyong; //调用Steam成就的脚本

	//完成成就，1~24主动技能，25~44被动技能，45~60层数，每个成就只完成一次
	public virtual void wancheng_chengjiu (int id){
		if(!SteamManager.Initialized){
			return;
		}
		string mingzi;
		mingzi="chengjiu_"+id;
		if((id>=25)&&(id<=44)){//Lottery_1_10 ~ Lottery_4_200
			int[] cishu={10,20,50,100,200};
			// Example: id 32 gives (7/5+1)=2 and cishu[7%5]=50, so Lottery_2_50.
			mingzi="Lottery_"+((id-25)/5+1)+"_"+cishu[(id-25)%5];
		}
		bool yiwancheng;
		SteamUserStats.GetAchievement(mingzi,out yiwancheng);
		if(yiwancheng){
			return;
		}
		SteamUserStats.SetAchievement(mingzi);
		chengjiudiaoyong.jiancexia();
	}
	public virtual void Main (){
		chengjiudiaoyong=(chengjiudiaoyong_jiaoben)GetComponent("chengjiudiaoyong_jiaoben");
	}
}
