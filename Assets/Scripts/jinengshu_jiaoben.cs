/*
 * Builds and runs a 25 by 25 board of tile objects. Each tile carries a jinengfangkuai_jiaoben
 * component whose id, zhuangtai and lv fields this class reads and rewrites. Main must run first
 * to find the scene objects and size the arrays; jinengfangkuai_chuangjian then creates the tiles.
 * After that, chongzhi or xialou rebuild a floor through shengcheng_ditu, which trims the border,
 * scatters special tiles and walls, counts the walls next to each tile and opens the tiles around
 * the start. Update handles zoom, edge scrolling, clicks, hover hints and popups each frame, while
 * zhandouhou_xiugai_gezi and duqu_jilu change the board after a battle or from saved data. A
 * tile's index is column plus row times bianchang, so +1 and -1 step along a row and ±bianchang
 * step to the neighbouring row.
 */
using UnityEngine;

[System.Serializable]
public class jinengshu_jiaoben : MonoBehaviour
{

	/// <summary>
	/// Game script found by name in Main. It supplies the save slot data (jilu), equipment
	/// (zhuangbei), party stats, language id and effect spawning used throughout this class.
	/// </summary>
	public youxi_jiaoben youxi;
	public caizhi_jiaoben caizhiqiu;
	/// <summary>
	/// Shared raycast result. shubiao_zhixing and both hover methods overwrite it every frame, so
	/// it only describes the ray of the Raycast call that last filled it.
	/// </summary>
	public RaycastHit hit;
	public Camera cam;
	public GameObject cam_zujian;

	/// <summary>
	/// Current floor number. xialou raises it and quits past 99. shengcheng_ditu adds it to the
	/// distance-based lv, and tianjia_jineng uses it to pick the wall count and wall pattern.
	/// </summary>
	public int ditudengji;
	public GameObject xuanzhongkuang;

	/// <summary>
	/// Side length of the square board, set to 25 in Main. The center index bianchang*bianchang/2
	/// is 312 (row 12, column 12), and it serves as both the start tile and the default selection.
	/// </summary>
	public int bianchang;
	/// <summary>
	/// Set to bianchang squared (625) in Main. It sizes both tile arrays and bounds most loops.
	/// </summary>
	public int jineng_shuliang;
	public GameObject[] jineng_fangkuai;
	public jinengfangkuai_jiaoben[] jineng_fangkuai_shuxing;
	/// <summary>
	/// Index of the selected tile. Update snaps xuanzhongkuang onto it, a second left click on it
	/// calls its xiaochu, and zhandouhou_xiugai_gezi rewrites it after a battle.
	/// </summary>
	public int dangqianxuanzhong;
	/// <summary>
	/// Wall pattern number chosen in tianjia_jineng: 1 to 17 for map types under 300, 18 to 29
	/// otherwise. It decides which neighbour offsets become walls and names the hint texture under
	/// leiqu/.
	/// </summary>
	public int leiqu_xingzhuang;

	public GameObject jineng_xuanfu;
	public GameObject jineng_xuanfukuang;

	/// <summary>
	/// Frame countdowns. Each show method resets its counter (5 for the hover hints, 180 for the
	/// popup), and the matching hide method decrements it every frame, shrinking or blanking the
	/// visual once it reaches 0.
	/// </summary>
	public int jinengxuanfu_jishi;
	public int wanfaxuanfu_jishi;
	public int tankuang_jishi;

	/// <summary>
	/// Set to true by xianshi_tankuang_beibaoman and to false in Main.
	/// </summary>
	public bool bunengdianji;

	public AudioSource cailei_yinxiao;
	public AudioSource xiaoichu_yinxiao;
	public AudioSource diaoluo_yinxiao;
	public AudioSource yincangguan_yinxiao;
	public AudioSource xialou_yinxiao;

	/// <summary>
	/// Inclusive integer random. Random.Range excludes its int upper bound, so the +1 makes r2
	/// reachable. For example, r(0,10) has 11 outcomes, so r(0,10)==0 is a 1 in 11 chance.
	/// </summary>
	public int r (int r1, int r2)
	{
		return Random.Range (r1, r2 + 1);
	}

	/// <summary>
	/// Loads a texture from a Resources path built by the callers from the language id, a tile id,
	/// a lv or a pattern number. The as-cast yields null when nothing of type Texture is found at
	/// that path.
	/// </summary>
	public Texture huoqutietu (string tietumingzi)
	{
		return Resources.Load (tietumingzi, typeof(Texture)) as Texture;
	}

	/// <summary>
	/// Instantiates every tile once. The parent's z rotation is zeroed while the children are added
	/// and set to 45 at the end, so the board is laid out axis-aligned and then turned as one
	/// piece. It must follow Main, which allocates both arrays.
	/// </summary>
	public void jinengfangkuai_chuangjian ()
	{
		int hang;
		int lie;
		int dd;

		Vector3 jiaodu = transform.eulerAngles;
		jiaodu.z = 0;
		transform.eulerAngles = jiaodu;
		hang = 0;
		lie = 0;
		for (dd = 0; dd < jineng_shuliang; dd++) {
			// Each tile is rotated 180 degrees about z before parenting, so its final orientation
			// combines this with the board's 45 degrees.
			jineng_fangkuai [dd] = (GameObject)Instantiate (Resources.Load ("jineng_fangkuai_ceshi"), transform.position, Quaternion.identity);
			Vector3 fangkuai_jiaodu = jineng_fangkuai [dd].transform.eulerAngles;
			fangkuai_jiaodu.z = 180;
			jineng_fangkuai [dd].transform.eulerAngles = fangkuai_jiaodu;
			// Caches the component by index, so the rest of the class reaches tile fields through
			// this array.
			jineng_fangkuai_shuxing [dd] = (jinengfangkuai_jiaoben)jineng_fangkuai [dd].GetComponent ("jinengfangkuai_jiaoben");
			jineng_fangkuai [dd].transform.SetParent (transform);
			// Passes the grid position (hang, lie), id 100, the index dd and 0. Because hang wraps
			// at bianchang and lie then increments, tile dd has hang = dd % bianchang and lie = dd
			// / bianchang; for example, dd 27 gets hang 2 and lie 1.
			jineng_fangkuai_shuxing [dd].chushihua (hang, lie, 100, dd, 0);
			hang++;
			if (hang >= bianchang) {
				hang = 0;
				lie++;
			}
		}
		jiaodu = transform.eulerAngles;
		jiaodu.z = 45;
		transform.eulerAngles = jiaodu;
	}

	/// <summary>
	/// Resets every tile through its own chongzhi(100, 0) and builds a fresh floor. shengcheng_ditu
	/// reads the map type from the active save slot, so the slot's type must be stored before this
	/// call, as xialou does.
	/// </summary>
	public void chongzhi (int leixing)
	{
		int xx; 
		for (xx = 0; xx < jineng_shuliang; xx++) {
			jineng_fangkuai_shuxing [xx].chongzhi (100, 0);
		}

		shengcheng_ditu ();
	}

	/// <summary>
	/// Advances one floor. It rolls a map type, stores it with the floor number in the active save
	/// slot (1 to 3), adds the run score to that slot and rebuilds the board. Afterwards it merges
	/// equipment data into the record, returns the selection to the center and starts ranking from
	/// the best score divided by 500.
	/// </summary>
	public void xialou ()
	{
		xialou_yinxiao.Play ();
		ditudengji += 1;
		// Floors above 99 end the application instead of building a board.
		if (ditudengji > 99) {
			Application.Quit ();
		} else {
			int dituleixing;
			dituleixing = 0;
			// From floor 6 on, a 1 in 11 roll picks the 300 or 400 family, which shengcheng_ditu
			// gives an 11 by 11 area; otherwise the 100 or 200 family is used. Within a family,
			// the lower set (301-306 or 101-103) is chosen when the best recorded floor is less
			// than 3 above the current one or fewer than 5 items are equipped. Example: best 10,
			// floor 8 and 6 items give 10 - 8 = 2 < 3, so 101 to 103.
			if (ditudengji > 5 && r (0, 10) == 0) {
				if (youxi.jilu.jilu_zuigaocengshu - ditudengji < 3 || youxi.zhuangbei.dangqian_zhuangbei_shuliang < 5) {
					dituleixing = r (301, 306);
				} else {
					dituleixing = r (401, 405);
				}
			} else {
				if (youxi.jilu.jilu_zuigaocengshu - ditudengji < 3 || youxi.zhuangbei.dangqian_zhuangbei_shuliang < 5) {
					dituleixing = r (101, 103);
				} else {
					dituleixing = r (201, 205);
				}
			}
			// The slot's map type is written before chongzhi because shengcheng_ditu and
			// tianjia_jineng read it back from the slot. If dangqian_jiluwenjian is not 1, 2 or 3,
			// no board is rebuilt here.
			if (youxi.jilu.dangqian_jiluwenjian == 1) {
				youxi.jilu.jilu1_ceng = ditudengji;
 		     	youxi.jilu.jilu1_dituleixing = dituleixing;
				youxi.jilu.jilu1_defen = youxi.jilu.jilu1_defen + youxi.jilu.jilu_defen;
				chongzhi ((int)youxi.jilu.jilu1_dituleixing);
				youxi.jilu.jilu1_yincang = 1;
			} else if (youxi.jilu.dangqian_jiluwenjian == 2) {
				youxi.jilu.jilu2_ceng = ditudengji;
 		     	youxi.jilu.jilu2_dituleixing = dituleixing;
				youxi.jilu.jilu2_defen = youxi.jilu.jilu2_defen + youxi.jilu.jilu_defen;
				chongzhi ((int)youxi.jilu.jilu2_dituleixing);
				youxi.jilu.jilu2_yincang = 1;
			} else if (youxi.jilu.dangqian_jiluwenjian == 3) {
				youxi.jilu.jilu3_ceng = ditudengji;
				youxi.jilu.jilu3_dituleixing = dituleixing;
				youxi.jilu.jilu3_defen = youxi.jilu.jilu3_defen + youxi.jilu.jilu_defen;
				chongzhi ((int)youxi.jilu.jilu3_dituleixing);
				youxi.jilu.jilu3_yincang = 1;
			} 
			// Cleared only after it has been added to the slot's total, so each floor's score is
			// counted once.
			youxi.jilu.jilu_defen = 0;
			youxi.zhuangbei.jineng_hebingdao_jilu();
			youxi.zhuangbei.ewai_shuxing_hebingdao_jilu();
			// Moves the selection back to the center start tile, index 312.
			dangqianxuanzhong = bianchang * bianchang / 2;
			// Integer division: a best score of 1250 passes 2.
			youxi.paihang.kaishipaiming ((int)(youxi.jilu.jilu_zuigaodefen / 500));
		}
	}

	/// <summary>
	/// Rebuilds the current floor. It picks the playable area size from map type and floor, gives
	/// every tile a distance-based lv, places tiles and walls, shows the wall pattern hint and
	/// recenters the camera. The hint must come after tianjia_jineng, because that is where
	/// leiqu_xingzhuang is chosen.
	/// </summary>
	public void shengcheng_ditu ()
	{
		int dituleixing;
		dituleixing = 0;
		if (youxi.jilu.dangqian_jiluwenjian == 1) {
			dituleixing= (int)youxi.jilu.jilu1_dituleixing;
		} else if (youxi.jilu.dangqian_jiluwenjian == 2) {
			dituleixing = (int)youxi.jilu.jilu2_dituleixing;
		} else if (youxi.jilu.dangqian_jiluwenjian == 3) {
			dituleixing = (int)youxi.jilu.jilu3_dituleixing;
		} 

		// Half-widths of the playable square: types above 300 get 5 (11 by 11), floor 1 or lower
		// gets 3 (7 by 7), and all others get 4 (9 by 9).
		if (dituleixing > 300) {
			chongzhi_bianjie (5);
		} else if (ditudengji <= 1) {
			chongzhi_bianjie (3);
		} else {
			chongzhi_bianjie (4);
		}
	
		// lv grows with distance from the center tile in local units: distance / r(25,27) * 10 +
		// floor, clamped to 1..9, with a new divisor rolled for each tile. Example: distance 2.6,
		// divisor 26 and floor 3 give 1 + 3 = 4. The last loop of tianjia_jineng later overwrites
		// lv on every tile whose id isn't 0.
		for (int xx = 0; xx < jineng_shuliang; xx++) {
			float w = jineng_fangkuai [xx].transform.localPosition.x - jineng_fangkuai [bianchang * bianchang / 2].transform.localPosition.x;
			float h = jineng_fangkuai [xx].transform.localPosition.y - jineng_fangkuai [bianchang * bianchang / 2].transform.localPosition.y;	
			float dengji = Mathf.Sqrt (w * w + h * h) / r (25, 27) * 10 + ditudengji;
			if (dengji > 9)
				dengji = 9;
			if (dengji < 1)
				dengji = 1;	
				jineng_fangkuai_shuxing [xx].lv = (int)dengji;
		}
		tianjia_jineng ();

		xianshi_leiqu_tishi();

		chongzhi_xiangji_weizhi() ;
	}


	/// <summary>
	/// Places the camera rig from the board size. bianchang / 2 is integer division, so with 25 it
	/// yields 12, giving x 10.5 and y 13.5.
	/// </summary>
	public void chongzhi_xiangji_weizhi ()
	{
		//航向居中
		Vector3 weizhi = cam_zujian.transform.localPosition;
		weizhi.x = bianchang / 2 - 1.5f;
		cam_zujian.transform.localPosition = weizhi;
		weizhi = cam_zujian.transform.localPosition;
		weizhi.y = bianchang / 2 + 1.5f;
		cam_zujian.transform.localPosition = weizhi;
	}

	/// <summary>
	/// Populates the board. The center becomes the opened start tile (id 2, zhuangtai 3), one id
	/// 1000 tile is placed, and the map type adds three or five more special tiles. Pattern walls
	/// (id 200) then go next to special tiles and random walls are added. Finally each nonzero
	/// tile's lv becomes its count of orthogonally adjacent walls, and tiles next to opened ones
	/// become clickable.
	/// </summary>
	public void tianjia_jineng ()
	{
		jineng_fangkuai_shuxing [bianchang * bianchang / 2].id = 2;
		jineng_fangkuai_shuxing [bianchang * bianchang / 2].zhuangtai = 3;
		// Placed before the type-specific tiles, so the id 1000 tile gets first pick of positions
		// and every later placement must keep its distance from it.
		tianjia_jineng_fangkuai (0, 1000);
		int dituleixing;
		dituleixing = 0;
		if (youxi.jilu.dangqian_jiluwenjian == 1) {
			dituleixing= (int)youxi.jilu.jilu1_dituleixing;
		} else if (youxi.jilu.dangqian_jiluwenjian == 2) {
			dituleixing = (int)youxi.jilu.jilu2_dituleixing;
		} else if (youxi.jilu.dangqian_jiluwenjian == 3) {
			dituleixing = (int)youxi.jilu.jilu3_dituleixing;
		} 
		// Each type adds a fixed mix of ids 500, 700, 1100 and 1200; for example, 302 adds two
		// 500, two 700 and one 1100. A type with no case here adds nothing more.
		if (dituleixing == 1) {
			tianjia_jineng_fangkuai (0, 700);
		} else if (dituleixing == 101) {
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 700);
		} else if (dituleixing == 102) {
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 700);
		} else if (dituleixing == 103) {
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 500);
		} else if (dituleixing == 201) {
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1100);
			tianjia_jineng_fangkuai (0, 1200);
		} else if (dituleixing == 202) {
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1100);
			tianjia_jineng_fangkuai (0, 1100);
		} else if (dituleixing == 203) {
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1200);
			tianjia_jineng_fangkuai (0, 1200);
		} else if (dituleixing == 204) {
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1200);
		} else if (dituleixing == 205) {
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1100);
		} else if (dituleixing == 301) {
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1100);
		} else if (dituleixing == 302) {
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1100);
		} else if (dituleixing == 303) {
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1100);
		} else if (dituleixing == 304) {
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1200);
		} else if (dituleixing == 305) {
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1200);
		} else if (dituleixing == 306) {
			tianjia_jineng_fangkuai (0, 500);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 1200);
		} else if (dituleixing == 401) {
			tianjia_jineng_fangkuai (0, 1100);
			tianjia_jineng_fangkuai (0, 1200);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
		} else if (dituleixing == 402) {
			tianjia_jineng_fangkuai (0, 1100);
			tianjia_jineng_fangkuai (0, 1100);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
		} else if (dituleixing == 403) {
			tianjia_jineng_fangkuai (0, 1200);
			tianjia_jineng_fangkuai (0, 1200);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
		} else if (dituleixing == 404) {
			tianjia_jineng_fangkuai (0, 1100);
			tianjia_jineng_fangkuai (0, 1200);
			tianjia_jineng_fangkuai (0, 1200);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
		} else if (dituleixing == 405) {
			tianjia_jineng_fangkuai (0, 1100);
			tianjia_jineng_fangkuai (0, 1100);
			tianjia_jineng_fangkuai (0, 1200);
			tianjia_jineng_fangkuai (0, 700);
			tianjia_jineng_fangkuai (0, 700);
		}
		//雷区图墙总量
		int qiang_zongliang = 0;
		// Types under 300 draw patterns 1 to 3 on floors 1 to 3, 8 to 11 on floors 4 and 5, and 4
		// to 17 from floor 6; other types draw 18 to 29. The wall count is 4, 5 and 6 on floors 1
		// to 3, 5 on floors 4 to 6 and 6 on 7 to 9. It then rises by one every four floors (7 at
		// 10, 8 at 14) up to 12 from floor 30. A floor of 0 or below matches no case, leaving the
		// previous pattern and 0 walls.
		if (dituleixing < 300) { 
			if (ditudengji == 1) {
				leiqu_xingzhuang = r (1, 3);
				qiang_zongliang = 4;
			} else if (ditudengji == 2) {
				leiqu_xingzhuang = r (1, 3);
				qiang_zongliang = 5;
			} else if (ditudengji == 3) {
				leiqu_xingzhuang = r (1, 3);
				qiang_zongliang = 6;			
			} else if (ditudengji == 4) {
				leiqu_xingzhuang = r (8, 11);
				qiang_zongliang = 5;
			} else if (ditudengji == 5) {
				leiqu_xingzhuang = r (8, 11);
				qiang_zongliang = 5;
			} else if (ditudengji == 6) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 5;
			} else if (ditudengji == 7) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 6;
			} else if (ditudengji == 8) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 6;			
			} else if (ditudengji == 9) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 6;
			} else if (ditudengji == 10) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 7;
			} else if (ditudengji == 11) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 7;
			} else if (ditudengji == 12) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 7;
			} else if (ditudengji == 13) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 7;
			} else if (ditudengji == 14) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 8;
			} else if (ditudengji == 15) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 8;
			} else if (ditudengji == 16) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 8;
			} else if (ditudengji == 17) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 8;
			} else if (ditudengji == 18) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 9;
			} else if (ditudengji == 19) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 9;
			} else if (ditudengji == 20) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 9;
			} else if (ditudengji == 21) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 9;
			} else if (ditudengji == 22) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 10;
			} else if (ditudengji == 23) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 10;
			} else if (ditudengji == 24) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 10;
			} else if (ditudengji == 25) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 10;
			} else if (ditudengji == 26) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 11;
			} else if (ditudengji == 27) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 11;
			} else if (ditudengji == 28) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 11;
			} else if (ditudengji == 29) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 11;
			} else if (ditudengji == 30) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 12;
			} else if (ditudengji == 31) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 12;
			} else if (ditudengji == 32) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 12;
			} else if (ditudengji >= 33) {
				leiqu_xingzhuang = r (4, 17);
				qiang_zongliang = 12;
			}
		} else {
			// Same wall counts per floor as the branch above; only the pattern range differs.
			if (ditudengji == 1) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 4;
			} else if (ditudengji == 2) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 5;
			} else if (ditudengji == 3) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 6;			
			} else if (ditudengji == 4) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 5;
			} else if (ditudengji == 5) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 5;
			} else if (ditudengji == 6) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 5;
			} else if (ditudengji == 7) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 6;
			} else if (ditudengji == 8) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 6;			
			} else if (ditudengji == 9) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 6;
			} else if (ditudengji == 10) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 7;
			} else if (ditudengji == 11) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 7;
			} else if (ditudengji == 12) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 7;
			} else if (ditudengji == 13) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 7;
			} else if (ditudengji == 14) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 8;
			} else if (ditudengji == 15) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 8;
			} else if (ditudengji == 16) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 8;
			} else if (ditudengji == 17) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 8;
			} else if (ditudengji == 18) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 9;
			} else if (ditudengji == 19) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 9;
			} else if (ditudengji == 20) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 9;
			} else if (ditudengji == 21) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 9;
			} else if (ditudengji == 22) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 10;
			} else if (ditudengji == 23) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 10;
			} else if (ditudengji == 24) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 10;
			} else if (ditudengji == 25) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 10;
			} else if (ditudengji == 26) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 11;
			} else if (ditudengji == 27) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 11;
			} else if (ditudengji == 28) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 11;
			} else if (ditudengji == 29) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 11;
			} else if (ditudengji == 30) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 12;
			} else if (ditudengji == 31) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 12;
			} else if (ditudengji == 32) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 12;
			} else if (ditudengji >= 33) {
				leiqu_xingzhuang = r (18, 29);
				qiang_zongliang = 12;
			}		
		}


	
		// For each special tile (id above 10000, or one of 500, 600, 700, 800, 900, 1000, 1100,
		// 1200), the pattern turns chosen neighbours into walls, but only where the neighbour is a
		// plain id 100 tile. Specials and zeroed border tiles are therefore never overwritten.
		// Pattern 2 walls the tile one row ahead (+bianchang), and pattern 23 walls the three
		// adjacent tiles of that row.
		for (int xx = 0; xx < bianchang * bianchang; xx++) {
			if ((jineng_fangkuai_shuxing [xx].id != 0 && jineng_fangkuai_shuxing [xx].id  > 10000) || 
				jineng_fangkuai_shuxing [xx].id == 500 || jineng_fangkuai_shuxing [xx].id == 600 || 
				jineng_fangkuai_shuxing [xx].id == 700 || jineng_fangkuai_shuxing [xx].id == 1000 || 
				jineng_fangkuai_shuxing [xx].id == 800 || jineng_fangkuai_shuxing [xx].id == 900 ||
				jineng_fangkuai_shuxing [xx].id == 1100 || jineng_fangkuai_shuxing [xx].id == 1200) {
				// Patterns 1 to 3 add one wall per special tile, 4 to 17 add two, and 18 to 29 add
				// three.
				if (leiqu_xingzhuang == 1 && jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
				if (leiqu_xingzhuang == 2 && jineng_fangkuai_shuxing [xx + bianchang].id == 100) { jineng_fangkuai_shuxing [xx + bianchang].id = 200;}
				if (leiqu_xingzhuang == 3 && jineng_fangkuai_shuxing [xx - bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang - 1].id = 200;}
				if (leiqu_xingzhuang == 4) { 
					if( jineng_fangkuai_shuxing [xx + bianchang].id == 100) { jineng_fangkuai_shuxing [xx + bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 5) { 
					if( jineng_fangkuai_shuxing [xx - bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
				}
				if (leiqu_xingzhuang == 6) { 
					if( jineng_fangkuai_shuxing [xx - bianchang + 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
				}
				if (leiqu_xingzhuang == 7) { 
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - 1].id == 100) { jineng_fangkuai_shuxing [xx - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 8) { 
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
				}
				if (leiqu_xingzhuang == 9) { 
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx - 1].id == 100) { jineng_fangkuai_shuxing [xx - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 10) { 
					if( jineng_fangkuai_shuxing [xx - 1].id == 100) { jineng_fangkuai_shuxing [xx - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx + bianchang].id == 100) { jineng_fangkuai_shuxing [xx + bianchang].id = 200;}
				}
				if (leiqu_xingzhuang == 11) { 
					if( jineng_fangkuai_shuxing [xx + bianchang].id == 100) { jineng_fangkuai_shuxing [xx + bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
				}
				if (leiqu_xingzhuang == 12) { 
					if( jineng_fangkuai_shuxing [xx + bianchang + 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
				}
				if (leiqu_xingzhuang == 13) { 
					if( jineng_fangkuai_shuxing [xx - 1].id == 100) { jineng_fangkuai_shuxing [xx - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang + 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang + 1].id = 200;}
				}
				if (leiqu_xingzhuang == 14) { 
					if( jineng_fangkuai_shuxing [xx + bianchang + 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 15) { 
					if( jineng_fangkuai_shuxing [xx - bianchang + 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 16) { 
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - 1].id == 100) { jineng_fangkuai_shuxing [xx - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 17) { 
					if( jineng_fangkuai_shuxing [xx + bianchang].id == 100) { jineng_fangkuai_shuxing [xx + bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
				}
				if (leiqu_xingzhuang == 18) { 
					if( jineng_fangkuai_shuxing [xx + bianchang].id == 100) { jineng_fangkuai_shuxing [xx + bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
				}
				if (leiqu_xingzhuang == 19) { 
					if( jineng_fangkuai_shuxing [xx - 1].id == 100) { jineng_fangkuai_shuxing [xx - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
				}
				if (leiqu_xingzhuang == 20) {
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx - 1].id == 100) { jineng_fangkuai_shuxing [xx - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 21 ) {
					if( jineng_fangkuai_shuxing [xx + bianchang + 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
				}
				if ( leiqu_xingzhuang == 22) {
					if( jineng_fangkuai_shuxing [xx - 1].id == 100) { jineng_fangkuai_shuxing [xx - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 23) {
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx + bianchang].id == 100) { jineng_fangkuai_shuxing [xx + bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx + bianchang + 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang + 1].id = 200;}
				}
				if (leiqu_xingzhuang == 24) {
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx + bianchang].id == 100) { jineng_fangkuai_shuxing [xx + bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
				}
				if (leiqu_xingzhuang == 25) {
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - 1].id == 100) { jineng_fangkuai_shuxing [xx - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 26) {
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang].id == 100) { jineng_fangkuai_shuxing [xx - bianchang].id = 200;}
				}
				if (leiqu_xingzhuang == 27) {
					if( jineng_fangkuai_shuxing [xx + bianchang].id == 100) { jineng_fangkuai_shuxing [xx + bianchang].id = 200;}
					if( jineng_fangkuai_shuxing [xx + 1].id == 100) { jineng_fangkuai_shuxing [xx + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 28) {
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx + bianchang + 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang - 1].id = 200;}
				}
				if (leiqu_xingzhuang == 29) {
					if( jineng_fangkuai_shuxing [xx + bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx + bianchang - 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang + 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang + 1].id = 200;}
					if( jineng_fangkuai_shuxing [xx - bianchang - 1].id == 100) { jineng_fangkuai_shuxing [xx - bianchang - 1].id = 200;}
				}
			}

		}
		// Random walls go in after the pattern walls. tianjia_jineng_fangkuai rejects any spot
		// whose eight neighbours hold a wall or whose surroundings hold a special tile, so no
		// random wall touches another wall or sits beside a special tile.
		for (int i = 0; i < qiang_zongliang; i++) {
			tianjia_jineng_fangkuai (1, 200);
		}
		// Every tile in the area, walls included, gets lv = the number of walls directly above,
		// below, left and right of it; walls on +1 and -bianchang give 2. Tiles with id 0 form the
		// margin and are skipped, so the tiles counted here lie far enough inside for the ±1 and
		// ±bianchang lookups to stay in the array.
		for (int xx = 0; xx < bianchang * bianchang; xx++) {
			if (jineng_fangkuai_shuxing [xx].id == 0) {
				continue;
			}
			jineng_fangkuai_shuxing [xx].lv = 0;						
			if (jineng_fangkuai_shuxing [xx + bianchang].id == 200) {
				jineng_fangkuai_shuxing [xx].lv = jineng_fangkuai_shuxing [xx].lv + 1;
			}
			if (jineng_fangkuai_shuxing [xx - bianchang].id == 200) {
				jineng_fangkuai_shuxing [xx].lv = jineng_fangkuai_shuxing [xx].lv + 1;
			}	
			if (jineng_fangkuai_shuxing [xx + 1].id == 200) {
				jineng_fangkuai_shuxing [xx].lv = jineng_fangkuai_shuxing [xx].lv + 1;
			}	
			if (jineng_fangkuai_shuxing [xx - 1].id == 200) {
				jineng_fangkuai_shuxing [xx].lv = jineng_fangkuai_shuxing [xx].lv + 1;
			}			
		}
	    // Turns the neighbours of opened tiles, such as the center start tile, clickable.
	    xianshi_kedianjifangkuai ();

	}

	/// <summary>
	/// Tries up to 10000 random indices to put id and lv on one plain (id 100) tile, stopping at
	/// the first index that passes every check. If none passes, nothing is placed and nothing is
	/// reported.
	/// </summary>
	public void tianjia_jineng_fangkuai (int lv, int id)
	{
		for (int i = 0; i < 10000; i++) {
			int weizhi;
			// Any board index can be drawn; margin tiles (id 0) and already used tiles fail the id
			// 100 test and cost a try.
			weizhi = r (0, bianchang * bianchang - 1);
			if (jineng_fangkuai_shuxing [weizhi].id== 100) { 
				int zhongxin = bianchang * bianchang / 2;
				// Keeps the 13-cell diamond around the start tile free: the center, two steps each
				// way along the row, two rows up and down, and the four diagonals.
				if (weizhi == zhongxin || weizhi == zhongxin + 1 || weizhi == zhongxin + 2 || weizhi == zhongxin - 1 || weizhi == zhongxin - 2
					|| weizhi == zhongxin + bianchang || weizhi == zhongxin + bianchang * 2 || weizhi == zhongxin + bianchang + 1
					|| weizhi == zhongxin + bianchang - 1 || weizhi == zhongxin - bianchang || weizhi == zhongxin - bianchang * 2
					|| weizhi == zhongxin - bianchang + 1 || weizhi == zhongxin - bianchang - 1) {
					continue;
				}
				// Special tiles (id above 499) must not touch the edge of the area, so any
				// orthogonal neighbour with id 0 rejects the spot. Walls (id 200) skip this check.
				if (id > 499) {
					if (jineng_fangkuai_shuxing [weizhi + 1].id == 0 || jineng_fangkuai_shuxing [weizhi - 1].id == 0
					    || jineng_fangkuai_shuxing [weizhi + bianchang].id == 0
					    || jineng_fangkuai_shuxing [weizhi - bianchang].id == 0) {
					    continue;
					}
				}
				//周围8格没有墙
				if (jineng_fangkuai_shuxing [weizhi + 1].id == 200 || jineng_fangkuai_shuxing [weizhi - 1].id == 200
					|| jineng_fangkuai_shuxing [weizhi + bianchang].id == 200 || jineng_fangkuai_shuxing [weizhi - bianchang].id == 200
					|| jineng_fangkuai_shuxing [weizhi + bianchang + 1].id == 200 || jineng_fangkuai_shuxing [weizhi + bianchang - 1].id == 200 
					|| jineng_fangkuai_shuxing [weizhi - bianchang + 1].id == 200 || jineng_fangkuai_shuxing [weizhi - bianchang - 1].id == 200){
					continue;
				}
				//周围12格内没有其他雷区方块
				if (jineng_fangkuai_shuxing [weizhi + 1].id > 499 || jineng_fangkuai_shuxing [weizhi - 1].id > 499
				    || jineng_fangkuai_shuxing [weizhi - 2].id > 499 || jineng_fangkuai_shuxing [weizhi + 2].id > 499 || jineng_fangkuai_shuxing [weizhi + bianchang].id > 499
					|| jineng_fangkuai_shuxing [weizhi - bianchang].id > 499 || jineng_fangkuai_shuxing [weizhi + bianchang*2].id > 499 || jineng_fangkuai_shuxing [weizhi - bianchang*2].id > 499
					|| jineng_fangkuai_shuxing [weizhi + bianchang + 1].id > 499 || jineng_fangkuai_shuxing [weizhi + bianchang - 1].id > 499 
					|| jineng_fangkuai_shuxing [weizhi - bianchang + 1].id > 499 || jineng_fangkuai_shuxing [weizhi - bianchang - 1].id > 499) {
					// The check below also applies to walls, so a random wall never lands within
					// this reach of a special tile. Because it tests id above 499, the id 1000
					// tile placed first also keeps later specials away.
					continue;
				}
				//开启格子
				jineng_fangkuai_shuxing [weizhi].id = id;
				jineng_fangkuai_shuxing [weizhi].lv = lv;
				// Leaves the loop after one placement, so each call adds at most one tile.
				break;
			}
		}
	}

	/// <summary>
	/// Raises each of the four orthogonal neighbours of weizhi to at least lv and never lowers one.
	/// Row neighbours are bounds-checked against the array. On the first column (weizhi % bianchang
	/// == 0) only the right neighbour is touched, and on the last column only the left, so nothing
	/// wraps to another row. With bianchang 25, weizhi 50 is on the first column, so 51, 25 and 75
	/// are raised.
	/// </summary>
	public void dengji_shan (int weizhi, int lv)
	{
		int xiayihang = weizhi + bianchang;
		if (xiayihang < bianchang * bianchang && jineng_fangkuai_shuxing [xiayihang].lv < lv) {
			jineng_fangkuai_shuxing [xiayihang].lv = lv;
		}
		int shangyihang = weizhi - bianchang;
		if (shangyihang >= 0 && jineng_fangkuai_shuxing [shangyihang].lv < lv) {
			jineng_fangkuai_shuxing [shangyihang].lv = lv;
		}
		if (weizhi % bianchang == 0) {
			if (jineng_fangkuai_shuxing [weizhi + 1].lv < lv) {
				jineng_fangkuai_shuxing [weizhi + 1].lv = lv;
			}
		} else if ((weizhi + 1) % bianchang == 0) {
			if (jineng_fangkuai_shuxing [weizhi - 1].lv < lv) {
				jineng_fangkuai_shuxing [weizhi - 1].lv = lv;
			}
		} else {
			if (jineng_fangkuai_shuxing [weizhi + 1].lv < lv) {
				jineng_fangkuai_shuxing [weizhi + 1].lv = lv;
			}
			if (jineng_fangkuai_shuxing [weizhi - 1].lv < lv) {
				jineng_fangkuai_shuxing [weizhi - 1].lv = lv;
			}
		}
	}

	/// <summary>
	/// Runs a single pass in index order. Tiles just set to 1 are not 3, so opening spreads only
	/// one step per call. Values of 1 or more, including 2 and 3, are left as they are, and row
	/// ends are handled as in dengji_shan.
	/// </summary>
	public void xianshi_kedianjifangkuai ()
	{
		//出现可点击格子，周围格子4个变成可点击状态

		for (int xx = 0; xx < bianchang * bianchang; xx++) {
			if (jineng_fangkuai_shuxing [xx].zhuangtai == 3) {
				int xiayihang = xx + bianchang;
				if (xiayihang < bianchang * bianchang && jineng_fangkuai_shuxing [xiayihang].zhuangtai < 1) {
					jineng_fangkuai_shuxing [xiayihang].zhuangtai = 1;
				}
				int shangyihang = xx - bianchang;
				if (shangyihang >= 0 && jineng_fangkuai_shuxing [shangyihang].zhuangtai < 1) {
					jineng_fangkuai_shuxing [shangyihang].zhuangtai = 1;
				}
				if (xx % bianchang == 0) {
					if (jineng_fangkuai_shuxing [xx + 1].zhuangtai < 1) {
						jineng_fangkuai_shuxing [xx + 1].zhuangtai = 1;
					}
				} else if ((xx + 1) % bianchang == 0) {
					if (jineng_fangkuai_shuxing [xx - 1].zhuangtai < 1) {
						jineng_fangkuai_shuxing [xx - 1].zhuangtai = 1;
					}
				} else {
					if (jineng_fangkuai_shuxing [xx + 1].zhuangtai < 1) {
						jineng_fangkuai_shuxing [xx + 1].zhuangtai = 1;
					}
					if (jineng_fangkuai_shuxing [xx - 1].zhuangtai < 1) {
						jineng_fangkuai_shuxing [xx - 1].zhuangtai = 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Sets id 0 on every tile within jiange of any side, leaving a centered square of side
	/// 2*daxiao+1. Example: daxiao 4 gives jiange (25 - 9) / 2 = 8, so rows and columns 8 to 16
	/// remain.
	/// </summary>
	public void chongzhi_bianjie (int daxiao)
	{
		//清除边界
		int jiange;
		jiange = (bianchang - (daxiao * 2 + 1)) / 2;

		for (int i = 0; i < bianchang * bianchang; i++) { 
			if (i % bianchang < jiange) { jineng_fangkuai_shuxing [i].id = 0;}
			if (i % bianchang >= bianchang - jiange) { jineng_fangkuai_shuxing [i].id = 0;}
			if (i < bianchang * jiange) { jineng_fangkuai_shuxing [i].id = 0;}
			if (i >= bianchang * (bianchang - jiange)) { jineng_fangkuai_shuxing [i].id = 0;}
		}
	}

	/// <summary>
	/// Handles the mouse each frame, skipped while youxi.jiesuanzhong is set. A cursor within 1
	/// percent of a screen edge scrolls the camera rig by 0.11 per frame, clamped to x
	/// 5..bianchang-6 and y 4..bianchang-5 (5..19 and 4..20 with 25). Clicks only count in the left
	/// 70 percent of the screen.
	/// </summary>
	public void shubiao_zhixing ()
	{
		if (youxi.jiesuanzhong) return;
		float x = Input.mousePosition.x / Screen.width;
		float y = Input.mousePosition.y / Screen.height;
		Vector3 weizhi;
		if (x < 0.01f) {
			weizhi = cam_zujian.transform.localPosition;
			weizhi.x -= 0.11f;
			cam_zujian.transform.localPosition = weizhi;
			if (cam_zujian.transform.localPosition.x < 5) { weizhi = cam_zujian.transform.localPosition; weizhi.x = 5; cam_zujian.transform.localPosition = weizhi;}
		} else if (x > 0.99f) {
			weizhi = cam_zujian.transform.localPosition;
			weizhi.x += 0.11f;
			cam_zujian.transform.localPosition = weizhi;
			if (cam_zujian.transform.localPosition.x > bianchang - 6) { weizhi = cam_zujian.transform.localPosition; weizhi.x = bianchang - 6; cam_zujian.transform.localPosition = weizhi;}
		}
		if (y < 0.01f) {
			weizhi = cam_zujian.transform.localPosition;
			weizhi.y -= 0.11f;
			cam_zujian.transform.localPosition = weizhi;
			if (cam_zujian.transform.localPosition.y < 4) { weizhi = cam_zujian.transform.localPosition; weizhi.y = 4; cam_zujian.transform.localPosition = weizhi;}
		} else if (y > 0.99f) {
			weizhi = cam_zujian.transform.localPosition;
			weizhi.y += 0.11f;
			cam_zujian.transform.localPosition = weizhi;
			if (cam_zujian.transform.localPosition.y > bianchang - 5) { weizhi = cam_zujian.transform.localPosition; weizhi.y = bianchang - 5; cam_zujian.transform.localPosition = weizhi;}
		}
		if (x < 0.7f) {
			if (Input.GetMouseButtonDown (0)) {
				if (Physics.Raycast (cam.ScreenPointToRay (Input.mousePosition), out hit, 1000)) {
					// Left clicks act only on colliders tagged ditu.
					if (hit.collider.tag != "ditu" ) return;
					// Left clicks are checked in this order. A marked tile is unmarked first;
					// otherwise a full backpack only shows the popup. Otherwise a click on the
					// already selected tile calls its xiaochu, and a click on any other tile just
					// selects it, so acting on a tile takes two clicks.
					if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).dangqian_biaoji == 1) {
						((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).biaoji = 0;
					} else if (youxi.zhuangbei.dangqian_beibao_shuliang >= youxi.zhuangbei.beibao_shuliang) {
						xianshi_tankuang_beibaoman ();
					} else if (dangqianxuanzhong == ((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).bianhao) {
						((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).xiaochu ();
					} else {
						dangqianxuanzhong = ((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).bianhao;
					}
				}
			} else if (Input.GetMouseButtonDown (1)) {
				// Right click toggles the mark (biaoji) only on tiles with zhuangtai 1, using
				// dangqian_biaoji to decide between 1 and 0.
				if (Physics.Raycast (cam.ScreenPointToRay (Input.mousePosition), out hit, 1000)) {
					if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).zhuangtai == 1) {
						if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).dangqian_biaoji == 0) {
							((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).biaoji = 1;
						} else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).dangqian_biaoji == 1) {
							((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).biaoji = 0;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Runs only after youxi.wancheng_loading is set. Each show call comes before its hide call, so
	/// a hovered hint resets its counter to 5 before the same frame decrements it, and it stays
	/// visible while hovered.
	/// </summary>
	public void Update ()
	{		
		if (youxi.wancheng_loading) {
			gunlun_suofang ();
			shubiao_zhixing ();
			//本体移动
			Vector3 weizhi = xuanzhongkuang.transform.position;
			// Copies the selected tile's world position onto xuanzhongkuang one axis at a time.
			weizhi.x = jineng_fangkuai [dangqianxuanzhong].transform.position.x;
			xuanzhongkuang.transform.position = weizhi;
			weizhi = xuanzhongkuang.transform.position;
			weizhi.y = jineng_fangkuai [dangqianxuanzhong].transform.position.y;
			xuanzhongkuang.transform.position = weizhi;
			weizhi = xuanzhongkuang.transform.position;
			weizhi.z = jineng_fangkuai [dangqianxuanzhong].transform.position.z;
			xuanzhongkuang.transform.position = weizhi;

			//输赢状态判断

			saolei_siwang_panduan ();

			xianshi_jinengxuanfu();
			yincang_jinengxuanfu();

			xianshi_wanfaxuanfu();
			yincang_wanfaxuanfu();

			yincang_tankuang_beibaoman();
			
		}
	}

	/// <summary>
	/// Adds the amount to the field of view and clamps the result to 25..70 degrees; a negative
	/// amount zooms in.
	/// </summary>
	public void xiangji_suofang (float suofangliang)
	{
		cam.fieldOfView += suofangliang;
		if (cam.fieldOfView < 25)
			cam.fieldOfView = 25;
		if (cam.fieldOfView > 70)
			cam.fieldOfView = 70;
	}

	/// <summary>
	/// Scrolling up narrows the view by 3.1 degrees in each frame with scroll input; scrolling down
	/// widens it.
	/// </summary>
	public void gunlun_suofang ()
	{
		if (Input.GetAxis ("Mouse ScrollWheel") == 0)
			return;
		if (Input.GetAxis ("Mouse ScrollWheel") > 0) {
			xiangji_suofang (-3.1f);
		} else {
			xiangji_suofang (3.1f);
		}
	}

	/// <summary>
	/// When all four party members have zhuangtai "siwang" and no settlement is running, pauses the
	/// game and asks the UI to show the defeat window.
	/// </summary>
	public void saolei_siwang_panduan ()
	{
		if (youxi.p0shuxing.zhuangtai == "siwang" && youxi.p1shuxing.zhuangtai == "siwang" 
		    && youxi.p2shuxing.zhuangtai == "siwang" && youxi.p3shuxing.zhuangtai == "siwang" &&!youxi.jiesuanzhong) {
			youxi.zanting = true;
			youxi.uigongneng.zhixing ("xianshi_zhandousiwang_chuangkou");
		}
	}

	/// <summary>
	/// Shows the skill hint over a hovered tile whose zhuangtai is above 1 and whose id is above
	/// 10000. It scales the hint to 1.8, places it on the tile 2 units lower in z and loads the
	/// texture ui_jinengtishi/&lt;language&gt;/&lt;id&gt;.
	/// </summary>
	public void xianshi_jinengxuanfu ()
	{
		if (Physics.Raycast (cam.ScreenPointToRay (Input.mousePosition), out hit, 1000) && (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).zhuangtai > 1 && ((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id > 10000)) {			
			jinengxuanfu_jishi = 5; 
			Vector3 suofang = jineng_xuanfu.transform.localScale;
			suofang.x = 1.8f;
			jineng_xuanfu.transform.localScale = suofang;
			suofang = jineng_xuanfu.transform.localScale;
			suofang.y = 1.8f;
			jineng_xuanfu.transform.localScale = suofang;
			Vector3 weizhi = jineng_xuanfu.transform.position;
			weizhi.x = hit.collider.transform.position.x;
			jineng_xuanfu.transform.position = weizhi;
			weizhi = jineng_xuanfu.transform.position;
			weizhi.y = hit.collider.transform.position.y;
			jineng_xuanfu.transform.position = weizhi;
			weizhi = jineng_xuanfu.transform.position;
			weizhi.z = hit.collider.transform.position.z - 2;
			jineng_xuanfu.transform.position = weizhi;
			((MeshRenderer)jineng_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_jinengtishi/" + youxi.yuyanid + "/" + ((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id);
		}
	}

	/// <summary>
	/// Once the countdown reaches 0, halves the hint's x and y scale every frame until x is at most
	/// 0.001; starting from 1.8, that takes 11 frames.
	/// </summary>
	public void yincang_jinengxuanfu ()
	{
		jinengxuanfu_jishi --;
		if (jinengxuanfu_jishi <= 0) {
			if (jineng_xuanfu.transform.localScale.x > 0.001f) { 
				Vector3 suofang = jineng_xuanfu.transform.localScale;
				suofang.x = jineng_xuanfu.transform.localScale.x * 0.5f;
				jineng_xuanfu.transform.localScale = suofang;
				suofang = jineng_xuanfu.transform.localScale;
				suofang.y = jineng_xuanfu.transform.localScale.y * 0.5f;
				jineng_xuanfu.transform.localScale = suofang;
			}			
		}
	}

	/// <summary>
	/// Any hit resets the hint countdown, and the texture follows the tile's zhuangtai. Zhuangtai 1
	/// shows caozuo_tishi0, and 2 shows caozuo_tishi9 for id 1000 and caozuo_tishi1 otherwise. For
	/// zhuangtai 3 the choice goes by id: a plain id 100 tile shows youdilei plus its lv, which
	/// tianjia_jineng set to the adjacent wall count. Ids with no case, such as 10000 or 20000,
	/// keep the previous texture.
	/// </summary>
	public void xianshi_wanfaxuanfu ()
	{
		if (Physics.Raycast (cam.ScreenPointToRay (Input.mousePosition), out hit, 1000)) {			
			wanfaxuanfu_jishi = 5;
			if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).zhuangtai == 1) {
				((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi0");
			}else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).zhuangtai == 2) {
				if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id == 1000) {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi9");
				} else {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi1");
				}							
			}else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).zhuangtai == 3) {
				if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id == 100) {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/youdilei" + ((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).lv);
				} else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id == 200) {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi2");
				} else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id == 500) {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi3");
				} else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id == 600) {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi4");
				} else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id == 700) {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi5");
				} else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id == 1000) {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi6");
				} else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id > 10000 && ((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id < 20000) {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi7");
				} else if (((jinengfangkuai_jiaoben)hit.collider.GetComponent ("jinengfangkuai_jiaoben")).id > 20000) {
					((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/caozuo_tishi3");

				}
			}
		}
	}

	/// <summary>
	/// Once the countdown reaches 0, loads the touming texture every frame until a hit resets the
	/// countdown.
	/// </summary>
	public void yincang_wanfaxuanfu ()
	{
		wanfaxuanfu_jishi --;
		if (wanfaxuanfu_jishi <= 0) {	
			((MeshRenderer)youxi.zhuangbei.wanfatishi_xuanfukuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_wenzi/" + youxi.yuyanid + "/touming");	
		}
	}

	/// <summary>
	/// Loads leiqu/&lt;pattern number&gt;, so leiqu_xingzhuang must already be chosen or restored
	/// before this call.
	/// </summary>
	public void xianshi_leiqu_tishi ()
	{
		((MeshRenderer)youxi.zhuangbei.leiqu_tishikuang.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("leiqu/" + leiqu_xingzhuang);
	}

	/// <summary>
	/// Opens the backpack-full popup at scale 0.5 for 180 frames and sets bunengdianji;
	/// yincang_tankuang_beibaoman shrinks it afterwards.
	/// </summary>
	public void xianshi_tankuang_beibaoman ()
	{
		bunengdianji = true;
		tankuang_jishi = 180;
		Vector3 suofang = youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale;
		suofang.x = 0.5f;
		youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale = suofang;
		suofang = youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale;
		suofang.y = 0.5f;
		youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale = suofang;
		((MeshRenderer)youxi.zhuangbei.beibaoman_tankuangtishi.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_beibaotishi/" + youxi.yuyanid + "/beibaoman_tankuangtishi");
	}

	/// <summary>
	/// Once the 180-frame countdown is over, multiplies the popup's x and y scale by 0.8 every
	/// frame, with no lower limit, while the counter keeps decreasing.
	/// </summary>
	public void yincang_tankuang_beibaoman ()
	{
		tankuang_jishi --;
		if (tankuang_jishi <= 0) {
			Vector3 suofang = youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale;
			suofang.x = youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale.x * 0.8f;
			youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale = suofang;
			suofang = youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale;
			suofang.y = youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale.y * 0.8f;
			youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale = suofang;
		} 
	}

	/// <summary>
	/// Spawns the model (shengcheng_jiqiren) of every tile whose zhuangtai is 2, using the same
	/// loop as huanyuan_shengchengmoxing.
	/// </summary>
	public void zairu_shengchengmoxing ()
	{
		//挑战时生成模型
		var ii = 0;
		for (ii= 0; ii < jineng_shuliang; ii++) {
			if (jineng_fangkuai_shuxing [ii].zhuangtai == 2) {
				jineng_fangkuai_shuxing [ii].shengcheng_jiqiren ();
			}
		}
	}

	/// <summary>
	/// Reuses the backpack-full popup object and its countdown with the weiwancheng_zhandou
	/// texture. It leaves bunengdianji unchanged.
	/// </summary>
	public void xianshi_xialoutishi ()
	{
		tankuang_jishi = 180;
		Vector3 suofang = youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale;
		suofang.x = 0.5f;
		youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale = suofang;
		suofang = youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale;
		suofang.y = 0.5f;
		youxi.zhuangbei.beibaoman_tankuangtishi.transform.localScale = suofang;
		((MeshRenderer)youxi.zhuangbei.beibaoman_tankuangtishi.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu ("ui_beibaotishi/" + youxi.yuyanid + "/weiwancheng_zhandou");
	}

	/// <summary>
	/// Rewrites the selected tile after a battle and opens it. Unless the tile is the id 1000 tile,
	/// the result id maps as follows: above 1.5e18 gives 600, above 1e18 gives 500, above 100000
	/// gives 700, between 10000 and 30000 is kept as the id, and anything else leaves the tile's id
	/// unchanged. Example: 15000 becomes the tile id, while 50000 changes nothing.
	/// </summary>
	public void zhandouhou_xiugai_gezi (long id)
	{

		if (jineng_fangkuai_shuxing [dangqianxuanzhong].id != 1000) {
			if (id > 1500000000000000000L) {
				jineng_fangkuai_shuxing [dangqianxuanzhong].id = 600;
			} else if (id > 1000000000000000000L) {
				jineng_fangkuai_shuxing [dangqianxuanzhong].id = 500;
			} else if (id > 100000) {
				jineng_fangkuai_shuxing [dangqianxuanzhong].id = 700;
			} else if (id > 10000 && id < 30000) {
				jineng_fangkuai_shuxing [dangqianxuanzhong].id = (int)id;
			}
		}
		// Opens the selected tile and its neighbours whatever the mapping above did.
		qiehuan_zhuangtai3();
		// Clearing the id 1000 tile reveals every other special tile on the board.
		if (jineng_fangkuai_shuxing [dangqianxuanzhong].id == 1000) {
				xianshi_zhandou_gezi ();	
				//周围格子雷仙灵出现			
			int xueliang_baifenbi;
			// Party health as a whole percent: summed hp over summed max hp, times 100, floored.
			// For example, 300 of 400 gives 75.
			xueliang_baifenbi = (int)Mathf.Floor ((youxi.p_shuxing[0].hp+youxi.p_shuxing[1].hp+youxi.p_shuxing[2].hp+youxi.p_shuxing[3].hp)/(youxi.p_shuxing[0].zuidahp+youxi.p_shuxing[1].zuidahp+youxi.p_shuxing[2].zuidahp+youxi.p_shuxing[3].zuidahp)*100);
			bool xianlingshifoucunzai;
			xianlingshifoucunzai = false;
			if (youxi.jilu.dangqian_jiluwenjian == 1) {
				if (youxi.jilu.jilu1_yincang == 1) {
					xianlingshifoucunzai = true;
				}
			} else if (youxi.jilu.dangqian_jiluwenjian == 2) {
				if (youxi.jilu.jilu2_yincang == 1) {
					xianlingshifoucunzai = true;
				}
			} else if (youxi.jilu.dangqian_jiluwenjian == 3) {
				if (youxi.jilu.jilu3_yincang == 1) {
					xianlingshifoucunzai = true;
				}
			}
			// With the slot's yincang flag at 1, the chance is (percent + 1) / 101, because
			// r(0,100) is inclusive: 76/101 at 75 percent, and certain at 100. The hidden room
			// takes the first plain neighbour in the order +1, -1, +bianchang, -bianchang; if none
			// has id 100, nothing opens.
			if ( xianlingshifoucunzai && r(0,100) <= xueliang_baifenbi) {
					int hou_weizhi = dangqianxuanzhong + 1;
					int qian_weizhi = dangqianxuanzhong - 1;
					int xiayihang = dangqianxuanzhong + bianchang;
					int shangyihang = dangqianxuanzhong - bianchang;
					if(jineng_fangkuai_shuxing[hou_weizhi].id == 100){
						kaiqi_yincang_fangjian(hou_weizhi);
					}else if(jineng_fangkuai_shuxing[qian_weizhi].id == 100){
						kaiqi_yincang_fangjian(qian_weizhi);
					}else if(jineng_fangkuai_shuxing[xiayihang].id == 100){
						kaiqi_yincang_fangjian(xiayihang);
					}else if(jineng_fangkuai_shuxing[shangyihang].id == 100){
						kaiqi_yincang_fangjian(shangyihang);
					}			
			}
		}	
	}

	/// <summary>
	/// Reveals each tile with id above 499, except id 1000, that is not already zhuangtai 2 or 3.
	/// It marks the tile 2, spawns its model, plays the reveal sound and fires five effects at its
	/// position, so the sound plays once per revealed tile.
	/// </summary>
	public void xianshi_zhandou_gezi ()
	{
		for (int bb = 0; bb < jineng_shuliang; bb++) {
			if (jineng_fangkuai_shuxing [bb].id == 1000) {
				continue;
			}
			if (jineng_fangkuai_shuxing [bb].id > 499) {
				if (jineng_fangkuai_shuxing [bb].zhuangtai != 3 && jineng_fangkuai_shuxing [bb].zhuangtai != 2) {
					jineng_fangkuai_shuxing [bb].zhuangtai = 2;
					jineng_fangkuai_shuxing [bb].shengcheng_jiqiren ();
					bofang_caileiyinxiao();
					youxi.fashezidan (0, "texiao", "xianshibaozha2", 0, 0, 15, jineng_fangkuai_shuxing [bb].px (), jineng_fangkuai_shuxing [bb].py (), -0.2f, 1, 0, 1, 0, 0.05f, 0, 0, 0, 0, 0, 1, 1, 0.15f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 0, 0, 0, 0, 1, 10, 0, 0);
					youxi.fashezidan (0, "texiao", "xianshibaozha3", 0, 0, 9, jineng_fangkuai_shuxing [bb].px (), jineng_fangkuai_shuxing [bb].py () - 0.5f, -0.3f, 1, 0, 1, 0, 0.02f, 0, 0, 0, 0, 0, 2, 1, 0.35f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 0, 0, 0, 0, 1, 8, 0, 0);
					youxi.fashezidan (0, "texiao", "xianshibaozha1", 0, 0, 35, jineng_fangkuai_shuxing [bb].px (), jineng_fangkuai_shuxing [bb].py (), -0.2f, 1, 0, 360, 0, 0.02f, -0.001f, 0, 0, 0, 0, r (185, 285) * 0.01f, 1, 0.01f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, r (-1, 1), 0, 0, 0, 1, 30, 0, 0);
					youxi.fashezidan (0, "texiao", "xianshibaozha4", 0, 0, 65, jineng_fangkuai_shuxing [bb].px (), jineng_fangkuai_shuxing [bb].py () + 0.5f, -0.2f, 1, r (-80, 80), 360, 0, 0.01f, 0, 0, 0, 0, 0, r (160, 260) * 0.01f, 1, 0.05f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, r (-1, 1), 0, 0, 0, 1, 20, 0, 0.02f);
					youxi.fashezidan (0, "texiao", "xianshibaozha4", 0, 0, 65, jineng_fangkuai_shuxing [bb].px (), jineng_fangkuai_shuxing [bb].py () + 0.5f, -0.2f, 1, r (-80, 80), 360, 0, 0.01f, 0, 0, 0, 0, 0, r (160, 260) * 0.01f, 1, 0.05f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, r (-1, 1), 0, 0, 0, 1, 20, 0, 0.02f);
				}
			}
		}

	}

	/// <summary>
	/// Turns the given tile into a hidden room: zhuangtai 2 and id 900. It spawns the tile's model,
	/// plays its sound and fires six effects at the tile, the last four with randomized parameters.
	/// </summary>
	public void kaiqi_yincang_fangjian (int weizhi)
	{
		jineng_fangkuai_shuxing [weizhi].zhuangtai = 2;
		jineng_fangkuai_shuxing [weizhi].id = 900;
		jineng_fangkuai_shuxing [weizhi].shengcheng_jiqiren ();
		yincangguan_yinxiao.Play ();
		youxi.fashezidan (0, "texiao", "yincangtexiao1", 0, 0, 15, jineng_fangkuai_shuxing [weizhi].px (), jineng_fangkuai_shuxing [weizhi].py ()-0.5f, -0.3f, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0, 2, 1, 0.1f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 0, 0, 0, 0, 1, 15, 0, 0);
		youxi.fashezidan (0, "texiao", "yincangtexiao2", 0, 0, 30,jineng_fangkuai_shuxing [weizhi].px (), jineng_fangkuai_shuxing [weizhi].py ()-0.5f, -0.3f, 1, 0, 1, 0, 0, 0, 0, 0, 0, 0, 3, 1, 0.3f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 8, 0, 0, 0, 1, 25, 0, 0);
		youxi.fashezidan (1, "texiao", "yincangtexiao3", 0, 0, 10, jineng_fangkuai_shuxing [weizhi].px (), jineng_fangkuai_shuxing [weizhi].py ()-0.5f, -0.3f, 3, r (-35, -15), r (330, 360), 0, (r (50, 60)) * 0.02f, -0.05f, 0, 0, 0, 0, r (14, 15), 1, -1.4f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 0, 0, 0, 0, 1, 10, 0, 0);
		youxi.fashezidan (1, "texiao", "yincangtexiao3", 0, 0, 10, jineng_fangkuai_shuxing [weizhi].px (), jineng_fangkuai_shuxing [weizhi].py ()-0.5f, -0.3f, 3, r (70, 85), r (330, 360), 0, (r (50, 60)) * 0.02f, -0.05f, 0, 0, 0, 0, r (14, 15), 1, -1.4f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 0, 0, 0, 0, 1, 10, 0, 0);
		youxi.fashezidan (1, "texiao", "yincangtexiao3", 0, 0, 10, jineng_fangkuai_shuxing [weizhi].px (), jineng_fangkuai_shuxing [weizhi].py ()-0.5f, -0.3f, 2, r (15, 30), r (170, 190), 0, (r (50, 60)) * 0.02f, -0.05f, 0, 0, 0, 0, r (14, 15), 1, -1.4f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 0, 0, 0, 0, 1, 10, 0, 0);
		youxi.fashezidan (1, "texiao", "yincangtexiao3", 0, 0, 10, jineng_fangkuai_shuxing [weizhi].px (), jineng_fangkuai_shuxing [weizhi].py ()-0.5f, -0.3f, 2, r (100, 125), r (170, 190), 0, (r (50, 60)) * 0.02f, -0.05f, 0, 0, 0, 0, r (14, 15), 1, -1.4f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 0, 0, 0, 0, 1, 10, 0, 0);
	}

	/// <summary>
	/// Removes the selected tile's model, marks the tile opened (zhuangtai 3) and opens its
	/// neighbours.
	/// </summary>
	public void qiehuan_zhuangtai3 ()
	{
		jineng_fangkuai_shuxing [dangqianxuanzhong].cuihui_jiqiren ();
		jineng_fangkuai_shuxing [dangqianxuanzhong].zhuangtai = 3;
		xianshi_kedianjifangkuai ();
	}

	public void bofang_caileiyinxiao ()
	{
		cailei_yinxiao.Play();
	}

	/// <summary>
	/// Restores the board from the loaded record without rebuilding it. Each tile takes its saved
	/// id, zhuangtai, mark and lv by index, so the saved arrays need at least jineng_shuliang
	/// entries. Floor and pattern are then restored, the hint is redrawn and models are respawned
	/// for zhuangtai 2 tiles.
	/// </summary>
	public void duqu_jilu ()
	{
		for (int xx = 0; xx < jineng_shuliang; xx++) {
			jineng_fangkuai_shuxing [xx].duqu_jilu ((int)youxi.jilu.jilu_jinengge_id [xx], (int)youxi.jilu.jilu_jinengge_zhuangtai [xx], (int)youxi.jilu.jilu_jinengge_biaoji [xx], (int)youxi.jilu.jilu_jinengge_lv [xx]);
		}
		ditudengji = (int)youxi.jilu.jilu_ditudengji;
		leiqu_xingzhuang = (int)youxi.jilu.jilu_leiqu_xingzhuang;
		xianshi_leiqu_tishi ();

		huanyuan_shengchengmoxing();

	}

	public void huanyuan_shengchengmoxing ()
	{
		var ii = 0;
		for (ii= 0; ii < jineng_shuliang; ii++) {
			if (jineng_fangkuai_shuxing [ii].zhuangtai == 2) {
				jineng_fangkuai_shuxing [ii].shengcheng_jiqiren ();
			}
		}
	}

	/// <summary>
	/// Finds the scene objects and sounds by name and sizes the board. It must run before
	/// jinengfangkuai_chuangjian, which fills the arrays allocated here, and before Update, which
	/// reads them.
	/// </summary>
	public void Main ()
	{
		youxi = (youxi_jiaoben)GameObject.Find ("youxi").GetComponent ("youxi_jiaoben");
		caizhiqiu = (caizhi_jiaoben)GameObject.Find ("caizhi_jineng").GetComponent ("caizhi_jiaoben");
		xuanzhongkuang = transform.FindChild ("xuanzhongkuang").gameObject;
		bianchang = 25;
		jineng_shuliang = bianchang * bianchang;
		jineng_fangkuai = new GameObject[jineng_shuliang];
		jineng_fangkuai_shuxing = new jinengfangkuai_jiaoben[jineng_shuliang];
		dangqianxuanzhong = bianchang * bianchang / 2;
		jineng_xuanfu = GameObject.Find ("jineng_xuanfu");
		jineng_xuanfukuang = GameObject.Find ("jineng_xuanfukuang");
		bunengdianji = false;
		cailei_yinxiao = (AudioSource)GameObject.Find ("cailei_yinxiao").GetComponent (typeof(AudioSource));
		xiaoichu_yinxiao = (AudioSource)GameObject.Find ("xiaoichu_yinxiao").GetComponent (typeof(AudioSource));
		diaoluo_yinxiao = (AudioSource)GameObject.Find ("diaoluo_yinxiao").GetComponent (typeof(AudioSource));
		yincangguan_yinxiao = (AudioSource)GameObject.Find ("yincangguan_yinxiao").GetComponent (typeof(AudioSource));
		xialou_yinxiao = (AudioSource)GameObject.Find ("xialou_yinxiao").GetComponent (typeof(AudioSource));
	}
}
