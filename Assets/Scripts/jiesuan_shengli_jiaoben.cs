using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class jiesuan_shengli_jiaoben : MonoBehaviour
{
	public youxi_jiaoben youxi;

	public RaycastHit hit;

	public Camera cam;

	public GameObject xuanfu;

	public GameObject tupian;

	public GameObject[] jiesuan_shengli_tubiao;

	public long[] diaoluo_bianhao;

	public int xuanfu_jishi;

	public int[] keyong;

	public virtual int r(int r1, int r2)
	{
		int result = UnityEngine.Random.Range(r1, r2 + 1);
		return result;
	}

	public virtual Texture huoqutietu(string tietumingzi)
	{
		Texture result = (Texture)Resources.Load(RuntimeServices.op_Addition(string.Empty, tietumingzi), typeof(Texture));
		return result;
	}

	public jiesuan_shengli_jiaoben()
	{
		keyong = new int[20];
	}

	public virtual void zhudong_3()
	{
		diaoluo_bianhao[0] = 0L;
		diaoluo_bianhao[1] = 0L;
		diaoluo_bianhao[2] = 0L;
		diaoluo_bianhao[3] = 0L;
		int num = default(int);
		num = 0;
		for (int i = 0; i < 4; i++)
		{
			if (youxi.zhuangbei.juese_jineng_dengji[i] < 5)
			{
				diaoluo_bianhao[i] = youxi.zhuangbei.juese_jineng_dengji[i] + 10001 + (i * 100 + 100);
			}
			else
			{
				num++;
				diaoluo_bianhao[i] = 0L;
			}
		}
		if (num == 0)
		{
			diaoluo_bianhao[r(0, 3)] = 0L;
		}
		xianshi_tubiao();
		tubiao_weizhi("suiji");
	}

	public virtual void zhudong_2()
	{
		diaoluo_bianhao[0] = 0L;
		diaoluo_bianhao[1] = 0L;
		diaoluo_bianhao[2] = 0L;
		diaoluo_bianhao[3] = 0L;
		int num = 0;
		long[] array = new long[4];
		int num2 = default(int);
		for (num2 = 0; num2 < 4; num2++)
		{
			if (youxi.zhuangbei.juese_jineng_dengji[num2] < 5)
			{
				diaoluo_bianhao[num2] = youxi.zhuangbei.juese_jineng_dengji[num2] + 10001 + (num2 * 100 + 100);
				array[num] = num2;
				num++;
			}
			else
			{
				diaoluo_bianhao[num2] = 0L;
			}
		}
		int num3 = 0;
		int num4 = 0;
		if (num > 3)
		{
			if (r(0, 1) == 0)
			{
				num3 = r(0, 1);
				num4 = r(2, 3);
			}
			else
			{
				num3 = r(1, 2);
				num4 = r(0, 1) * 3;
			}
			diaoluo_bianhao[num3] = 0L;
			diaoluo_bianhao[num4] = 0L;
		}
		else if (num > 2)
		{
			int index = r(0, 2);
			diaoluo_bianhao[(int)array[index]] = 0L;
		}
		else if (num <= 0)
		{
			diaoluo_bianhao[0] = 20004L;
			diaoluo_bianhao[1] = 20005L;
			diaoluo_bianhao[2] = 20006L;
			diaoluo_bianhao[3] = 20007L;
		}
		xianshi_tubiao();
		tubiao_weizhi("yiban_2ge");
	}

	public virtual void ewai_shuxing(int a)
	{
		diaoluo_bianhao[0] = 0L;
		diaoluo_bianhao[1] = 0L;
		diaoluo_bianhao[2] = 0L;
		diaoluo_bianhao[3] = 0L;
		if (a == 0)
		{
			diaoluo_bianhao[0] = 20000L;
			diaoluo_bianhao[1] = 20001L;
			diaoluo_bianhao[2] = 20002L;
			diaoluo_bianhao[3] = 20003L;
			xianshi_tubiao();
			tubiao_weizhi("yiban");
		}
		else if (a == 1)
		{
			diaoluo_bianhao[0] = 20004L;
			diaoluo_bianhao[1] = 20005L;
			diaoluo_bianhao[2] = 20006L;
			diaoluo_bianhao[3] = 20007L;
			xianshi_tubiao();
			tubiao_weizhi("yiban");
		}
	}

	public virtual void gaoji_daoju()
	{
		diaoluo_bianhao[0] = diaoluo_gaojidaoju(youxi.jinengshu.ditudengji);
		diaoluo_bianhao[1] = 0L;
		diaoluo_bianhao[2] = 0L;
		diaoluo_bianhao[3] = 0L;
		xianshi_tubiao();
		tubiao_weizhi("yiban_1ge");
	}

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

	public virtual void xianshi_tubiao()
	{
		for (int i = 0; i < 4; i++)
		{
			if (diaoluo_bianhao[i] == 0)
			{
				((jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material as Material).mainTexture = huoqutietu("0");
				continue;
			}
			if (diaoluo_bianhao[i] > 1500000000000000000L)
			{
				((jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material as Material).mainTexture = huoqutietu(RuntimeServices.op_Addition("hujia/", diaoluo_bianhao[i] / 1000000000000000L - 1000));
				continue;
			}
			if (diaoluo_bianhao[i] > 1000000000000000000L)
			{
				((jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material as Material).mainTexture = huoqutietu(RuntimeServices.op_Addition("wuqi/", diaoluo_bianhao[i] / 1000000000000000L - 1000));
				continue;
			}
			if (diaoluo_bianhao[i] >= 100000)
			{
				((jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material as Material).mainTexture = huoqutietu(RuntimeServices.op_Addition("daoju/", diaoluo_bianhao[i]));
				continue;
			}
			if (diaoluo_bianhao[i] >= 10000 && diaoluo_bianhao[i] < 30000)
			{
				((jiesuan_shengli_tubiao[i].GetComponent(typeof(MeshRenderer)) as MeshRenderer).material as Material).mainTexture = huoqutietu(RuntimeServices.op_Addition("jinengtubiao_zheng/", diaoluo_bianhao[i]));
			}
		}
	}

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
			int[] array = new int[4];
			int num = default(int);
			num = 0;
			num = r(0, 3);
			if (num == 0)
			{
				array[0] = 0;
				array[1] = 1;
				array[2] = 2;
				array[3] = 3;
			}
			else if (num == 1)
			{
				array[0] = 3;
				array[1] = 2;
				array[2] = 1;
				array[3] = 0;
			}
			else if (num == 2)
			{
				array[0] = 2;
				array[1] = 0;
				array[2] = 1;
				array[3] = 3;
			}
			else if (num == 3)
			{
				array[0] = 1;
				array[1] = 3;
				array[2] = 0;
				array[3] = 2;
			}
			Vector3 localPosition = jiesuan_shengli_tubiao[array[0]].transform.localPosition;
			localPosition.x = -1.8f;
			jiesuan_shengli_tubiao[array[0]].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[array[1]].transform.localPosition;
			localPosition.x = -0.6f;
			jiesuan_shengli_tubiao[array[1]].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[array[2]].transform.localPosition;
			localPosition.x = 0.6f;
			jiesuan_shengli_tubiao[array[2]].transform.localPosition = localPosition;
			localPosition = jiesuan_shengli_tubiao[array[3]].transform.localPosition;
			localPosition.x = 1.8f;
			jiesuan_shengli_tubiao[array[3]].transform.localPosition = localPosition;
			return;
		}
		if (moshi == "yiban_2ge")
		{
			int num2 = default(int);
			num2 = 0;
			for (int i = 0; i < 4; i++)
			{
				if (diaoluo_bianhao[i] != 0)
				{
					Vector3 localPosition = jiesuan_shengli_tubiao[i].transform.localPosition;
					localPosition.x = -1.8f + (float)num2 * 1.2f;
					jiesuan_shengli_tubiao[i].transform.localPosition = localPosition;
					num2++;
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

	public virtual void Update()
	{
		shubiao_zhixing();
		yincang_xuanfukuang();
	}

	public virtual void shiqu(long id)
	{
		if (id >= 10000 && id < 20000)
		{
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

	public virtual void xianshi_xuanfukuang(long a)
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
		if (a >= 10000 && a < 100000)
		{
			((tupian.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material as Material).mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_jinengtishi/", youxi.yuyanid), "/"), a));
		}
		else if (a > 1000000000000000L)
		{
			((tupian.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material as Material).mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_zhuangbei_weijianding/", youxi.yuyanid), "/"), a / 1000000000000000L - 1000));
		}
		else if (a >= 100000)
		{
			((tupian.GetComponent(typeof(MeshRenderer)) as MeshRenderer).material as Material).mainTexture = huoqutietu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ui_beibaotishi/", youxi.yuyanid), "/"), a));
		}
	}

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

	public virtual long diaoluo_wuqi(int lv)
	{
		int[] array = null;
		array = new int[6];
		int num = 6;
		int num2 = default(int);
		num2 = 0;
		int num3 = default(int);
		for (num3 = 0; num3 < num; num3++)
		{
			array[num3] = r(30, 99);
			num2 += array[num3];
		}
		int num4 = default(int);
		for (num4 = 0; num4 < num; num4++)
		{
			array[num4] = (int)((float)(lv * 12) / (float)num2 * (float)array[num4]);
			if (array[num4] > 99)
			{
				array[num4] = 99;
			}
		}
		long num5 = default(long);
		num5 = 1000000000000000000L;
		int num6 = default(int);
		long num7 = default(long);
		for (num6 = 0; num6 < num; num6++)
		{
			num7 = array[num6] * (long)Mathf.Pow(10, num6 * 2);
			num5 += num7;
		}
		float num8 = lv * 0.1f + 1f;
		if (!(num8 >= 1f))
		{
			num8 = 1f;
		}
		if (!(num8 <= 3f))
		{
			num8 = 3f;
		}
		long num9 = (long)(((float)r(0, 3) + 10f) * 10f + num8);
		num5 += num9 * 100 * 100 * 100 * 100 * 100 * 100 * 100 * 10;
		return num5;
	}

	public virtual long diaoluo_hujia(int lv)
	{
		int[] array = null;
		array = new int[3];
		int num = default(int);
		num = 3;
		int num2 = default(int);
		num2 = 0;
		int num3 = default(int);
		for (num3 = 0; num3 < num; num3++)
		{
			array[num3] = r(30, 99);
			num2 += array[num3];
		}
		int num4 = default(int);
		for (num4 = 0; num4 < num; num4++)
		{
			array[num4] = (int)((float)(lv * 3) / (float)num2 * (float)array[num4]);
			if (array[num4] > 50)
			{
				array[num4] = 50;
			}
		}
		long num5 = default(long);
		num5 = 1000000000000000000L;
		int num6 = default(int);
		long num7 = default(long);
		for (num6 = 0; num6 < num; num6++)
		{
			num7 = (long)((float)array[num6] * Mathf.Pow(10, num6 * 3));
			num5 += num7;
		}
		float num8 = lv * 0.1f + 1f;
		if (!(num8 >= 1f))
		{
			num8 = 1f;
		}
		if (!(num8 <= 3f))
		{
			num8 = 3f;
		}
		long num9 = (long)(((float)r(0, 5) + 50f) * 10f + num8);
		num5 += num9 * 100 * 100 * 100 * 100 * 100 * 100 * 100 * 10;
		return num5;
	}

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

	public virtual void beidong_suiji()
	{
		long num = default(long);
		num = -1L;
		long num2 = default(long);
		num2 = -1L;
		for (int i = 0; i < 100; i++)
		{
			int num3 = r(0, 19);
			if (!youxi.zhuangbei.jineng_jiesuo[keyong[num3]])
			{
				num = num3;
				break;
			}
		}
		if (num < 0)
		{
			for (int j = 0; j < 20; j++)
			{
				if (!youxi.zhuangbei.jineng_jiesuo[keyong[j]])
				{
					num = j;
					break;
				}
			}
		}
		for (int k = 0; k < 100; k++)
		{
			int num4 = r(0, 19);
			if (!youxi.zhuangbei.jineng_jiesuo[keyong[num4]])
			{
				num2 = num4;
				break;
			}
		}
		if (num2 < 0)
		{
			for (int l = 0; l < 20; l++)
			{
				if (!youxi.zhuangbei.jineng_jiesuo[keyong[l]])
				{
					num2 = l;
					break;
				}
			}
		}
		if (num >= 0)
		{
			if (num == num2)
			{
				diaoluo_bianhao[0] = keyong[(int)num] + 10000;
				diaoluo_bianhao[1] = 0L;
				diaoluo_bianhao[2] = 0L;
				diaoluo_bianhao[3] = 0L;
				xianshi_tubiao();
				tubiao_weizhi("yiban_1ge");
			}
			else
			{
				diaoluo_bianhao[0] = keyong[(int)num] + 10000;
				diaoluo_bianhao[1] = keyong[(int)num2] + 10000;
				diaoluo_bianhao[2] = 0L;
				diaoluo_bianhao[3] = 0L;
				xianshi_tubiao();
				tubiao_weizhi("yiban_2ge");
			}
		}
		else
		{
			diaoluo_bianhao[0] = 20000L;
			diaoluo_bianhao[1] = 20001L;
			diaoluo_bianhao[2] = 20002L;
			diaoluo_bianhao[3] = 20003L;
			xianshi_tubiao();
			tubiao_weizhi("yiban_2ge");
		}
	}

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
