/*
 * Switches the game between screens and states. zhixing takes a string command, shows or hides
 * windows, sets shared fields on youxi (zhuangtai, zanting, jiesuanzhong, wu_kaishi, wu_jieshu,
 * beijingseid), and calls other scripts, several of them by name through runtime invokes. Most
 * screen changes first run qingchu_ui, which hides every window, so each command then only turns
 * on its own. Update gives keyboard control: it moves youxi.dangqianxuanzhong_anniu between
 * anniu_jiaoben buttons and passes the selected button's queding or quxiao command to zhixing.
 * Main gathers all references and must run before the rest.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class uigongneng_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;
	public GameObject kaishichuangkou;
	public GameObject zhandouchuangkou;
	public GameObject zhandou_zantingchuangkou;
	public GameObject ditu;
	public GameObject jinengshu;
	public zhuangbei_jiaoben zhuangbei;
	public GameObject zhandousiwang_chuangkou;
	public GameObject zhandoushengli_chuangkou;
	public GameObject tiaozhansiwang_chuangkou;
	public GameObject saoleisiwang_chuangkou;
	public GameObject fangkuaiyouxi;
	public GameObject shuiping_xiangji;
	public GameObject shanchuqueren_chuangkou;
	public GameObject jinruqueren_chuangkou;
	public int loading_cd;
	public bool keyunxing;
	public bool goumaicunzai;
	public GameObject liaojichuangkou;
	public GameObject CGchuangkou;
	/// <summary>
	/// When jilu_yuyanid is 5, yuyanid comes from the system language: 1 by default, 0, 2, 3 or 4
	/// for the four matched names; any other saved value is used as is.
	/// </summary>
	public virtual void zhuanhuan()
	{
		if (youxi.jilu.jilu_yuyanid == 5)
		{
			youxi.yuyanid = 1;
			if (Application.systemLanguage.ToString() == "Chinese")
			{
				youxi.yuyanid = 0;
			}
			if (Application.systemLanguage.ToString() == "Japanese")
			{
				youxi.yuyanid = 2;
			}
			if (Application.systemLanguage.ToString() == "Russian")
			{
				youxi.yuyanid = 3;
			}
			if (Application.systemLanguage.ToString() == "Korean")
			{
				youxi.yuyanid = 4;
			}
			
		}
		else
		{
			youxi.yuyanid = (int)(youxi.jilu.jilu_yuyanid);
		}
		
	}
	
	
	/// <summary>
	/// Unmatched commands fall through and do nothing; "wu" returns at once.
	/// </summary>
	public virtual void zhixing(string mingling)
	{
		if (mingling == "wu")
		{
			return;
		}
		
		// The two death results also set jilu_cunzai to 0 and call congyouxizhongduqu after the
		// window's chushihua has run; the challenge and victory results leave the record alone.
		if (mingling == "xianshi_saoleisiwang_chuangkou")
		{
			youxi.jiesuanzhong = true;
			saoleisiwang_chuangkou.SetActive(true);
			UnityRuntimeServices.Invoke(saoleisiwang_chuangkou.GetComponent("jiesuan_jiaoben"), "chushihua", new object[]{}, typeof(MonoBehaviour));
			youxi.zanting = true;
			youxi.jilu.jilu_cunzai = 0;
			youxi.jilu.congyouxizhongduqu();
		}
		else if (mingling == "xianshi_zhandousiwang_chuangkou")
		{
			// Only this result window switches the music, and it calls xianshi_jiesuanjiemian
			// after chushihua.
			youxi.qiehuanbgm(0);
			youxi.jiesuanzhong = true;
			zhandousiwang_chuangkou.SetActive(true);
			UnityRuntimeServices.Invoke(zhandousiwang_chuangkou.GetComponent("jiesuan_jiaoben"), "chushihua", new object[]{}, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(zhandousiwang_chuangkou.GetComponent("jiesuanchuangkou_jiaoben"), "xianshi_jiesuanjiemian", new object[]{}, typeof(MonoBehaviour));
			youxi.zanting = true;
			youxi.jilu.jilu_cunzai = 0;
			youxi.jilu.congyouxizhongduqu();
		}
		else if (mingling == "xianshi_tiaozhansiwang_chuangkou")
		{
			youxi.jiesuanzhong = true;
			tiaozhansiwang_chuangkou.SetActive(true);
			UnityRuntimeServices.Invoke(tiaozhansiwang_chuangkou.GetComponent("jiesuan_jiaoben"), "chushihua", new object[]{}, typeof(MonoBehaviour));
			youxi.zanting = true;
		}
		else if (mingling == "xianshi_zhandoushengli_chuangkou")
		{
			youxi.jiesuanzhong = true;
			zhandoushengli_chuangkou.SetActive(true);
			UnityRuntimeServices.Invoke(zhandoushengli_chuangkou.GetComponent("jiesuan_jiaoben"), "chushihua", new object[]{}, typeof(MonoBehaviour));
			youxi.zanting = true;
		}
		else if (mingling == "jinruzhandou")
		{
			qingchu_ui();
			shuiping_xiangji.SetActive(true);
			zhuangbei.gameObject.SetActive(true);
			zhuangbei.xianshi_zhandou();
			fangkuaiyouxi.SetActive(true);
			zhandouchuangkou.SetActive(true);
			// huifuyouxi later restores this same state string after a pause.
			youxi.zhuangtai = "youxizhong";
			youxi.wu_kaishi = 1400;
			youxi.wu_jieshu = 2100;
			youxi.beijingseid = 2;
		}
		else if (mingling == "jinru_saoleijiemian")
		{
			qingchu_ui();
			ditu.SetActive(true);
			jinengshu.SetActive(true);
			zhuangbei.gameObject.SetActive(true);
			zhuangbei.xianshi_feizhandou();
			youxi.wu_kaishi = 99;
			youxi.wu_jieshu = 100;
			youxi.beijingseid = 2;
		}
		else if (mingling == "kaishicaidan")
		{
			qingchu_ui();
			youxi.wu_kaishi = 0;
			// Caps wu_jieshu at 40, e.g. 2100 left from battle becomes 40, while 30 stays 30.
			if (!(youxi.wu_jieshu <= 40))
			{
				youxi.wu_jieshu = 40;
			}
			
			youxi.beijingseid = 0;
			kaishichuangkou.SetActive(true);
			// chongzhi runs before the menu object is turned on and the level-select object is
			// turned off.
			UnityRuntimeServices.Invoke(kaishichuangkou.GetComponent("kaishichuangkou_jiaoben"), "chongzhi", new object[]{}, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(kaishichuangkou.GetComponent("kaishichuangkou_jiaoben"), "caidan_3d"), "SetActive", new object[]{true}, typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(kaishichuangkou.GetComponent("kaishichuangkou_jiaoben"), "xuanguan_3d"), "SetActive", new object[]{false}, typeof(MonoBehaviour));
			youxi.zhuangtai = "kaishijiemian";
			youxi.dangqianxuanzhong_anniu = "xuanjuese_shine";
			// The score is divided by 500 and cut to an int, e.g. 1234 gives 2.
			youxi.paihang.kaishipaiming(((int)(youxi.jilu.jilu_zuigaodefen / 500))) ;
		}
		else if (mingling == "qiehuanyuyan")
		{
			// Cycles through 0 to 4, so 4 wraps to 0.
			youxi.yuyanid = youxi.yuyanid + 1;
			if (youxi.yuyanid > 4)
			{
				youxi.yuyanid = 0;
			}
			
		}
		else if (mingling == "zantingyouxi")
		{
			youxi.uigongneng.zhandou_zantingchuangkou.SetActive(true);
			UnityRuntimeServices.Invoke(youxi.uigongneng.zhandouchuangkou.GetComponent("zhandouchuangkou_jiaoben"), "chongzhi", new object[]{}, typeof(MonoBehaviour));
			youxi.zanting = true;
			youxi.zhuangtai = "youxizanting";
			// Pause moves zanting_anniu to y 100 and resume puts it back at y 1.9, so the two
			// commands must stay paired.
			youxi.zhuangbei.zanting_anniu.transform.localPosition = new Vector3(youxi.zhuangbei.zanting_anniu.transform.localPosition.x, 100, youxi.zhuangbei.zanting_anniu.transform.localPosition.z);
		}
		else if (mingling == "huifuyouxi")
		{
			zhandou_zantingchuangkou.SetActive(false);
			youxi.zanting = false;
			youxi.zhuangtai = "youxizhong";
			youxi.zhuangbei.zanting_anniu.transform.localPosition = new Vector3(youxi.zhuangbei.zanting_anniu.transform.localPosition.x, 1.9f, youxi.zhuangbei.zanting_anniu.transform.localPosition.z);
		}
		else if (mingling == "jinru_shanchuqueren_chuangkou")
		{
			// The confirmation windows open on top of the start window without qingchu_ui; the
			// querenchuangkou_jiaoben on each window fills in its content.
			kaishichuangkou.SetActive(true);
			shanchuqueren_chuangkou.SetActive(true);
			UnityRuntimeServices.Invoke(shanchuqueren_chuangkou.GetComponent("querenchuangkou_jiaoben"), "xianshi_shanchucundangtishi", new object[]{}, typeof(MonoBehaviour));
		}
		else if (mingling == "jinru_queren_chuangkou")
		{
			kaishichuangkou.SetActive(true);
			jinruqueren_chuangkou.SetActive(true);
			UnityRuntimeServices.Invoke(jinruqueren_chuangkou.GetComponent("querenchuangkou_jiaoben"), "xianshi_jinrucundangtishi", new object[]{}, typeof(MonoBehaviour));
		}
		else if (mingling == "liaojichuangkou")
		{
			qingchu_ui();
			liaojichuangkou.SetActive(true);
			// goumaicunzai is cleared here, set by goumaiqueren, and cleared again after the
			// purchase is confirmed.
			goumaicunzai = false;
			youxi.dangqianxuanzhong_anniu = "liaoji_kaishi";
		}
		else if (mingling == "goumaiqueren")
		{
			goumaicunzai = true;
		}
		else if (mingling == "goumaiqueren_queren")
		{
			UnityRuntimeServices.Invoke(liaojichuangkou.GetComponent("xuanliaoji_jiaoben"), "xuanzheliaoji_queren", new object[]{}, typeof(MonoBehaviour));
			goumaicunzai = false;
			youxi.dangqianxuanzhong_anniu = "liaoji_kaishi";
		}
		else if (mingling == "CGchuangkou")
		{
			qingchu_ui();
			CGchuangkou.SetActive(true);
			UnityRuntimeServices.Invoke(CGchuangkou.GetComponent("CGchuangkou_jiaoben"), "kaishi_cgjianshang", new object[]{}, typeof(MonoBehaviour));
		}
		else if (mingling == "CGjianshang")
		{
			CGchuangkou_jiaoben cg = (CGchuangkou_jiaoben)CGchuangkou.GetComponent("CGchuangkou_jiaoben");
			// Mode 0 starts the posun viewing, mode 1 goes full screen, and any other mode does
			// nothing.
			if (cg.jianshangmoshi == 0)
			{
				cg.kaishi_posunjianshang();
			}
			else if (cg.jianshangmoshi == 1)
			{
				cg.quanping();
			}
		}
		else if (mingling == "CGfanhui")
		{
			CGchuangkou_jiaoben cg = (CGchuangkou_jiaoben)CGchuangkou.GetComponent("CGchuangkou_jiaoben");
			// Mode 2 leaves full screen; every other mode restarts the normal viewing.
			if (cg.jianshangmoshi == 2)
			{
				cg.tuichuquanping();
			}
			else
			{
				cg.kaishi_cgjianshang();
			}
		}
		
	}
	
	
	//键盘操作选中的按钮：W,S,A,D或方向键换到它旁边亮着的按钮，J执行它的确定，K执行它的取消
	public virtual void Update()
	{
		// With no selected name, or no active object of that name, the frame ends here and J and K
		// are ignored as well.
		GameObject xuanzhong = string.IsNullOrEmpty(youxi.dangqianxuanzhong_anniu) ? null : GameObject.Find(youxi.dangqianxuanzhong_anniu);
		if (xuanzhong == null)
		{
			return;
		}
		// J and K act on this button, the one selected when the frame began, even if an arrow key
		// moved the selection in the same frame.
		anniu_jiaoben anniu = (anniu_jiaoben)xuanzhong.GetComponent("anniu_jiaoben");
		string fangxiang = null;
		// Later checks win, so with W and D both pressed in one frame the direction is "you".
		if (Input.GetKeyDown(KeyCode.W) || Input.GetKeyDown(KeyCode.UpArrow)) fangxiang = "shang";
		if (Input.GetKeyDown(KeyCode.S) || Input.GetKeyDown(KeyCode.DownArrow)) fangxiang = "xia";
		if (Input.GetKeyDown(KeyCode.A) || Input.GetKeyDown(KeyCode.LeftArrow)) fangxiang = "zuo";
		if (Input.GetKeyDown(KeyCode.D) || Input.GetKeyDown(KeyCode.RightArrow)) fangxiang = "you";
		anniu_jiaoben xiayige = anniu;
		// Follows the chain in the chosen direction for at most 16 steps, skipping buttons whose
		// jihuo is false, e.g. A to inactive B to active C selects C; an empty name, a missing
		// object or 16 steps without an active button leave the selection unchanged.
		for (int i = 0; fangxiang != null && i < 16; i++)
		{
			// Reads the field whose name is the direction string from the current button.
			string mingzi = (string)UnityRuntimeServices.GetProperty(xiayige, fangxiang);
			GameObject duixiang = string.IsNullOrEmpty(mingzi) ? null : GameObject.Find(mingzi);
			if (duixiang == null)
			{
				break;
			}
			xiayige = (anniu_jiaoben)duixiang.GetComponent("anniu_jiaoben");
			if (xiayige.jihuo)
			{
				youxi.dangqianxuanzhong_anniu = mingzi;
				break;
			}
		}
		if (Input.GetKeyDown(KeyCode.J))
		{
			zhixing(anniu.queding);
		}
		else if (Input.GetKeyDown(KeyCode.K))
		{
			zhixing(anniu.quxiao);
		}
	}
	
	
	/// <summary>
	/// zhuangbei_yincang runs before the zhuangbei object is turned off, and jiesuanzhong is
	/// cleared so no result state outlives the screen.
	/// </summary>
	public virtual void qingchu_ui()
	{
		zhuangbei.zhuangbei_yincang();
		youxi.jiesuanzhong = false;
		kaishichuangkou.SetActive(false);
		zhandouchuangkou.SetActive(false);
		zhandou_zantingchuangkou.SetActive(false);
		ditu.SetActive(false);
		jinengshu.SetActive(false);
		zhandousiwang_chuangkou.SetActive(false);
		zhandoushengli_chuangkou.SetActive(false);
		tiaozhansiwang_chuangkou.SetActive(false);
		saoleisiwang_chuangkou.SetActive(false);
		fangkuaiyouxi.SetActive(false);
		zhuangbei.gameObject.SetActive(false);
		shuiping_xiangji.SetActive(false);
		shanchuqueren_chuangkou.SetActive(false);
		jinruqueren_chuangkou.SetActive(false);
		liaojichuangkou.SetActive(false);
		CGchuangkou.SetActive(false);
	}
	
	/// <summary>
	/// Only the third call sets keyunxing and opens the start menu; later calls keep counting and
	/// do nothing else.
	/// </summary>
	public virtual void loading()
	{
		loading_cd += 1;
		if (loading_cd == 3)
		{
			keyunxing = true;
			zhixing("kaishicaidan");
		}
		
	}
	
	/// <summary>
	/// Opens the start menu without going through the loading count or touching keyunxing.
	/// </summary>
	public virtual void chushihua()
	{
		zhixing("kaishicaidan");
	}
	
	/// <summary>
	/// GameObject.Find finds only active objects, so those must be active when this runs; the
	/// windows found through transform children need not be.
	/// </summary>
	public virtual void Main()
	{
		youxi = GameObject.Find("youxi").GetComponent("youxi_jiaoben") as youxi_jiaoben;
		kaishichuangkou = GameObject.Find("kaishichuangkou");
		zhandouchuangkou = GameObject.Find("zhandouchuangkou");
		zhandou_zantingchuangkou = GameObject.Find("zhandou_zantingchuangkou");
		ditu = (GameObject.Find("all").transform.FindChild("ditu")).gameObject;
		jinengshu = (GameObject.Find("all").transform.FindChild("ditu/jinengshu")).gameObject;
		zhuangbei = GameObject.Find("zhuangbei").gameObject.GetComponent("zhuangbei_jiaoben") as zhuangbei_jiaoben;
		zhandousiwang_chuangkou = (transform.FindChild("zhandousiwang_chuangkou")).gameObject;
		zhandoushengli_chuangkou = (transform.FindChild("zhandoushengli_chuangkou")).gameObject;
		tiaozhansiwang_chuangkou = (transform.FindChild("tiaozhansiwang_chuangkou")).gameObject;
		saoleisiwang_chuangkou = (transform.FindChild("saoleisiwang_chuangkou")).gameObject;
		fangkuaiyouxi = GameObject.Find("fangkuaiyouxi");
		shuiping_xiangji = GameObject.Find("Main Camera shuiping");
		shanchuqueren_chuangkou = GameObject.Find("shanchuqueren_chuangkou");
		jinruqueren_chuangkou = GameObject.Find("jinruqueren_chuangkou");
		liaojichuangkou = (transform.FindChild("liaojichuangkou")).gameObject;
		CGchuangkou = GameObject.Find("CGchuangkou");
		loading_cd = 0;
		keyunxing = false;
	}
}
