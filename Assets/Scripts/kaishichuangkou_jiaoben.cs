/*
 * Drives a 3D start menu and level-select screen in Unity. Each physics step, FixedUpdate plays a
 * camera fly-in intro, then fills the score, rank, floor and volume labels, while the background
 * scene scrolls and wraps. Each frame, Update dims the continue button and raycasts mouse clicks
 * against named colliders to switch panels, change settings, page through levels, start a level or
 * pick a save slot; it also shows or shrinks a hover tooltip over unlocked entries. Main locates
 * every referenced object by hierarchy path, hides the level-select panel and builds the 106-entry
 * unlock grid that luolie_wupin textures from luolie_bianhao. Most state is read from and written
 * to the shared youxi component and its jilu record.
 */
using UnityEngine;

public class kaishichuangkou_jiaoben : MonoBehaviour {
	public youxi_jiaoben youxi;
	public GameObject kaishi_changjing;
	public GameObject kaishi_shexiangji;
	//3d菜单按钮的引用
	public GameObject caidan_3d;
	public GameObject xuanguan_3d;
	public GameObject tiaozhan_anniu;
	public GameObject jixuyouxi_anniu;
	public GameObject jixuyouxi_anniutietu;
	public GameObject kaishiyouxi_anniu;
	public GameObject yinliang_anniu;
	public GameObject yuyan_anniu;
	public GameObject bgm_anniu;
	public GameObject guaiwuyuyin_anniu;
	public GameObject tuichuyouxi_anniu;
	public TextMesh zuigaofen_1;
	public TextMesh paiming_1;
	public TextMesh zuigaocengshu_1;
	public TextMesh yinliang_1;
	public GameObject guaiwuyuyin_anniu_zhuangtai;
	public GameObject bgm_anniu_zhuangtai;
	public GameObject xiayiye_anniu;
	/// <summary>
	/// 0 while the intro camera is still moving in; FixedUpdate sets it to 1 once the camera
	/// reaches z = 600, and from then on it fills the labels.
	/// </summary>
	public int kaichang;
	public GameObject[] guanka_anniu;
	public TextMesh[] guanka_tishi;
	/// <summary>
	/// Shared by shubiao_zhixing and xianshi_guankaxuanfu; each raycast overwrites it.
	/// </summary>
	public RaycastHit hit;
	/// <summary>
	/// Zero-based page of the level-select panel; page p shows levels p*4+1 to p*4+4.
	/// </summary>
	public int dangqian_ye;
	public GameObject guanka_xuanfu;
	public GameObject guanka_xuanfukuang;
	/// <summary>
	/// Frames left before the tooltip shrinks; set to 5 while hovering and decremented every frame
	/// by yincang_guankaxuanfu.
	/// </summary>
	public int guankaxuanfu_jishi;
	/// <summary>
	/// Row and column cursor for laying out the unlock grid; Main resets both to 0 before
	/// luolie_jiesuo_neirong advances them.
	/// </summary>
	public float hang;
	public float lie;
	public GameObject jiesuo_neirong;
	/// <summary>
	/// Index 0 is the jiesuo_neirong template itself; indices 1 to 105 are its clones, so each
	/// index lines up with luolie_bianhao and jilu_luolie_jiesuo.
	/// </summary>
	public GameObject[] luolie_duixiang;
	public int[] luolie_bianhao;
	public GameObject xuanzhong_jilu;
	public TextMesh jilu1_lv;
	public TextMesh jilu2_lv;
	public TextMesh jilu3_lv;
	public Transform jilu1_diban;
	public Transform jilu2_diban;
	public Transform jilu3_diban;
	public GameObject[]jilu1_jinengtubiao;
	public GameObject[]jilu2_jinengtubiao;
	public GameObject[]jilu3_jinengtubiao;

	/// <summary>
	/// Random.Range with ints excludes the upper bound, so the +1 makes r2 inclusive: r(1,3)
	/// returns 1, 2 or 3.
	/// </summary>
	public int r(int r1,int r2){return Random.Range(r1,r2+1);}
	/// <summary>
	/// Loads a Texture from a Resources path; a missing asset gives null.
	/// </summary>
	public Texture huoqutietu(string tietumingzi){return (Texture)Resources.Load(tietumingzi, typeof (Texture));}

	public void shangchuan_zuigaofen(){
	}
	//每帧执行
	public void Update(){
		// Order matters: the tooltip is shown before it is hidden, so while the mouse stays on an
		// entry the timer is reset to 5 and only drops to 4, never reaching 0.
		qiehuan_jixuyouxianniu_tietu ();
		shubiao_zhixing ();
		xianshi_guankaxuanfu ();
		yincang_guankaxuanfu ();
		xianshi_jilu_shuju ();
	}

	//刷新频率
	public void FixedUpdate(){
		if (kaichang==0) {
			// Intro: the camera moves 2 units closer each fixed step, and the labels stay blank
			// until it arrives.
			Vector3 shexiangji_weizhi = kaishi_shexiangji.transform.localPosition;
			shexiangji_weizhi.z-=2;
			kaishi_shexiangji.transform.localPosition = shexiangji_weizhi;
			zuigaofen_1.text="";
			paiming_1.text="";
			zuigaocengshu_1.text="";
			yinliang_1.text="";
			// On overshoot the camera is clamped to exactly 600, and clicks are unblocked by
			// clearing anniu_bukedian, which shubiao_zhixing checks.
			if (kaishi_shexiangji.transform.localPosition.z<600) {
				shexiangji_weizhi = kaishi_shexiangji.transform.localPosition;
				shexiangji_weizhi.z=600;
				kaishi_shexiangji.transform.localPosition = shexiangji_weizhi;
				kaichang=1;
				youxi.anniu_bukedian=0;
			}
			youxi.wu_jieshu+=0.5f;
		}else{
			zuigaofen_1.text=""+youxi.jilu.jilu_zuigaodefen/5;
			// A ranking of 0 falls back to the rank stored in jilu.
			if(youxi.paihang.paihangmingci==0){
				paiming_1.text=""+youxi.jilu.jilu_paiming;
			}else{
				paiming_1.text=""+youxi.paihang.paihangmingci;
			}
			zuigaocengshu_1.text=""+youxi.jilu.jilu_zuigaocengshu;
			yinliang_1.text=""+youxi.yinliang;
		}
		Vector3 changjing_weizhi = kaishi_changjing.transform.localPosition;
		changjing_weizhi.x += 0.1f;
		kaishi_changjing.transform.localPosition = changjing_weizhi;
		// Keeps the scrolling scene within range: for example, x = 2000.05 becomes 0.05, so it
		// loops instead of drifting away.
		if (kaishi_changjing.transform.localPosition.x > 2000) {
			changjing_weizhi = kaishi_changjing.transform.localPosition;
			changjing_weizhi.x -= 2000;
			kaishi_changjing.transform.localPosition = changjing_weizhi;
		}
	}

	//鼠标指向
	public void shubiao_zhixing ()
	{
		// While a confirm window is open (set by the save-slot buttons below), every click on this
		// screen is ignored.
		if (youxi.querenzhong) {
			return ;
		}
		if (Input.GetMouseButtonDown (0)) {
			if (youxi.anniu_bukedian==1) {
				return ;
			}
			// Casts from the menu camera up to 1000 units; only colliders tagged kaishi_jiemian
			// react, and the collider name selects the action.
			Ray ray = ((Camera)kaishi_shexiangji.GetComponent (typeof(Camera))).ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit, 1000)) {
				if (hit.collider.tag != "kaishi_jiemian") {
					return ;
				}
				if (hit.collider.name == "kaishiyouxi_anniu") {
					caidan_3d.SetActive (false);
					xuanguan_3d.SetActive (true);
					// Opening level select refreshes the page buttons, the highlighted save slot
					// and each slot's skill icons.
					xianshi_guankaanniu (dangqian_ye);
					xianshi_xuanzhong_jilu ();
					xianshi_jilu_jinengtubiao();
				}else if (hit.collider.name == "jixuyouxi_anniu") {
					// Continue does nothing when jilu reports no saved game, which matches the
					// dimmed tint set by qiehuan_jixuyouxianniu_tietu.
					if (youxi.jilu.jilu_cunzai==0) {
						return ;
					}
					youxi.uigongneng.zhixing ("jinru_saoleijiemian");
					youxi.jinengshu.chongzhi_xiangji_weizhi ();
					youxi.zhuangbei.jinengliebiao_zhuanhuan ();
				}else if (hit.collider.name == "tiaozhan_anniu") {
					print (hit.collider.name);
				}else if (hit.collider.name == "yinliang_jia") {
					// Volume steps run from 0 to 8, and each step adds 0.125 to
					// AudioListener.volume: for example, 5 gives 0.625 and 8 gives full volume.
					youxi.yinliang += 1;
					if (youxi.yinliang > 8) {
						youxi.yinliang = 8;
					}
					AudioListener.volume = youxi.yinliang*0.125f;
					yinliang_1.text=""+youxi.yinliang;
				}else if (hit.collider.name == "yinliang_jian") {
					youxi.yinliang -= 1;
					if (youxi.yinliang < 0) {
						youxi.yinliang = 0;
					
					}
					AudioListener.volume = youxi.yinliang*0.125f;
					yinliang_1.text=""+youxi.yinliang;
				}else if (hit.collider.name == "yuyan_anniu") {
					// Cycles through language ids 0 to 4 and wraps back to 0.
					youxi.yuyanid += 1;
					if (youxi.yuyanid > 4) {
						youxi.yuyanid = 0;
					}

				}else if (hit.collider.name == "bgm_anniu") {
					// A value of 0 turns the music on and stores 1; a value of 1 stops it and
					// stores 0. The status texture name is then built from the new value, so the
					// files ending in 0 and 1 must both exist.
					if (youxi.jilu.jilu_bgm_guanbi == 0) {
						youxi.beijingyinyue.enabled = true;
						youxi.beijingyinyue.Play ();
						youxi.jilu.jilu_bgm_guanbi = 1;
					}else if (youxi.jilu.jilu_bgm_guanbi == 1) {
						youxi.beijingyinyue.enabled = false;
						youxi.jilu.jilu_bgm_guanbi = 0;
					}
					bgm_anniu_zhuangtai.GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("ui_wenzi/bgm_anniu_zhuangtai"+youxi.jilu.jilu_bgm_guanbi);
				}else if (hit.collider.name == "guaiwuyuyin_anniu") {
					// Flips between 0 and 1; any other stored value is left unchanged and only the
					// texture is refreshed.
					if (youxi.jilu.jilu_guaiwuyuyin_guanbi == 0) {
						youxi.jilu.jilu_guaiwuyuyin_guanbi = 1;
					}else if (youxi.jilu.jilu_guaiwuyuyin_guanbi == 1) {
						youxi.jilu.jilu_guaiwuyuyin_guanbi = 0;
					}
					guaiwuyuyin_anniu_zhuangtai.GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("ui_wenzi/guaiwuyuyin_anniu_zhuangtai"+youxi.jilu.jilu_guaiwuyuyin_guanbi);
				}else if (hit.collider.name == "tuichuyouxi_anniu") {
					Application.Quit();
					print("退出游戏");
				//选关界面按键
				}else if (hit.collider.name == "fanhuicaidan_3d_anniu") {
					xuanguan_3d.SetActive (false);
					caidan_3d.SetActive (true);
				}else if (hit.collider.name == "xiayiye") {
					// No upper limit here; jiesuo_guankaanniu hides the next-page button when the
					// page has no more unlocked levels.
					dangqian_ye+=1;
					xianshi_guankaanniu(dangqian_ye);
				}else if (hit.collider.name == "shangyiye") {
					if(dangqian_ye<=0){
						return ;
					}
					dangqian_ye-=1;
					xianshi_guankaanniu(dangqian_ye);
				}else if (hit.collider.name == "guanka_anniu1") {
					// The level number is page*4 plus the button index: for example, page 2 with
					// button 3 gives level 11.
					xuanguan_kaishi(dangqian_ye*4+1);
					youxi.uigongneng.zhixing ("jinru_saoleijiemian");
				}else if (hit.collider.name == "guanka_anniu2") {
					xuanguan_kaishi(dangqian_ye*4+2);
					youxi.uigongneng.zhixing ("jinru_saoleijiemian");
				}else if (hit.collider.name == "guanka_anniu3") {
					xuanguan_kaishi(dangqian_ye*4+3);
					youxi.uigongneng.zhixing ("jinru_saoleijiemian");
				}else if (hit.collider.name == "guanka_anniu4") {
					xuanguan_kaishi(dangqian_ye*4+4);
					youxi.uigongneng.zhixing ("jinru_saoleijiemian");
				//选存档位按钮
				}else if (hit.collider.name == "jilu_1") {
					// Records which slot was picked before the confirm window opens, and sets
					// querenzhong so clicks are blocked until it closes.
					youxi.xuanzhong_jilu=1;
					youxi.jilu.keyi_xiaohao_jineng ();
					youxi.uigongneng.zhixing ("jinru_queren_chuangkou");
					youxi.querenzhong = true;
				}else if (hit.collider.name == "jilu_2") {
					youxi.xuanzhong_jilu=2;
					youxi.jilu.keyi_xiaohao_jineng ();
					youxi.uigongneng.zhixing ("jinru_queren_chuangkou");
					youxi.querenzhong = true;
				}else if (hit.collider.name == "jilu_3") {
					youxi.xuanzhong_jilu=3;
					youxi.jilu.keyi_xiaohao_jineng ();
					youxi.uigongneng.zhixing ("jinru_queren_chuangkou");
					youxi.querenzhong = true;
				}else if (hit.collider.name == "shanchu_jilu1") {
					// Delete uses the same selected-slot field but opens the delete confirm
					// window.
					youxi.xuanzhong_jilu=1;
					youxi.uigongneng.zhixing ("jinru_shanchuqueren_chuangkou");
					youxi.querenzhong = true;
				}else if (hit.collider.name == "shanchu_jilu2") {
					youxi.xuanzhong_jilu=2;
					youxi.uigongneng.zhixing ("jinru_shanchuqueren_chuangkou");
					youxi.querenzhong = true;
				}else if (hit.collider.name == "shanchu_jilu3") {
					youxi.xuanzhong_jilu=3;
					youxi.uigongneng.zhixing ("jinru_shanchuqueren_chuangkou");
					youxi.querenzhong = true;
				}

			}
		}
	}



	//显示选关悬浮框
	public void xianshi_guankaxuanfu (){
		Ray ray = ((Camera)kaishi_shexiangji.GetComponent (typeof(Camera))).ScreenPointToRay (Input.mousePosition);
		if (Physics.Raycast (ray, out hit, 1000)) {
			// Hover only applies to colliders tagged xuanguan_jineng, and locked entries, whose
			// texture luolie_wupin set to putong, get no tooltip.
			if (hit.collider.tag != "xuanguan_jineng") {
				return ;
			}
			if (hit.collider.GetComponent<MeshRenderer> ().material.mainTexture.name == "putong") {
				return ;
			}
			// Shows the tooltip at 1.5 scale over the hovered entry in world x and y, at a fixed
			// local z of 65.
			guankaxuanfu_jishi = 5;
			Vector3 xuanfu_suofang = guanka_xuanfu.transform.localScale;
			xuanfu_suofang.x=1.5f;
			guanka_xuanfu.transform.localScale = xuanfu_suofang;
			xuanfu_suofang = guanka_xuanfu.transform.localScale;
			xuanfu_suofang.y=1.5f;
			guanka_xuanfu.transform.localScale = xuanfu_suofang;
			Vector3 xuanfu_weizhi = guanka_xuanfu.transform.position;
			xuanfu_weizhi.x=hit.collider.transform.position.x;
			guanka_xuanfu.transform.position = xuanfu_weizhi;
			xuanfu_weizhi = guanka_xuanfu.transform.position;
			xuanfu_weizhi.y=hit.collider.transform.position.y;
			guanka_xuanfu.transform.position = xuanfu_weizhi;
			xuanfu_weizhi = guanka_xuanfu.transform.localPosition;
			xuanfu_weizhi.z=65;
			guanka_xuanfu.transform.localPosition = xuanfu_weizhi;
			// The hovered texture name is parsed as an id, and its range picks the tooltip folder,
			// with a subfolder per language id; ids of 100 or below match no branch and keep the
			// previous tooltip texture.
			if(int.Parse(hit.collider.GetComponent<MeshRenderer> ().material.mainTexture.name)>100000){
				guanka_xuanfukuang.GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("ui_beibaotishi/"+youxi.yuyanid+"/"+hit.collider.GetComponent<MeshRenderer> ().material.mainTexture.name);
			//查技能 右边归属框
			}else if(int.Parse(hit.collider.GetComponent<MeshRenderer> ().material.mainTexture.name)>10000){
				guanka_xuanfukuang.GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("ui_jinengtishi/"+youxi.yuyanid+"/"+hit.collider.GetComponent<MeshRenderer> ().material.mainTexture.name);
			}else if(int.Parse(hit.collider.GetComponent<MeshRenderer> ().material.mainTexture.name)>100){
				guanka_xuanfukuang.GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("ui_zhuangbei_weijianding/"+youxi.yuyanid+"/"+hit.collider.GetComponent<MeshRenderer> ().material.mainTexture.name);
			}
		}
	}
	
	public void yincang_guankaxuanfu (){
		// Once the timer is 0 or less, the scale is halved again every frame: 1.5, 0.75, 0.375 and
		// so on. After leaving an entry the counter goes 3, 2, 1, 0, so shrinking starts on the
		// fourth frame.
		guankaxuanfu_jishi=guankaxuanfu_jishi-1;
		if (guankaxuanfu_jishi>0) {
			return ;
		}
		Vector3 xuanfu_suofang = guanka_xuanfu.transform.localScale;
		xuanfu_suofang.x=guanka_xuanfu.transform.localScale.x*0.5f;
		guanka_xuanfu.transform.localScale = xuanfu_suofang;
		xuanfu_suofang = guanka_xuanfu.transform.localScale;
		xuanfu_suofang.y=guanka_xuanfu.transform.localScale.y*0.5f;
		guanka_xuanfu.transform.localScale = xuanfu_suofang;
	}
	
	//重置游戏界面
	public void chongzhi(){
		// Syncs both toggle icons and the unlock grid with the values currently in jilu.
		guaiwuyuyin_anniu_zhuangtai.GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("ui_wenzi/guaiwuyuyin_anniu_zhuangtai"+youxi.jilu.jilu_guaiwuyuyin_guanbi);
		bgm_anniu_zhuangtai.GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("ui_wenzi/bgm_anniu_zhuangtai"+youxi.jilu.jilu_bgm_guanbi);
		luolie_wupin ();
	}
	
	public void luolie_jiesuo_neirong(){
		luolie_duixiang[0]=jiesuo_neirong;
		
		// Column runs 0 to 15 and is advanced before each placement, so clone 1 sits at column 1
		// and clone 16 wraps to column 0 of row 1. Each step shifts 16.9 units in negative local x
		// and y from the template.
		for (int i=1;i<106;i++){
			lie=lie+1;
			if (lie>15) {
				lie=0;
				hang=hang+1;}
			luolie_duixiang[i]=(GameObject)Instantiate(jiesuo_neirong,jiesuo_neirong.transform.position,Quaternion.identity);
			// Clones are parented to the level-select panel and given the template's scale, so
			// they show and hide with that panel.
			luolie_duixiang[i].transform.parent = xuanguan_3d.transform;
			luolie_duixiang[i].transform.localScale = jiesuo_neirong.transform.localScale;
			Vector3 luolie_weizhi = luolie_duixiang[i].transform.localPosition;
			luolie_weizhi.x=jiesuo_neirong.transform.localPosition.x-lie*16.9f;
			luolie_duixiang[i].transform.localPosition = luolie_weizhi;
			luolie_weizhi = luolie_duixiang[i].transform.localPosition;
			luolie_weizhi.y=jiesuo_neirong.transform.localPosition.y-hang*16.9f;
			luolie_duixiang[i].transform.localPosition = luolie_weizhi;
		}
	}
	
	//罗列物品
	public void luolie_wupin(){
		for (int i=0;i<106;i++) {
			// An unlocked entry takes its icon folder from its id range; a locked one gets the
			// putong texture, which the hover code skips.
			if (youxi.jilu.jilu_luolie_jiesuo[i] == 1) {
				int bianhao=luolie_bianhao[i];
				// For example, id 100021 loads from daoju, 10131 from jinengtubiao_zheng, 521 from
				// hujia and 112 from wuqi.
				if (bianhao>100000) {
					luolie_duixiang[i].GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("daoju/"+bianhao);
				}else if (bianhao>10000) {
					luolie_duixiang[i].GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("jinengtubiao_zheng/"+bianhao);
				}
				else if (bianhao>=500) {
					luolie_duixiang[i].GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("hujia/"+bianhao);
				}else if (bianhao>=100) {
					luolie_duixiang[i].GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("wuqi/"+bianhao);
				}
			} else {
				luolie_duixiang[i].GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("putong");
			}
		}
	}
	
	public void xianshi_guankaanniu(int dangqian_ye){
		for (int i=0; i<4; i++) {
			// Labels the four visible buttons: page 1 shows Lv.5 to Lv.8.
			guanka_tishi[i].text="Lv."+(dangqian_ye*4+(i+1));
		}
		// jiesuo_guankaanniu reads the field dangqian_ye rather than this parameter, so callers
		// pass the field and the two agree.
		jiesuo_guankaanniu ();
	}
	//判断 继续游戏 按钮 显示 
	public void qiehuan_jixuyouxianniu_tietu(){
		if (youxi.jilu.jilu_cunzai==0) {
			// Dim and mostly transparent when there is no save, half-transparent white otherwise;
			// evaluated every frame, so it follows changes to jilu_cunzai.
			jixuyouxi_anniutietu.GetComponent<MeshRenderer> ().material.SetColor("_TintColor",new Color(0.2f,0.2f,0.2f,0.2f));
		}else{
			jixuyouxi_anniutietu.GetComponent<MeshRenderer> ().material.SetColor("_TintColor",new Color(1,1,1,0.5f));
		}
	}
	//解锁关卡
	public void jiesuo_guankaanniu(){
		int zuigao_guanka = (int)youxi.jilu.jilu_zuigaocengshu;
		// At least level 1 is always available, even on a fresh record.
		if (zuigao_guanka<1) {
			zuigao_guanka=1;
		}
		// Buttons unlocked on this page: with a highest floor of 10, page 1 gives 6, which is
		// capped to 4 with the next-page button shown; page 2 gives 2, so only buttons 1 and 2
		// appear and next-page is hidden. A result of 0 or less shows no buttons.
		int jiesuo_shuliang=zuigao_guanka-dangqian_ye*4;
		if(jiesuo_shuliang>4){
			jiesuo_shuliang=4;
			xiayiye_anniu.SetActive(true);
		} else	{
			xiayiye_anniu.SetActive(false);
		}
		// Only the first four of the eight buttons found by Main are managed here.
		guanka_anniu [0].SetActive(false);
		guanka_anniu [1].SetActive(false);
		guanka_anniu [2].SetActive(false);
		guanka_anniu [3].SetActive(false);
		for (int i = 0; i<jiesuo_shuliang; i++) {
			guanka_anniu [i].SetActive(true); 
		}
		
	}
	//从按钮的关卡开始:所选存档位的层数设为该关卡
	public void xuanguan_kaishi(int guanka){
		// Overwrites the floor of the selected slot with the chosen level. A slot number outside 1
		// to 3 changes no floor, but a new game is still started with it.
		if (youxi.xuanzhong_jilu == 1) {
			youxi.jilu.jilu1_ceng = guanka;
		} else if (youxi.xuanzhong_jilu == 2) {
			youxi.jilu.jilu2_ceng = guanka;
		} else if (youxi.xuanzhong_jilu == 3) {
			youxi.jilu.jilu3_ceng = guanka;
		}
		youxi.kaiqixinyouxi(youxi.xuanzhong_jilu);
	}
	public void xianshi_jilu_shuju(){
		jilu1_lv.text="LV:"+youxi.jilu.jilu1_ceng;
		jilu2_lv.text="LV:"+youxi.jilu.jilu2_ceng;
		jilu3_lv.text="LV:"+youxi.jilu.jilu3_ceng;
	}
	public void xianshi_xuanzhong_jilu(){
		Vector3 xuanzhong_weizhi;
		// Moves the highlight onto the current save file's backing, 0.1 lower in world z; any
		// other value leaves it where it was.
		if (youxi.jilu.dangqian_jiluwenjian==1) {
			xuanzhong_jilu.transform.position=jilu1_diban.position;
			xuanzhong_weizhi=xuanzhong_jilu.transform.position;
			xuanzhong_weizhi.z=jilu1_diban.position.z-0.1f;
			xuanzhong_jilu.transform.position=xuanzhong_weizhi;
		}else if(youxi.jilu.dangqian_jiluwenjian==2){
			xuanzhong_jilu.transform.position=jilu2_diban.position;
			xuanzhong_weizhi=xuanzhong_jilu.transform.position;
			xuanzhong_weizhi.z=jilu2_diban.position.z-0.1f;
			xuanzhong_jilu.transform.position=xuanzhong_weizhi;
		}else if(youxi.jilu.dangqian_jiluwenjian==3){
			xuanzhong_jilu.transform.position=jilu3_diban.position;
			xuanzhong_weizhi=xuanzhong_jilu.transform.position;
			xuanzhong_weizhi.z=jilu3_diban.position.z-0.1f;
			xuanzhong_jilu.transform.position=xuanzhong_weizhi;
		}
	}
	public void xianshi_jilu_jinengtubiao(){
		// Each slot holds 40 skill entries, and 0 means empty and hides the icon. Otherwise the
		// icon name is id + 10000: for example, 105 loads jinengtubiao_zheng/10105.
		for (int i=0; i<40; i++) {
			if(youxi.jilu.jilu1_jinengliebiao[i] != 0){
				jilu1_jinengtubiao [i].GetComponent<MeshRenderer> ().enabled = true;
				jilu1_jinengtubiao [i].GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("jinengtubiao_zheng/"+(youxi.jilu.jilu1_jinengliebiao[i]+10000));
			}else{
				jilu1_jinengtubiao [i].GetComponent<MeshRenderer> ().enabled = false;
			}

			if(youxi.jilu.jilu2_jinengliebiao[i] != 0){
				jilu2_jinengtubiao [i].GetComponent<MeshRenderer> ().enabled = true;
				jilu2_jinengtubiao [i].GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("jinengtubiao_zheng/"+(youxi.jilu.jilu2_jinengliebiao[i]+10000));
			}else{
				jilu2_jinengtubiao [i].GetComponent<MeshRenderer> ().enabled = false;
			}

			if(youxi.jilu.jilu3_jinengliebiao[i] != 0){
				jilu3_jinengtubiao [i].GetComponent<MeshRenderer> ().enabled = true;
				jilu3_jinengtubiao [i].GetComponent<MeshRenderer> ().material.mainTexture=huoqutietu("jinengtubiao_zheng/"+(youxi.jilu.jilu3_jinengliebiao[i]+10000));
			}else{
				jilu3_jinengtubiao [i].GetComponent<MeshRenderer> ().enabled = false;
			}
		
		}
	}




	public void Main ()
	{
		// Looks everything up by name and hierarchy path; a renamed or moved object makes the
		// matching Find return null, and the chained .gameObject then throws.
		youxi = GameObject.Find ("youxi").GetComponent<youxi_jiaoben> ();
		kaishi_changjing = GameObject.Find ("kaishi_changjing");
		kaishi_shexiangji = GameObject.Find ("kaishi_shexiangji");
		string bone_lujing = "kaishichuangkou_diban/GameObject/ui/Bone32/";
		string caidan_lujing = bone_lujing + "caidan_3d/";
		caidan_3d = transform.Find (bone_lujing + "caidan_3d").gameObject;
		xuanguan_3d = transform.Find (bone_lujing + "xuanguan_3d").gameObject;
		tiaozhan_anniu = transform.Find (caidan_lujing + "tiaozhan_anniu").gameObject;
		jixuyouxi_anniu = transform.Find (caidan_lujing + "jixuyouxi_anniu").gameObject;
		jixuyouxi_anniutietu = jixuyouxi_anniu.transform.Find ("jixuyouxi_anniu").gameObject;
		kaishiyouxi_anniu = transform.Find (caidan_lujing + "kaishiyouxi_anniu").gameObject;
		yinliang_anniu = transform.Find (caidan_lujing + "yinliang_anniu").gameObject;
		yuyan_anniu = transform.Find (caidan_lujing + "yuyan_anniu").gameObject;
		bgm_anniu = transform.Find (caidan_lujing + "bgm_anniu").gameObject;
		guaiwuyuyin_anniu = transform.Find (caidan_lujing + "guaiwuyuyin_anniu").gameObject;
		tuichuyouxi_anniu = transform.Find (caidan_lujing + "tuichuyouxi_anniu").gameObject;
		zuigaofen_1 = transform.Find (caidan_lujing + "tiaozhan_tishipai/zuigaofen_1").gameObject.GetComponent<TextMesh> ();
		paiming_1 = transform.Find (caidan_lujing + "tiaozhan_tishipai/paiming_1").gameObject.GetComponent<TextMesh> ();
		zuigaocengshu_1 = transform.Find (caidan_lujing + "tiaozhan_tishipai/zuigaocengshu_1").gameObject.GetComponent<TextMesh> ();
		yinliang_1 = transform.Find (caidan_lujing + "yinliang_anniu/yinliang_1").gameObject.GetComponent<TextMesh> ();
		guaiwuyuyin_anniu_zhuangtai = transform.Find (caidan_lujing + "guaiwuyuyin_anniu/guaiwuyuyin_anniu_zhuangtai").gameObject;
		bgm_anniu_zhuangtai = transform.Find (caidan_lujing + "bgm_anniu/bgm_anniu_zhuangtai").gameObject;
		xiayiye_anniu = xuanguan_3d.transform.Find ("xiayiye").gameObject;
		// Hidden right away so the menu shows first; later Finds under xuanguan_3d still work
		// because Transform.Find also searches inactive children.
		xuanguan_3d.SetActive (false);
		// Starts the camera intro in FixedUpdate.
		kaichang = 0;
		guanka_anniu = new GameObject[8];
		for (int i=0; i<8; i++) {
			guanka_anniu[i] = gameObject.transform.Find (bone_lujing + "xuanguan_3d/guanka_" + (i+1) + "/guanka_anniu" + (i+1)).gameObject;
		}
		guanka_tishi = new TextMesh[8];
		for (int i=0; i<8; i++) {
			guanka_tishi[i] = gameObject.transform.Find (bone_lujing + "xuanguan_3d/guanka_" + (i+1) + "/guanka_anniu" + (i+1) + "/guanka_tishi" + (i+1)).gameObject.GetComponent<TextMesh> ();
			// Placeholder numbers; xianshi_guankaanniu replaces the first four with "Lv." labels
			// when the panel opens.
			guanka_tishi[i].text = "" + (i+1);
		}
		dangqian_ye = 0;
		guanka_xuanfu = gameObject.transform.Find (bone_lujing + "xuanguan_3d/guanka_xuanfu").gameObject;
		guanka_xuanfukuang = gameObject.transform.Find (bone_lujing + "xuanguan_3d/guanka_xuanfu/guanka_xuanfukuang").gameObject;
		// The grid cursor must be reset here, because luolie_jiesuo_neirong continues from the
		// current values.
		hang = 0;
		lie = 0;
		jiesuo_neirong = xuanguan_3d.transform.Find ("jiesuo_neirong").gameObject;
		luolie_duixiang = new GameObject[106];
		// Only positions the clones, so it can run before luolie_bianhao is filled; textures come
		// later from luolie_wupin through chongzhi.
		luolie_jiesuo_neirong ();
		//道具
		luolie_bianhao = new int[] {
			100001, 100002, 100003, 100004, 100005, 100006, 100021, 100022, 100031, 100032,
			100041, 100042, 100051, 100052, 100053, 100054, 100055, 100056, 100151, 100152,
			100153, 100161, 100162, 100163, 100164, 100165, 100211, 100212, 100213, 100214,
			100215, 100261,
			//护甲
			501, 502, 503, 511, 512, 513, 521, 522, 523, 531, 532, 533,
			541, 542, 543, 551, 552, 553,
			//武器
			101, 102, 103, 111, 112, 113, 121, 122, 123, 131, 132, 133,
			//技能
			10100, 10101, 10102, 10103, 10104, 10105,
			10200, 10201, 10202, 10203, 10204, 10205,
			10300, 10301, 10302, 10303, 10304, 10305,
			10400, 10401, 10402, 10403, 10404, 10405,
			10131, 10132, 10133, 10134, 10135,
			10231, 10232, 10233, 10234, 10235,
			10331, 10332, 10333, 10334, 10335,
			10431, 10432, 10433, 10434, 10435
		};
		xuanzhong_jilu = xuanguan_3d.transform.Find ("jilu_anniu/xuanzhong_jilu").gameObject;
		jilu1_lv = xuanguan_3d.transform.Find ("jilu_anniu/jilu1/jilu1_lv").gameObject.GetComponent<TextMesh> ();
		jilu2_lv = xuanguan_3d.transform.Find ("jilu_anniu/jilu2/jilu2_lv").gameObject.GetComponent<TextMesh> ();
		jilu3_lv = xuanguan_3d.transform.Find ("jilu_anniu/jilu3/jilu3_lv").gameObject.GetComponent<TextMesh> ();
		jilu1_diban = xuanguan_3d.transform.Find ("jilu_anniu/jilu1/jilu1_diban");
		jilu2_diban = xuanguan_3d.transform.Find ("jilu_anniu/jilu2/jilu2_diban");
		jilu3_diban = xuanguan_3d.transform.Find ("jilu_anniu/jilu3/jilu3_diban");
		jilu1_jinengtubiao = new GameObject[40];
		jilu2_jinengtubiao = new GameObject[40];
		jilu3_jinengtubiao = new GameObject[40];
		for (int i=0; i<40; i++) {
			jilu1_jinengtubiao[i] = xuanguan_3d.transform.Find ("jilu_anniu/jilu1/jilu1_jinengtubiao/jilu1_jinengtubiao" + i).gameObject;
			jilu2_jinengtubiao[i] = xuanguan_3d.transform.Find ("jilu_anniu/jilu2/jilu2_jinengtubiao/jilu2_jinengtubiao" + i).gameObject;
			jilu3_jinengtubiao[i] = xuanguan_3d.transform.Find ("jilu_anniu/jilu3/jilu3_jinengtubiao/jilu3_jinengtubiao" + i).gameObject;
			// Skill icons start hidden until xianshi_jilu_jinengtubiao enables those with a
			// nonzero entry.
			jilu1_jinengtubiao[i].GetComponent<MeshRenderer> ().enabled = false;
			jilu2_jinengtubiao[i].GetComponent<MeshRenderer> ().enabled = false;
			jilu3_jinengtubiao[i].GetComponent<MeshRenderer> ().enabled = false;
		}
	}
}
