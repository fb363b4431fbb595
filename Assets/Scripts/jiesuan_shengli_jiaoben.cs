/*
 * Runs the reward screen shown after a won battle. A generator method fills the four-slot
 * diaoluo_bianhao array with drop ids, xianshi_tubiao gives each slot an icon texture and
 * tubiao_weizhi places the four icons in a row. Each frame, Update raycasts from the mouse:
 * hovering a filled icon opens a popup, and clicking one passes its id to shiqu, which applies the
 * reward through youxi and then calls uigongneng.zhixing("jinru_saoleijiemian"). The id's numeric
 * range sets its kind everywhere: 0 is an empty slot, 10000–19999 a skill, 20000–99999 an extra
 * attribute, 100000 and up an item, and ids over 10^18 pack a generated weapon or armor. Main must
 * run first, because it finds the scene objects and allocates diaoluo_bianhao.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class jiesuan_shengli_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;

	/// <summary>
	/// Holds the last mouse raycast result from shubiao_zhixing; xianshi_xuanfukuang reads it to
	/// place the popup, so it is only meaningful right after a successful raycast.
	/// </summary>
	public RaycastHit hit;

	public Camera cam;

	public GameObject xuanfu;

	public GameObject tupian;

	/// <summary>
	/// The four icon objects, one per drop slot. Index i matches diaoluo_bianhao[i] and the child
	/// named "jiesuan_shengli_tubiao" + i.
	/// </summary>
	public GameObject[] jiesuan_shengli_tubiao;

	/// <summary>
	/// Drop id shown in each of the four slots. 0 means the slot is empty and cannot be hovered or
	/// picked.
	/// </summary>
	public long[] diaoluo_bianhao;

	/// <summary>
	/// Frames left before the popup starts shrinking. It is reset to 5 on hover and counted down
	/// every frame.
	/// </summary>
	public int xuanfu_jishi;

	/// <summary>
	/// Twenty skill numbers that beidong_suiji can offer. Main fills them in groups of five.
	/// </summary>
	public int[] keyong;

	/// <summary>
	/// Random.Range excludes its int upper bound, so the +1 makes r2 inclusive; r(0, 3) yields 0,
	/// 1, 2 or 3.
	/// </summary>
	public virtual int r(int r1, int r2)
	{
		int result = UnityEngine.Random.Range(r1, r2 + 1);
		return result;
	}

	/// <summary>
	/// Loads a texture from a Resources path. Callers build the path from a folder prefix plus an
	/// id.
	/// </summary>
	public virtual Texture huoqutietu(string tietumingzi)
	{
		Texture result = (Texture)Resources.Load(RuntimeServices.op_Addition(string.Empty, tietumingzi), typeof(Texture));
		return result;
	}

	public jiesuan_shengli_jiaoben()
	{
		keyong = new int[20];
	}

	/// <summary>
	/// Offers skill upgrades for the four characters. Slot i gets level + 10001 + (i+1)*100, e.g.
	/// character 0 at level 2 gives 10103 and character 3 at level 0 gives 10401. A level of 5 or
	/// more empties the slot. If no character is at level 5, one random slot is cleared, so at most
	/// three offers remain. The "suiji" layout then shuffles the slot positions.
	/// </summary>
	public virtual void zhudong_3()
	{
		diaoluo_bianhao[0] = 0L;
		diaoluo_bianhao[1] = 0L;
		diaoluo_bianhao[2] = 0L;
		diaoluo_bianhao[3] = 0L;
		int manji_shuliang = default(int);
		manji_shuliang = 0;
		for (int i = 0; i < 4; i++)
		{
			if (youxi.zhuangbei.juese_jineng_dengji[i] < 5)
			{
				diaoluo_bianhao[i] = youxi.zhuangbei.juese_jineng_dengji[i] + 10001 + (i * 100 + 100);
			}
			else
			{
				manji_shuliang++;
				diaoluo_bianhao[i] = 0L;
			}
		}
		if (manji_shuliang == 0)
		{
			diaoluo_bianhao[r(0, 3)] = 0L;
		}
		xianshi_tubiao();
		tubiao_weizhi("suiji");
	}

	/// <summary>
	/// Uses the same skill ids as zhudong_3, but cuts the offer down to two. kexuan_xuhao records
	/// which slots hold an offer.
	/// </summary>
	public virtual void zhudong_2()
	{
		diaoluo_bianhao[0] = 0L;
		diaoluo_bianhao[1] = 0L;
		diaoluo_bianhao[2] = 0L;
		diaoluo_bianhao[3] = 0L;
		int kexuan_shuliang = 0;
		long[] kexuan_xuhao = new long[4];
		int i = default(int);
		for (i = 0; i < 4; i++)
		{
			if (youxi.zhuangbei.juese_jineng_dengji[i] < 5)
			{
				diaoluo_bianhao[i] = youxi.zhuangbei.juese_jineng_dengji[i] + 10001 + (i * 100 + 100);
				kexuan_xuhao[kexuan_shuliang] = i;
				kexuan_shuliang++;
			}
			else
			{
				diaoluo_bianhao[i] = 0L;
			}
		}
		int yichu_1 = 0;
		int yichu_2 = 0;
		// With four offers, two distinct slots are cleared: either one of 0/1 plus one of 2/3, or
		// one of 1/2 plus 0 or 3. The two indices can never match, so exactly two offers stay.
		if (kexuan_shuliang > 3)
		{
			if (r(0, 1) == 0)
			{
				yichu_1 = r(0, 1);
				yichu_2 = r(2, 3);
			}
			else
			{
				yichu_1 = r(1, 2);
				yichu_2 = r(0, 1) * 3;
			}
			diaoluo_bianhao[yichu_1] = 0L;
			diaoluo_bianhao[yichu_2] = 0L;
		}
		else if (kexuan_shuliang > 2)
		{
			// With three offers, one of them is picked at random and removed. kexuan_xuhao maps
			// the pick back to its slot.
			int index = r(0, 2);
			diaoluo_bianhao[(int)kexuan_xuhao[index]] = 0L;
		}
		else if (kexuan_shuliang <= 0)
		{
			diaoluo_bianhao[0] = 20004L;
			diaoluo_bianhao[1] = 20005L;
			diaoluo_bianhao[2] = 20006L;
			diaoluo_bianhao[3] = 20007L;
		}
		xianshi_tubiao();
		tubiao_weizhi("yiban_2ge");
	}

	/// <summary>
	/// leixing 0 offers the four hp bonuses 20000–20003, and 1 offers the four attack bonuses
	/// 20004–20007. Any other value leaves every slot 0 and does not refresh the icons or the
	/// layout.
	/// </summary>
	public virtual void ewai_shuxing(int leixing)
	{
		diaoluo_bianhao[0] = 0L;
		diaoluo_bianhao[1] = 0L;
		diaoluo_bianhao[2] = 0L;
		diaoluo_bianhao[3] = 0L;
		if (leixing == 0)
		{
			diaoluo_bianhao[0] = 20000L;
			diaoluo_bianhao[1] = 20001L;
			diaoluo_bianhao[2] = 20002L;
			diaoluo_bianhao[3] = 20003L;
			xianshi_tubiao();
			tubiao_weizhi("yiban");
		}
		else if (leixing == 1)
		{
			diaoluo_bianhao[0] = 20004L;
			diaoluo_bianhao[1] = 20005L;
			diaoluo_bianhao[2] = 20006L;
			diaoluo_bianhao[3] = 20007L;
			xianshi_tubiao();
			tubiao_weizhi("yiban");
		}
	}

	/// <summary>
	/// Offers a single item, chosen by diaoluo_gaojidaoju from the current map level.
	/// </summary>
	public virtual void gaoji_daoju()
	{
		diaoluo_bianhao[0] = diaoluo_gaojidaoju(youxi.jinengshu.ditudengji);
		diaoluo_bianhao[1] = 0L;
		diaoluo_bianhao[2] = 0L;
		diaoluo_bianhao[3] = 0L;
		xianshi_tubiao();
		tubiao_weizhi("yiban_1ge");
	}

	/// <summary>
	/// Generates two weapons and one armor for the current map level. yiban_2ge packs the three
	/// filled slots from the left.
	/// </summary>
	public virtual void shuachu_wuqi()
	{
		diaoluo_bianhao[0] = diaoluo_wuqi(youxi.jinengshu.ditudengji);
		diaoluo_bianhao[1] = diaoluo_wuqi(youxi.jinengshu.ditudengji);
		diaoluo_bianhao[2] = diaoluo_hujia(youxi.jinengshu.ditudengji);
		diaoluo_bianhao[3] = 0L;
		xianshi_tubiao();
		tubiao_weizhi("yiban_2ge");
	}

	public virtual void shauchu_hujia()
	{
		diaoluo_bianhao[0] = diaoluo_hujia(youxi.jinengshu.ditudengji);
		diaoluo_bianhao[1] = 0L;
		diaoluo_bianhao[2] = 0L;
		diaoluo_bianhao[3] = 0L;
		xianshi_tubiao();
		tubiao_weizhi("yiban_1ge");
	}

	/// <summary>
	/// The checks run from the largest range down, so a packed equipment id never falls into the
	/// item branch. For ids over 10^18, id / 10^15 − 1000 gives the icon number stored by
	/// diaoluo_wuqi or diaoluo_hujia. An armor icon number of 500 or more pushes its id past
	/// 1.5×10^18. An id from 30000 to 99999 leaves the old texture in place.
	/// </summary>
	public virtual void xianshi_tubiao()
	{
		for (int i = 0; i < 4; i++)
		{
			if (diaoluo_bianhao[i] == 0)
			{
				(jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu("0");
				continue;
			}
			if (diaoluo_bianhao[i] > 1500000000000000000L)
			{
				(jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition("hujia/", diaoluo_bianhao[i] / 1000000000000000L - 1000));
				continue;
			}
			if (diaoluo_bianhao[i] > 1000000000000000000L)
			{
				(jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition("wuqi/", diaoluo_bianhao[i] / 1000000000000000L - 1000));
				continue;
			}
			if (diaoluo_bianhao[i] >= 100000)
			{
				(jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition("daoju/", diaoluo_bianhao[i]));
				continue;
			}
			if (diaoluo_bianhao[i] >= 10000 && diaoluo_bianhao[i] < 30000)
			{
				(jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition("jinengtubiao_zheng/", diaoluo_bianhao[i]));
			}
		}
	}

	/// <summary>
	/// Sets only the x of each icon's local position. The row runs from -1.8 to 1.8 in steps of
	/// 1.2, and 500 moves an icon out of the row. An unknown mode changes nothing.
	/// </summary>
	public virtual void tubiao_weizhi(string moshi)
	{
		if (moshi == "yiban")
		{
			Vector3 localPosition = jiesuan_shengli_tubiao[0].transform.localPosition;
			localPosition.x = -1.8f;
			jiesuan_shengli_tubiao[0].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[1].transform.localPosition;
			localPosition.x = -0.6f;
			jiesuan_shengli_tubiao[1].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[2].transform.localPosition;
			localPosition.x = 0.6f;
			jiesuan_shengli_tubiao[2].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[3].transform.localPosition;
			localPosition.x = 1.8f;
			jiesuan_shengli_tubiao[3].transform.localPosition = localPosition;
			return;
		}
		if (moshi == "suiji")
		{
			// Picks one of four fixed orders, not a full shuffle. The chosen order lists which
			// slot takes each of the four x positions from left to right.
			int[] shunxu = new int[4];
			int pailie = default(int);
			pailie = 0;
			pailie = r(0, 3);
			if (pailie == 0)
			{
				shunxu[0] = 0;
				shunxu[1] = 1;
				shunxu[2] = 2;
				shunxu[3] = 3;
			}
			else if (pailie == 1)
			{
				shunxu[0] = 3;
				shunxu[1] = 2;
				shunxu[2] = 1;
				shunxu[3] = 0;
			}
			else if (pailie == 2)
			{
				shunxu[0] = 2;
				shunxu[1] = 0;
				shunxu[2] = 1;
				shunxu[3] = 3;
			}
			else if (pailie == 3)
			{
				shunxu[0] = 1;
				shunxu[1] = 3;
				shunxu[2] = 0;
				shunxu[3] = 2;
			}
			Vector3 localPosition = jiesuan_shengli_tubiao[shunxu[0]].transform.localPosition;
			localPosition.x = -1.8f;
			jiesuan_shengli_tubiao[shunxu[0]].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[shunxu[1]].transform.localPosition;
			localPosition.x = -0.6f;
			jiesuan_shengli_tubiao[shunxu[1]].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[shunxu[2]].transform.localPosition;
			localPosition.x = 0.6f;
			jiesuan_shengli_tubiao[shunxu[2]].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[shunxu[3]].transform.localPosition;
			localPosition.x = 1.8f;
			jiesuan_shengli_tubiao[shunxu[3]].transform.localPosition = localPosition;
			return;
		}
		// Filled slots are packed leftward in index order, and empty slots move to x=500. For
		// example, if only slots 0 and 2 are filled, slot 0 goes to -1.8, slot 2 to -0.6, and
		// slots 1 and 3 to 500.
		if (moshi == "yiban_2ge")
		{
			int xianshi_shuliang = default(int);
			xianshi_shuliang = 0;
			for (int i = 0; i < 4; i++)
			{
				if (diaoluo_bianhao[i] != 0)
				{
					Vector3 localPosition = jiesuan_shengli_tubiao[i].transform.localPosition;
					localPosition.x = -1.8f + (float)xianshi_shuliang * 1.2f;
					jiesuan_shengli_tubiao[i].transform.localPosition = localPosition;
					xianshi_shuliang++;
				}
				else
				{
					Vector3 localPosition = jiesuan_shengli_tubiao[i].transform.localPosition;
					localPosition.x = 500f;
					jiesuan_shengli_tubiao[i].transform.localPosition = localPosition;
				}
			}
			return;
		}
		// Only slot 0 is shown; the layout does not check whether it is filled.
		if (moshi == "yiban_1ge")
		{
			Vector3 localPosition = jiesuan_shengli_tubiao[0].transform.localPosition;
			localPosition.x = -1.8f;
			jiesuan_shengli_tubiao[0].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[1].transform.localPosition;
			localPosition.x = 500f;
			jiesuan_shengli_tubiao[1].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[2].transform.localPosition;
			localPosition.x = 500f;
			jiesuan_shengli_tubiao[2].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[3].transform.localPosition;
			localPosition.x = 500f;
			jiesuan_shengli_tubiao[3].transform.localPosition = localPosition;
		}
	}

	/// <summary>
	/// Reacts only to colliders tagged "jiesuan_wupin" within 1000 units of the camera, and finds
	/// the slot by the collider's name. A click on a filled slot applies its reward and then
	/// switches the UI. A click on an empty slot does nothing.
	/// </summary>
	public virtual void shubiao_zhixing()
	{
		if (Physics.Raycast(cam.ScreenPointToRay(Input.mousePosition), out hit, 1000f) && hit.collider.tag == "jiesuan_wupin")
		{
			if (Input.GetMouseButtonDown(0))
			{
				for (int i = 0; i < 4; i++)
				{
					if (!(hit.collider.name == RuntimeServices.op_Addition("jiesuan_shengli_tubiao", i)))
					{
						continue;
					}
					if (diaoluo_bianhao[i] != 0)
					{
						shiqu(diaoluo_bianhao[i]);
						youxi.uigongneng.zhixing("jinru_saoleijiemian");
					}
					break;
				}
			}
			else
			{
				for (int j = 0; j < 4; j++)
				{
					if (hit.collider.name == RuntimeServices.op_Addition("jiesuan_shengli_tubiao", j) && diaoluo_bianhao[j] != 0)
					{
						xianshi_xuanfukuang(diaoluo_bianhao[j]);
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// The hover check runs before the countdown, so hovering keeps the counter above zero. Once
	/// the mouse leaves, the popup starts shrinking a few frames later.
	/// </summary>
	public virtual void Update()
	{
		shubiao_zhixing();
		yincang_xuanfukuang();
	}

	/// <summary>
	/// Ids below 10000, including 0, do nothing. Every handled range updates youxi and then calls
	/// jilu.congyouxizhongduqu.
	/// </summary>
	public virtual void shiqu(long id)
	{
		if (id >= 10000 && id < 20000)
		{
			// A skill id minus 10000 gives the skill number, e.g. 10103 becomes 103.
			youxi.zhuangbei.benceng_jineng_jiesuo((int)(id - 10000));
			youxi.jinengshu.zhandouhou_xiugai_gezi(id);
			youxi.luolie_jiesuo(id);
			youxi.jilu.congyouxizhongduqu();
		}
		else if (id >= 20000 && id < 100000)
		{
			zengjia_ewaishuxing((int)id);
			youxi.jinengshu.zhandouhou_xiugai_gezi(id);
			youxi.jilu.congyouxizhongduqu();
		}
		else if (id >= 100000)
		{
			youxi.zhuangbei.shiqu_jinbeibao(id);
			youxi.jinengshu.zhandouhou_xiugai_gezi(id);
			// Packed equipment ids are reduced to their icon number before luolie_jiesuo, the same
			// way xianshi_tubiao reduces them.
			if (id >= 1000000000000000L)
			{
				youxi.luolie_jiesuo(id / 1000000000000000L - 1000);
			}
			else
			{
				youxi.luolie_jiesuo(id);
			}
			youxi.jilu.congyouxizhongduqu();
		}
	}

	/// <summary>
	/// Puts the popup at the hovered icon's x and y, taken from hit, and restores full scale. The
	/// texture path holds the language id youxi.yuyanid, and the folder is chosen by the id's
	/// range.
	/// </summary>
	public virtual void xianshi_xuanfukuang(long id)
	{
		xuanfu_jishi = 5;
		Vector3 position = xuanfu.transform.position;
		position.x = hit.collider.transform.position.x;
		xuanfu.transform.position = position;
		position = xuanfu.transform.position;
		position.y = hit.collider.transform.position.y;
		xuanfu.transform.position = position;
		Vector3 localScale = xuanfu.transform.localScale;
		localScale.x = 1f;
		xuanfu.transform.localScale = localScale;
		localScale = xuanfu.transform.localScale;
		localScale.y = 1f;
		xuanfu.transform.localScale = localScale;
		if (id >= 10000 && id < 100000)
		{
			(tupian.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_jinengtishi/", youxi.yuyanid), "/"), id));
		}
		else if (id > 1000000000000000L)
		{
			(tupian.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_zhuangbei_weijianding/", youxi.yuyanid), "/"), id / 1000000000000000L - 1000));
		}
		else if (id >= 100000)
		{
			(tupian.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material.mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_beibaotishi/", youxi.yuyanid), "/"), id));
		}
	}

	/// <summary>
	/// Once the counter reaches 0, each frame halves both x and y scale until x is at most 0.001.
	/// The popup is never deactivated.
	/// </summary>
	public virtual void yincang_xuanfukuang()
	{
		xuanfu_jishi--;
		if (xuanfu_jishi <= 0)
		{
			if (!(xuanfu.transform.localScale.x <= 0.001f))
			{
				Vector3 localScale = xuanfu.transform.localScale;
				localScale.x = xuanfu.transform.localScale.x * 0.5f;
				xuanfu.transform.localScale = localScale;
				localScale = xuanfu.transform.localScale;
				localScale.y = xuanfu.transform.localScale.y * 0.5f;
				xuanfu.transform.localScale = localScale;
			}
		}
	}

	/// <summary>
	/// Packs a weapon into one long. Six random weights from 30 to 99 split a budget of lv*12: each
	/// stat is budget × weight / sum, truncated and capped at 99. Stat k takes decimal digits 2k
	/// and 2k+1, on top of a base of 10^18.
	/// </summary>
	public virtual long diaoluo_wuqi(int lv)
	{
		int[] shuxing = null;
		shuxing = new int[6];
		int shuxing_shuliang = 6;
		int zonghe = default(int);
		zonghe = 0;
		int i = default(int);
		for (i = 0; i < shuxing_shuliang; i++)
		{
			shuxing[i] = r(30, 99);
			zonghe += shuxing[i];
		}
		int j = default(int);
		for (j = 0; j < shuxing_shuliang; j++)
		{
			shuxing[j] = (int)((float)(lv * 12) / (float)zonghe * (float)shuxing[j]);
			if (shuxing[j] > 99)
			{
				shuxing[j] = 99;
			}
		}
		long wuqi_id = default(long);
		wuqi_id = 1000000000000000000L;
		int k = default(int);
		long num7 = default(long);
		for (k = 0; k < shuxing_shuliang; k++)
		{
			num7 = shuxing[k] * (long)Mathf.Pow(10, k * 2);
			wuqi_id += num7;
		}
		// Quality grows by 0.1 per level and is clamped to 1–3, e.g. 1.5 at level 5.
		float pinzhi = lv * 0.1f + 1f;
		if (!(pinzhi >= 1f))
		{
			pinzhi = 1f;
		}
		if (!(pinzhi <= 3f))
		{
			pinzhi = 3f;
		}
		// The icon number is (10 + r(0,3))*10 + quality, truncated. For example, r=2 at level 5
		// gives 121.5, which becomes 121, so the last digit is the integer quality. Multiplying by
		// 10^15 places it above all stat digits, which is why id / 10^15 − 1000 recovers it.
		long tubiao = (long)(((float)r(0, 3) + 10f) * 10f + pinzhi);
		wuqi_id += tubiao * 100 * 100 * 100 * 100 * 100 * 100 * 100 * 10;
		return wuqi_id;
	}

	/// <summary>
	/// Same scheme as diaoluo_wuqi, but with three stats from a budget of lv*3, each capped at 50
	/// and given three decimal digits.
	/// </summary>
	public virtual long diaoluo_hujia(int lv)
	{
		int[] shuxing = null;
		shuxing = new int[3];
		int shuxing_shuliang = default(int);
		shuxing_shuliang = 3;
		int zonghe = default(int);
		zonghe = 0;
		int i = default(int);
		for (i = 0; i < shuxing_shuliang; i++)
		{
			shuxing[i] = r(30, 99);
			zonghe += shuxing[i];
		}
		int j = default(int);
		for (j = 0; j < shuxing_shuliang; j++)
		{
			shuxing[j] = (int)((float)(lv * 3) / (float)zonghe * (float)shuxing[j]);
			if (shuxing[j] > 50)
			{
				shuxing[j] = 50;
			}
		}
		long hujia_id = default(long);
		hujia_id = 1000000000000000000L;
		int k = default(int);
		long num7 = default(long);
		for (k = 0; k < shuxing_shuliang; k++)
		{
			num7 = (long)((float)shuxing[k] * Mathf.Pow(10, k * 3));
			hujia_id += num7;
		}
		float pinzhi = lv * 0.1f + 1f;
		if (!(pinzhi >= 1f))
		{
			pinzhi = 1f;
		}
		if (!(pinzhi <= 3f))
		{
			pinzhi = 3f;
		}
		// Armor icon numbers run from about 501 to 553. They add over 5×10^17, which keeps armor
		// ids above the 1.5×10^18 threshold used by xianshi_tubiao.
		long tubiao = (long)(((float)r(0, 5) + 50f) * 10f + pinzhi);
		hujia_id += tubiao * 100 * 100 * 100 * 100 * 100 * 100 * 100 * 10;
		return hujia_id;
	}

	/// <summary>
	/// Map-level thresholds of 5, 9, 13 and 17 choose one of five ten-entry tables. The chosen
	/// entry is offset by 100000 into the item range, e.g. 22 becomes 100022.
	/// </summary>
	public virtual long diaoluo_gaojidaoju(int lv)
	{
		if (lv >= 5)
		{
			if (lv >= 9)
			{
				if (lv >= 13)
				{
					if (lv >= 17)
					{
						return suijishuaguai(6L, 6L, 22L, 32L, 42L, 52L, 165L, 152L, 153L, 261L) + 100000;
					}
					return suijishuaguai(6L, 6L, 22L, 32L, 42L, 52L, 151L, 152L, 165L, 215L) + 100000;
				}
				return suijishuaguai(4L, 6L, 22L, 32L, 42L, 52L, 6L, 165L, 151L, 215L) + 100000;
			}
			return suijishuaguai(4L, 4L, 22L, 32L, 42L, 52L, 151L, 164L, 151L, 214L) + 100000;
		}
		return suijishuaguai(4L, 4L, 22L, 32L, 42L, 52L, 163L, 164L, 213L, 214L) + 100000;
	}

	/// <summary>
	/// Returns one of the ten arguments with equal chance. An entry that is listed twice is twice
	/// as likely, so 6 appears 20% of the time in the level 17 table.
	/// </summary>
	public virtual long suijishuaguai(long a0, long a1, long a2, long a3, long a4, long a5, long a6, long a7, long a8, long a9)
	{
		int num = r(0, 9);
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												return 0L;
											}
											return a9;
										}
										return a8;
									}
									return a7;
								}
								return a6;
							}
							return a5;
						}
						return a4;
					}
					return a3;
				}
				return a2;
			}
			return a1;
		}
		return a0;
	}

	/// <summary>
	/// Makes up to 100 random tries to find a keyong entry whose skill is not unlocked yet. If that
	/// fails, it falls back to the first such entry in order. The second pick is independent and
	/// may match the first.
	/// </summary>
	public virtual void beidong_suiji()
	{
		long xuanzhong_1 = default(long);
		xuanzhong_1 = -1L;
		long xuanzhong_2 = default(long);
		xuanzhong_2 = -1L;
		for (int i = 0; i < 100; i++)
		{
			int suiji_xuhao = r(0, 19);
			if (!youxi.zhuangbei.jineng_jiesuo[keyong[suiji_xuhao]])
			{
				xuanzhong_1 = suiji_xuhao;
				break;
			}
		}
		if (xuanzhong_1 < 0)
		{
			for (int j = 0; j < 20; j++)
			{
				if (!youxi.zhuangbei.jineng_jiesuo[keyong[j]])
				{
					xuanzhong_1 = j;
					break;
				}
			}
		}
		for (int k = 0; k < 100; k++)
		{
			int suiji_xuhao = r(0, 19);
			if (!youxi.zhuangbei.jineng_jiesuo[keyong[suiji_xuhao]])
			{
				xuanzhong_2 = suiji_xuhao;
				break;
			}
		}
		if (xuanzhong_2 < 0)
		{
			for (int l = 0; l < 20; l++)
			{
				if (!youxi.zhuangbei.jineng_jiesuo[keyong[l]])
				{
					xuanzhong_2 = l;
					break;
				}
			}
		}
		// The second pick always succeeds whenever the first does, because both read the same
		// unlock state. Ids are the skill number + 10000, e.g. 131 gives 10131.
		if (xuanzhong_1 >= 0)
		{
			if (xuanzhong_1 == xuanzhong_2)
			{
				diaoluo_bianhao[0] = keyong[(int)xuanzhong_1] + 10000;
				diaoluo_bianhao[1] = 0L;
				diaoluo_bianhao[2] = 0L;
				diaoluo_bianhao[3] = 0L;
				xianshi_tubiao();
				tubiao_weizhi("yiban_1ge");
			}
			else
			{
				diaoluo_bianhao[0] = keyong[(int)xuanzhong_1] + 10000;
				diaoluo_bianhao[1] = keyong[(int)xuanzhong_2] + 10000;
				diaoluo_bianhao[2] = 0L;
				diaoluo_bianhao[3] = 0L;
				xianshi_tubiao();
				tubiao_weizhi("yiban_2ge");
			}
		}
		else
		{
			// When every one of the 20 skills is unlocked, the four hp bonuses are offered
			// instead.
			diaoluo_bianhao[0] = 20000L;
			diaoluo_bianhao[1] = 20001L;
			diaoluo_bianhao[2] = 20002L;
			diaoluo_bianhao[3] = 20003L;
			xianshi_tubiao();
			tubiao_weizhi("yiban_2ge");
		}
	}

	/// <summary>
	/// 20000–20003 add 5000 to jilu_ewai_hp[id−20000], and 20004–20007 add 9 to 11 to
	/// jilu_ewai_gongjili[id−20004]. zhuangbei_shuxing_diejia then recomputes the stats. Other ids
	/// change nothing.
	/// </summary>
	public virtual void zengjia_ewaishuxing(int id)
	{
		int num = id;
		if (num == 20000)
		{
			youxi.jilu.jilu_ewai_hp[0] = youxi.jilu.jilu_ewai_hp[0] + 5000;
			youxi.zhuangbei.zhuangbei_shuxing_diejia();
		}
		else if (num == 20001)
		{
			youxi.jilu.jilu_ewai_hp[1] = youxi.jilu.jilu_ewai_hp[1] + 5000;
			youxi.zhuangbei.zhuangbei_shuxing_diejia();
		}
		else if (num == 20002)
		{
			youxi.jilu.jilu_ewai_hp[2] = youxi.jilu.jilu_ewai_hp[2] + 5000;
			youxi.zhuangbei.zhuangbei_shuxing_diejia();
		}
		else if (num == 20003)
		{
			youxi.jilu.jilu_ewai_hp[3] = youxi.jilu.jilu_ewai_hp[3] + 5000;
			youxi.zhuangbei.zhuangbei_shuxing_diejia();
		}
		else if (num == 20004)
		{
			youxi.jilu.jilu_ewai_gongjili[0] = youxi.jilu.jilu_ewai_gongjili[0] + r(9, 11);
			youxi.zhuangbei.zhuangbei_shuxing_diejia();
		}
		else if (num == 20005)
		{
			youxi.jilu.jilu_ewai_gongjili[1] = youxi.jilu.jilu_ewai_gongjili[1] + r(9, 11);
			youxi.zhuangbei.zhuangbei_shuxing_diejia();
		}
		else if (num == 20006)
		{
			youxi.jilu.jilu_ewai_gongjili[2] = youxi.jilu.jilu_ewai_gongjili[2] + r(9, 11);
			youxi.zhuangbei.zhuangbei_shuxing_diejia();
		}
		else if (num == 20007)
		{
			youxi.jilu.jilu_ewai_gongjili[3] = youxi.jilu.jilu_ewai_gongjili[3] + r(9, 11);
			youxi.zhuangbei.zhuangbei_shuxing_diejia();
		}
	}

	/// <summary>
	/// Every r() argument is evaluated before suijishuaguai picks, so each call draws extra random
	/// numbers. r(2,4)*10+1 yields 21, 31 or 41.
	/// </summary>
	public virtual long diaoluo_putongdaoju(int lv)
	{
		if (lv >= 3)
		{
			if (lv >= 5)
			{
				if (lv >= 7)
				{
					if (lv >= 9)
					{
						return suijishuaguai(r(51, 56), r(2, 4) * 10 + 1, 3L, 3L, 3L, 4L, 163L, 164L, 213L, 214L) + 100000;
					}
					return suijishuaguai(r(51, 56), r(2, 4) * 10 + 1, 1L, 3L, 3L, 4L, 162L, 163L, 212L, 213L) + 100000;
				}
				return suijishuaguai(r(53, 56), r(2, 4) * 10 + 1, 1L, 1L, 3L, 2L, 162L, 162L, 212L, 212L) + 100000;
			}
			return suijishuaguai(r(53, 56), r(2, 4) * 10 + 1, 1L, 1L, 1L, 2L, 161L, 162L, 211L, 212L) + 100000;
		}
		return suijishuaguai(1L, 1L, 1L, 1L, 2L, 161L, 161L, 211L, 211L, 51L) + 100000;
	}

	/// <summary>
	/// Finds the scene objects by name and allocates diaoluo_bianhao; the drop, icon and input
	/// methods need these first.
	/// </summary>
	public virtual void Main()
	{
		youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
		cam = (base.transform.FindChild("Camera").gameObject.GetComponent(typeof(Camera)) as Camera);
		xuanfu = base.gameObject.transform.FindChild("xuanfu").gameObject;
		tupian = base.gameObject.transform.FindChild("xuanfu/tupian").gameObject;
		jiesuan_shengli_tubiao = new GameObject[4];
		jiesuan_shengli_tubiao[0] = base.gameObject.transform.FindChild("jiesuan_shengli_tubiao0").gameObject;
		jiesuan_shengli_tubiao[1] = base.gameObject.transform.FindChild("jiesuan_shengli_tubiao1").gameObject;
		jiesuan_shengli_tubiao[2] = base.gameObject.transform.FindChild("jiesuan_shengli_tubiao2").gameObject;
		jiesuan_shengli_tubiao[3] = base.gameObject.transform.FindChild("jiesuan_shengli_tubiao3").gameObject;
		diaoluo_bianhao = new long[4];
		xuanfu_jishi = 0;
		// The entry at index 5g+n is (g+1)*100 + 31 + n, e.g. keyong[7] = 233.
		keyong[0] = 131;
		keyong[5] = 231;
		keyong[10] = 331;
		keyong[15] = 431;
		keyong[1] = 132;
		keyong[6] = 232;
		keyong[11] = 332;
		keyong[16] = 432;
		keyong[2] = 133;
		keyong[7] = 233;
		keyong[12] = 333;
		keyong[17] = 433;
		keyong[3] = 134;
		keyong[8] = 234;
		keyong[13] = 334;
		keyong[18] = 434;
		keyong[4] = 135;
		keyong[9] = 235;
		keyong[14] = 335;
		keyong[19] = 435;
	}
}
