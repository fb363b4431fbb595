/*
 * A grid tile component whose state field zhuangtai (0 to 3) drives both its look and what xiaochu
 * does when it is triggered. Update redraws the tile only when zhuangtai differs from
 * dangqianzhuangtai, so chushihua, chongzhi and duqu_jilu set that field to -1 to force a redraw,
 * and the flag object qi is synced the same way through biaoji and dangqian_biaoji. In state 1,
 * tiles with id above 499 move to state 2 and spawn a child marker. Other tiles go to state 3,
 * with item drops, healing, score and effects. In state 2, xiaochu starts a battle through
 * youxi.gk. Main fills the scene references that all other methods use, so it must run before
 * them.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class jinengfangkuai_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;

	public jinengshu_jiaoben jinengshu;

	public caizhi_jiaoben caizhiqiu;

	public jiesuan_shengli_jiaoben jiesuan_shengli;

	public GameObject lv_tubiao;

	public GameObject shanshuo;

	public bool fujia_moxing;

	public GameObject qi;

	/// <summary>
	/// Selects the texture, the marker prefab and the xiaochu branch; 0 hides the tile's renderer.
	/// </summary>
	public int id;

	public int lv;

	public long wupin_id;

	public int youzhandou;

	public int bianhao;

	/// <summary>
	/// Tile state: 0 and 1 use "fangkuai"+state textures, 1 also shows shanshuo, 2 waits for a
	/// battle, and 3 is cleared.
	/// </summary>
	public int zhuangtai;

	/// <summary>
	/// Last zhuangtai drawn by Update; -1 means no state has been drawn yet.
	/// </summary>
	public int dangqianzhuangtai;

	/// <summary>
	/// weili, gongsu, zuidahp and fangyu are set only by chushihua_diejiashuxing and reset by
	/// qingchu_diejiashuxing.
	/// </summary>
	public float weili;

	public float gongsu;

	public float zuidahp;

	public float fangyu;

	public GameObject jiqiren;

	public int dangqian_biaoji;

	public int biaoji;

	public virtual float px()
	{
		return transform.position.x;
	}

	public virtual float py()
	{
		return transform.position.y;
	}

	public virtual float pz()
	{
		return transform.position.z;
	}

	/// <summary>
	/// UnityEngine.Random.Range with ints excludes its max, so the +1 makes r2 inclusive: r(0, 9)
	/// yields 0..9.
	/// </summary>
	public virtual int r(int r1, int r2)
	{
		return UnityEngine.Random.Range(r1, r2 + 1);
	}

	/// <summary>
	/// Returns one of the ten arguments with equal chance, using a roll of r(0, 9).
	/// </summary>
	public virtual long suijishuaguai(long a0, long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long a9)
	{
		int suiji = r(0, 9);
		return (suiji == 0) ? a0 : ((suiji == 1) ? a1 : ((suiji == 2) ? a2 : ((suiji == 3) ? a3 : ((suiji == 4) ? a4 : ((suiji != 5) ? ((suiji == 6) ? a6 : ((suiji == 7) ? a7 : ((suiji != 8) ? ((suiji != 9) ? 0L : a9) : a8))) : a5)))));
	}

	public virtual Texture huoqutietu(string tietumingzi)
	{
		return (Texture)Resources.Load(RuntimeServices.op_Addition("jinengtubiao/", tietumingzi), typeof(Texture));
	}

	public virtual void xiaochu()
	{
		// State 1: the tile is revealed. Tiles with ids above 499 become battle tiles in state 2;
		// all others are cleared to state 3 at once.
		if (zhuangtai == 1)
		{
			if (id > 499)
			{
				zhuangtai = 2;
				shengcheng_jiqiren();
			}
			else
			{
				if (id == 100)
				{
					shua_wupin();
					// Each of the four p_shuxing entries gains 25 hp, capped at its own zuidahp.
					youxi.p_shuxing[0].hp += 25;
					if (youxi.p_shuxing[0].hp > youxi.p_shuxing[0].zuidahp)
					{
						youxi.p_shuxing[0].hp = youxi.p_shuxing[0].zuidahp;
					}
					youxi.p_shuxing[1].hp += 25;
					if (youxi.p_shuxing[1].hp > youxi.p_shuxing[1].zuidahp)
					{
						youxi.p_shuxing[1].hp = youxi.p_shuxing[1].zuidahp;
					}
					youxi.p_shuxing[2].hp += 25;
					if (youxi.p_shuxing[2].hp > youxi.p_shuxing[2].zuidahp)
					{
						youxi.p_shuxing[2].hp = youxi.p_shuxing[2].zuidahp;
					}
					youxi.p_shuxing[3].hp += 25;
					if (youxi.p_shuxing[3].hp > youxi.p_shuxing[3].zuidahp)
					{
						youxi.p_shuxing[3].hp = youxi.p_shuxing[3].zuidahp;
					}
					// The score scales with map level, e.g. ditudengji 3 gives 150. It is shown as
					// floating text and added to jilu_defen.
					long defen = 50 * jinengshu.ditudengji;
					youxi.xianshi_dongtaiwenzi(transform.position.x, transform.position.y, RuntimeServices.op_Addition(string.Empty, defen), 2f);
					youxi.jilu.jilu_defen += defen;
				}
				zhuangtai = 3;
				// zhuangtai is already 3 when xiaochu_kedianjifangkuai runs.
				jinengshu.xianshi_kedianjifangkuai();
				// id 200 explodes instead of playing the normal clear effects and sound.
				if (id == 200)
				{
					dilei_baozha();
				}
				else
				{
					youxi.fashezidan(1, "texiao", "dianjitexiao5", 0, 4, 15, transform.position.x, transform.position.y - 0.3f, 0.5f, 3f, r(0, 240), r(240, 360), 0f, 0.13f, -0.0035f, 0f, 0f, 0f, 0f, 0.6f, 0.7f, -0.03f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 8f, 0f, 0, 0, 1, 5f, 0f, 0f);
					youxi.fashezidan(1, "texiao", "dianjitexiao5", 0, 4, 15, transform.position.x, transform.position.y - 0.3f, 0.5f, 3f, r(120, 360), r(240, 360), 0f, 0.14f, -0.0035f, 0f, 0f, 0f, 0f, 0.6f, 0.7f, -0.03f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 8f, 0f, 0, 0, 1, 5f, 0f, 0f);
					youxi.fashezidan(1, "texiao", "dianjitexiao5", 0, 4, 15, transform.position.x, transform.position.y - 0.3f, 0.5f, 3f, r(0, 240), r(240, 360), 0f, 0.15f, -0.0035f, 0f, 0f, 0f, 0f, 0.6f, 0.7f, -0.03f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 8f, 0f, 0, 0, 1, 5f, 0f, 0f);
					youxi.fashezidan(1, "texiao", "dianjitexiao5", 0, 4, 15, transform.position.x, transform.position.y - 0.3f, 0.5f, 3f, r(120, 360), r(240, 360), 0f, 0.16f, -0.0035f, 0f, 0f, 0f, 0f, 0.6f, 0.7f, -0.03f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 8f, 0f, 0, 0, 1, 5f, 0f, 0f);
					youxi.fashezidan(1, "texiao", "dianjitexiao5", 0, 4, 15, transform.position.x, transform.position.y - 0.3f, 0.5f, 3f, r(0, 240), r(240, 360), 0f, 0.13f, -0.0035f, 0f, 0f, 0f, 0f, 0.6f, 0.7f, -0.03f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 8f, 0f, 0, 0, 1, 5f, 0f, 0f);
					youxi.fashezidan(1, "texiao", "dianjitexiao5", 0, 4, 15, transform.position.x, transform.position.y - 0.3f, 0.5f, 3f, r(120, 360), r(240, 360), 0f, 0.16f, -0.0035f, 0f, 0f, 0f, 0f, 0.6f, 0.7f, -0.03f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 8f, 0f, 0, 0, 1, 5f, 0f, 0f);
					youxi.fashezidan(1, "texiao", "dianjitexiao6", 0, 4, 15, transform.position.x, transform.position.y - 0.3f, 0.5f, 1f, r(-120, 120), r(210, 240), 0f, 0.01f, 0f, 0f, 0f, 0f, 0f, 0.7f, 0.8f, -0.02f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 8f, 0f, 0, 0, 1, 5f, 0f, 0f);
					youxi.fashezidan(1, "texiao", "dianjitexiao4", 0, 4, 15, transform.position.x, transform.position.y - 0.3f, 0.5f, 2f, r(-120, 120), r(210, 240), 0f, 0.01f, 0f, 0f, 0f, 0f, 0f, 0.7f, 0.8f, -0.02f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 8f, 0f, 0, 0, 1, 5f, 0f, 0f);
					jinengshu.xiaoichu_yinxiao.Play();
				}
			}
			youxi.jilu.congyouxizhongduqu();
		}
		else if (zhuangtai == 2)
		{
			// The first argument to jinruzhandou is 0 for id 1000, 2 for id 900 and 1 for any
			// other id.
			if (id == 1000)
			{
				youxi.gk.jinruzhandou(0, id);
			}
			else if (id == 900)
			{
				youxi.gk.jinruzhandou(2, id);
				// For id 900, the entry at jinengshu.dangqianxuanzhong gets id 100 before
				// qiehuan_zhuangtai3 is called.
				jinengshu.jineng_fangkuai_shuxing[jinengshu.dangqianxuanzhong].id = 100;
				jinengshu.qiehuan_zhuangtai3();
			}
			else
			{
				youxi.gk.jinruzhandou(1, id);
			}
			youxi.jilu.congyouxizhongduqu();
		}
		else if (zhuangtai == 3 && id == 1000)
		{
			// A cleared id 1000 tile calls xialou; cleared tiles with other ids do nothing.
			jinengshu.xialou();
		}
	}

	public virtual void shua_wupin()
	{
		wupin_id = diaoluo_putongdaoju(jinengshu.ditudengji);
		// Without a drop, a coin flip (r(0, 1) == 0) may award 50 jilu_xingyu, capped at 5000,
		// instead.
		if ((int)wupin_id == SHUXINGID.无物品)
		{
			if (r(0, 1) == 0)
			{
				youxi.jilu.jilu_xingyu += 50L;
				if (youxi.jilu.jilu_xingyu > 5000L)
				{
					youxi.jilu.jilu_xingyu = 5000L;
				}
				youxi.fashezidan(0, "texiao", "xingyu", 0, 78, 200, transform.position.x, transform.position.y, -1.1f, 1f, 0f, 360f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 2.5f, 1f, 0f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 78, 0f, 0f, 0, 0, 1, 0f, 0f, 0.01f * (float)r(10, 20));
			}
		}
		else
		{
			// A real drop goes to the bag, is passed to luolie_jiesuo, plays the drop sound and
			// spawns an effect whose texture name is the item id.
			youxi.zhuangbei.shiqu_jinbeibao(wupin_id);
			youxi.luolie_jiesuo(wupin_id);
			jinengshu.diaoluo_yinxiao.Play();
			youxi.fashezidan(0, "texiao", RuntimeServices.op_Addition(string.Empty, wupin_id), 0, 78, 200, transform.position.x, transform.position.y, -1.1f, 1f, 0f, 360f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 2.5f, 1f, 0f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 78, 0f, 0f, 0, 0, 1, 0f, 0f, 0.01f * (float)r(10, 20));
		}
		// Cleared after use, so wupin_id only holds a value while this method runs.
		wupin_id = SHUXINGID.无物品;
	}

	/// <summary>
	/// A drop needs r(0, 100) &gt;= 85 + 2 × dangqian_daoju_shuliang, out of 101 equally likely
	/// rolls. With 0 items that is 16/101 (about 16%); with 8 or more items the threshold passes
	/// 100 and nothing drops. The level lv chooses one of five tiers (&lt;4, 4–7, 8–11, 12–15,
	/// ≥16), each with its own ten candidates for suijishuaguai. A hit returns the candidate plus
	/// 100000, and a miss returns 0.
	/// </summary>
	public virtual long diaoluo_putongdaoju(int lv)
	{
		int diaoluo_menkan = 85 + youxi.zhuangbei.dangqian_daoju_shuliang * 2;
		return (lv >= 4) ? ((lv >= 8) ? ((lv >= 12) ? ((lv >= 16) ? ((r(0, 100) >= diaoluo_menkan) ? (suijishuaguai(r(51, 56), r(2, 4) * 10 + 1, 3L, 3L, 2L, 2L, 4L, 164L, 4L, 214L) + 100000L) : 0L) : ((r(0, 100) >= diaoluo_menkan) ? (suijishuaguai(r(51, 56), r(2, 4) * 10 + 1, 3L, 3L, 2L, 2L, 4L, 163L, 4L, 213L) + 100000L) : 0L)) : ((r(0, 100) >= diaoluo_menkan) ? (suijishuaguai(r(53, 56), r(2, 4) * 10 + 1, 1L, 3L, 2L, 4L, 2L, 162L, 2L, 212L) + 100000L) : 0L)) : ((r(0, 100) >= diaoluo_menkan) ? (suijishuaguai(r(53, 56), r(2, 4) * 10 + 1, 1L, 2L, 2L, 2L, 2L, 162L, 2L, 212L) + 100000L) : 0L)) : ((r(0, 100) >= diaoluo_menkan) ? (suijishuaguai(1L, 2L, 2L, 2L, 2L, 2L, 161L, 2L, 211L, 51L) + 100000L) : 0L);
	}

	/// <summary>
	/// Places the tile at (X, Y, 0) in local space and sets it to state 0. The -1 makes the next
	/// Update load its textures.
	/// </summary>
	public virtual void chushihua(float X, float Y, int id, int bianhao, int lv)
	{
		Vector3 localPosition = transform.localPosition;
		localPosition.x = X;
		transform.localPosition = localPosition;
		Vector3 localPosition2 = transform.localPosition;
		localPosition2.y = Y;
		transform.localPosition = localPosition2;
		Vector3 localPosition3 = transform.localPosition;
		localPosition3.z = 0;
		transform.localPosition = localPosition3;
		this.bianhao = bianhao;
		this.id = id;
		this.lv = lv;
		zhuangtai = 0;
		dangqianzhuangtai = -1;
		youzhandou = 0;
	}

	/// <summary>
	/// Reuses the tile in place. It destroys any spawned marker, shows the renderer again and hides
	/// the lv icon, shanshuo and the flag, but keeps the position.
	/// </summary>
	public virtual void chongzhi(int id, int lv)
	{
		cuihui_jiqiren();
		((MeshRenderer)GetComponent(typeof(MeshRenderer))).enabled = true;
		Vector3 localPosition = transform.localPosition;
		localPosition.z = 0;
		transform.localPosition = localPosition;
		this.id = id;
		this.lv = lv;
		zhuangtai = 0;
		dangqianzhuangtai = -1;
		youzhandou = 0;
		fujia_moxing = false;
		((MeshRenderer)lv_tubiao.GetComponent(typeof(MeshRenderer))).enabled = false;
		shanshuo.SetActive(false);
		biaoji = 0;
	}

	/// <summary>
	/// Only the four listed ids set a value, and they store the id itself, e.g. id 200100 gives
	/// gongsu = 200100. Any other id leaves all four fields at 0.
	/// </summary>
	public virtual void chushihua_diejiashuxing()
	{
		qingchu_diejiashuxing();
		switch (id)
		{
		case 200000:
			weili = id * 1;
			break;
		case 200100:
			gongsu = id * 1;
			break;
		case 200200:
			zuidahp = id * 1;
			break;
		case 200300:
			fangyu = id * 1;
			break;
		}
	}

	public virtual void qingchu_diejiashuxing()
	{
		weili = 0f;
		gongsu = 0f;
		zuidahp = 0f;
		fangyu = 0f;
	}

	/// <summary>
	/// Picks a random start index among the four p_shuxing entries and walks forward with
	/// wrap-around until it finds one with hp &gt; 0, then calls cailei(10000) on that one only.
	/// Example: start 2, entry 2 at 0 hp, entry 3 alive, so entry 3 is hit. If all four are at 0,
	/// no one is hit, but the effects still play.
	/// </summary>
	public virtual void dilei_baozha()
	{
		jinengshu.bofang_caileiyinxiao();
		int juese_xuhao = r(0, 3);
		for (int i = 0; i < 4; i++)
		{
			if (youxi.p_shuxing[juese_xuhao].hp > 0)
			{
				youxi.p_shuxing[juese_xuhao].cailei(10000);
				break;
			}
			juese_xuhao++;
			if (juese_xuhao > 3)
			{
				juese_xuhao = 0;
			}
		}
		youxi.fashezidan(0, "texiao", "caileibaozha2", 0, 0, 15, transform.position.x, transform.position.y, -0.2f, 1f, 0f, 1f, 0f, 0.05f, 0f, 0f, 0f, 0f, 0f, 1f, 1f, 0.15f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 0f, 0f, 0, 0, 1, 10f, 0f, 0f);
		youxi.fashezidan(0, "texiao", "caileibaozha3", 0, 0, 9, transform.position.x, transform.position.y - 0.5f, -0.3f, 1f, 0f, 1f, 0f, 0.02f, 0f, 0f, 0f, 0f, 0f, 2f, 1f, 0.35f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, 0f, 0f, 0, 0, 1, 8f, 0f, 0f);
		youxi.fashezidan(0, "texiao", "1103_texiao4", 0, 0, 35, transform.position.x, transform.position.y + 0.5f, -0.2f, 1f, 0f, 360f, 0f, 0.02f, -0.001f, 0f, 0f, 0f, 0f, (float)r(185, 285) * 0.01f, 1f, 0.01f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, r(-1, 1), 0f, 0, 0, 1, 30f, 0f, 0f);
		youxi.fashezidan(0, "texiao", "1103_texiao7", 0, 0, 65, transform.position.x, transform.position.y + 0.5f, -0.2f, 1f, r(-80, 80), 360f, 0f, 0.01f, 0f, 0f, 0f, 0f, 0f, (float)r(160, 260) * 0.01f, 1f, 0.05f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, r(-1, 1), 0f, 0, 0, 1, 20f, 0f, 0.02f);
		youxi.fashezidan(0, "texiao", "1103_texiao7", 0, 0, 65, transform.position.x, transform.position.y + 0.5f, -0.2f, 1f, r(-80, 80), 360f, 0f, 0.01f, 0f, 0f, 0f, 0f, 0f, (float)r(160, 260) * 0.01f, 1f, 0.05f, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 79, r(-1, 1), 0f, 0, 0, 1, 20f, 0f, 0.02f);
	}

	/// <summary>
	/// The prefab depends on id (1000, 900 or any other). It is parented to this tile and moved 0.6
	/// toward negative z from it, and fujia_moxing is set so cuihui_jiqiren knows to destroy it.
	/// </summary>
	public virtual void shengcheng_jiqiren()
	{
		if (id == 1000)
		{
			jiqiren = (GameObject)Instantiate(Resources.Load("zhandou_tishi_gaoji"), transform.position, Quaternion.identity);
		}
		else if (id == 900)
		{
			jiqiren = (GameObject)Instantiate(Resources.Load("zhandou_tishi_yincang"), transform.position, Quaternion.identity);
		}
		else
		{
			jiqiren = (GameObject)Instantiate(Resources.Load("zhandou_tishi"), transform.position, Quaternion.identity);
		}
		// Parenting keeps the marker with the tile, and its world position is set again after
		// parenting.
		jiqiren.transform.SetParent(gameObject.transform);
		jiqiren.transform.position = gameObject.transform.position;
		Vector3 position = jiqiren.transform.position;
		position.z = gameObject.transform.position.z - 0.6f;
		jiqiren.transform.position = position;
		jiqiren.name = RuntimeServices.op_Addition("ceshi", id);
		fujia_moxing = true;
	}

	public virtual void cuihui_jiqiren()
	{
		// The flag stops Destroy from running when no marker has been spawned, and stops a second
		// call from destroying twice.
		if (fujia_moxing)
		{
			UnityEngine.Object.Destroy(jiqiren);
			fujia_moxing = false;
		}
	}

	/// <summary>
	/// Changes qi's active state only when biaoji differs from the last applied value, so it runs
	/// at most once per change rather than every frame.
	/// </summary>
	public virtual void beibiaoji()
	{
		if (dangqian_biaoji != biaoji)
		{
			if (biaoji == 0)
			{
				qi.SetActive(false);
			}
			else
			{
				qi.SetActive(true);
			}
			dangqian_biaoji = biaoji;
		}
	}

	/// <summary>
	/// Marker visibility is checked every frame, but the tile's renderers are only rebuilt when
	/// zhuangtai has changed.
	/// </summary>
	public virtual void Update()
	{
		beibiaoji();
		if (dangqianzhuangtai != zhuangtai)
		{
			((MeshRenderer)GetComponent(typeof(MeshRenderer))).enabled = id != 0;
			((MeshRenderer)GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu((zhuangtai < 2) ? RuntimeServices.op_Addition("fangkuai", zhuangtai) : RuntimeServices.op_Addition(string.Empty, id));
			((MeshRenderer)lv_tubiao.GetComponent(typeof(MeshRenderer))).enabled = zhuangtai == 3 && id == 100 && lv > 0;
			((MeshRenderer)lv_tubiao.GetComponent(typeof(MeshRenderer))).material.mainTexture = huoqutietu(RuntimeServices.op_Addition("lv", lv));
			// The lines above pick the texture "fangkuai0" or "fangkuai1" for states below 2 and
			// the id's texture from state 2 on. The lv icon shows only for a cleared (state 3) id
			// 100 tile with lv > 0.
			shanshuo.SetActive(zhuangtai == 1);
			dangqianzhuangtai = zhuangtai;
		}
	}

	/// <summary>
	/// Restores saved values, setting both tracking fields to -1 so that Update redraws the tile
	/// and reapplies the flag on the next frame.
	/// </summary>
	public virtual void duqu_jilu(int id, int zhuangtai, int biaoji, int lv)
	{
		this.zhuangtai = zhuangtai;
		dangqianzhuangtai = -1;
		this.id = id;
		this.lv = lv;
		dangqian_biaoji = -1;
		this.biaoji = biaoji;
	}

	/// <summary>
	/// Finds the youxi, jinengshu, caizhi_jineng and zhandoushengli_chuangkou scene objects by
	/// name, and the lv, shanshuo and qi children. If any of them is missing, these lines fail with
	/// a null reference.
	/// </summary>
	public virtual void Main()
	{
		youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		jinengshu = (jinengshu_jiaoben)GameObject.Find("jinengshu").GetComponent("jinengshu_jiaoben");
		caizhiqiu = (caizhi_jiaoben)GameObject.Find("caizhi_jineng").GetComponent("caizhi_jiaoben");
		jiesuan_shengli = (jiesuan_shengli_jiaoben)GameObject.Find("zhandoushengli_chuangkou").GetComponent("jiesuan_shengli_jiaoben");
		lv_tubiao = gameObject.transform.FindChild("lv").gameObject;
		shanshuo = gameObject.transform.FindChild("shanshuo").gameObject;
		((MeshRenderer)lv_tubiao.GetComponent(typeof(MeshRenderer))).enabled = false;
		shanshuo.SetActive(false);
		fujia_moxing = false;
		qi = gameObject.transform.FindChild("qi").gameObject;
		// -1 makes the first beibiaoji call apply biaoji = 0 and hide qi.
		dangqian_biaoji = -1;
		biaoji = 0;
	}
}
