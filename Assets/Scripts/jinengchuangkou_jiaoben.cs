/*
 * Drives a status panel: each frame it eases four health-bar objects' x scale toward the hp of the
 * first four entries in youxi.p_shuxing, and swaps an item icon's texture when the item of the
 * selected entry in jinengshu changes. Main must run before Update, since it finds the scene
 * objects that Update uses; jinengshu is not looked up there. All icon textures load from
 * Resources under "jinengtubiao/".
 */
using UnityEngine;

[System.Serializable]
public class jinengchuangkou_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;
	public caizhi_jiaoben caizhiqiu;
	public jinengshu_jiaoben jinengshu;
	public GameObject juese1_hp;
	public GameObject juese2_hp;
	public GameObject juese3_hp;
	public GameObject juese4_hp;


	public float xuetiao1;
	public float xuetiao2;
	public float xuetiao3;
	public float xuetiao4;

	public GameObject wupin_tubiao;
	public TextMesh wupin_tishi;
	/// <summary>
	/// Integer form of the item id shown last, so the texture is only reloaded on change; starting
	/// at 0, an id whose integer value is 0 counts as already shown.
	/// </summary>
	public int dangqian_wupin_tubiao_bianhao;


	// Use this for initialization
	public void Main () {
		youxi = (youxi_jiaoben)GameObject.Find ("youxi").GetComponent ("youxi_jiaoben");

		caizhiqiu=(caizhi_jiaoben)GameObject.Find ("caizhi_jineng").GetComponent ("caizhi_jiaoben");

		juese1_hp=GameObject.Find ("juese1_hp");
		juese2_hp=GameObject.Find ("juese2_hp");
		juese3_hp=GameObject.Find ("juese3_hp");
		juese4_hp=GameObject.Find ("juese4_hp");


		wupin_tubiao=transform.FindChild ("wupin_tubiao").gameObject;
		wupin_tishi=(TextMesh)transform.FindChild ("wupin_tishi").gameObject.GetComponent(typeof(TextMesh));
		
		
		// Starts with the default "putong" icon until an item is selected.
		wupin_tubiao.GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("putong");
	}
	
	public Texture huoqutietu(string tietumingzi){

		return (Texture)Resources.Load ("jinengtubiao/"+tietumingzi,typeof(Texture));
	}

	public void Hp_xianshi() {
		// Each call closes a tenth of the gap to hp * 0.00036, so the bar eases per frame: with hp
		// 1000 the target is 0.36, and from 0 the first call gives 0.036.
		xuetiao1 += (youxi.p_shuxing [0].hp * 0.00036f - xuetiao1)/10;
		Vector3 suofang1 = juese1_hp.transform.localScale;
		juese1_hp.transform.localScale = new Vector3 (xuetiao1, suofang1.y, suofang1.z);
		
		xuetiao2 += (youxi.p_shuxing [1].hp * 0.00036f - xuetiao2)/10;
		Vector3 suofang2 = juese2_hp.transform.localScale;
		juese2_hp.transform.localScale = new Vector3 (xuetiao2, suofang2.y, suofang2.z);
		
		xuetiao3 += (youxi.p_shuxing [2].hp * 0.00036f - xuetiao3)/10;
		Vector3 suofang3 = juese3_hp.transform.localScale;
		juese3_hp.transform.localScale = new Vector3 (xuetiao3, suofang3.y, suofang3.z);
		
		xuetiao4 += (youxi.p_shuxing [3].hp * 0.00036f - xuetiao4)/10;
		Vector3 suofang4 = juese4_hp.transform.localScale;
		juese4_hp.transform.localScale =new Vector3 (xuetiao4, suofang4.y, suofang4.z);

	}
	// Update is called once per frame
	public void Update () {
		Hp_xianshi ();	

		xianshiwupin();
		
	}


	public void xianshiwupin(){
		// With no entries there is nothing to index, so the icon stays as it is.
		if (jinengshu.jineng_fangkuai_shuxing.Length == 0)
			return;


		if (dangqian_wupin_tubiao_bianhao != (int)jinengshu.jineng_fangkuai_shuxing [jinengshu.dangqianxuanzhong].wupin_id) {
			if(jinengshu.jineng_fangkuai_shuxing[jinengshu.dangqianxuanzhong].wupin_id!=SHUXINGID.无物品){
				
				// Concatenation turns the enum value into its member name, which is used as the
				// texture file name.
				wupin_tubiao.GetComponent<MeshRenderer>().material.mainTexture=huoqutietu(""+jinengshu.jineng_fangkuai_shuxing[jinengshu.dangqianxuanzhong].wupin_id);
			}else{
				
				wupin_tubiao.GetComponent<MeshRenderer>().material.mainTexture=huoqutietu("putong");
			}
			
			dangqian_wupin_tubiao_bianhao = (int)jinengshu.jineng_fangkuai_shuxing [jinengshu.dangqianxuanzhong].wupin_id;
			
		}
		
		
		
	}


}
