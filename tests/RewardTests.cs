// Victory rewards (jiesuan_shengli_jiaoben) and the equipment, items and bag (zhuangbei_jiaoben, zhuangbeifangkuai_jiaoben).
using System.Linq;
using UnityEngine;
using Xunit;

public class RewardTests
{
	// What guanka_jiaoben does when the last wave of a battle on a square of this kind is cleared.
	static jiesuan_shengli_jiaoben Shengli(youxi_jiaoben youxi, long fangkuai_id)
	{
		youxi.gk.fangkuai_id = fangkuai_id;
		// The same jiesuan_shengli is reused each time, so only its latest drop is read.
		youxi.gk.tuichuzhandou();
		Player.Frames(40);
		return youxi.jiesuan_shengli;
	}

	[Fact]
	public void A_won_battle_offers_rewards_and_the_one_clicked_is_kept_saved_and_back_on_the_map()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		jinengfangkuai_jiaoben gezi = youxi.jinengshu.jineng_fangkuai_shuxing.First(f => f.id == 700);
		gezi.zhuangtai = 2;
		// Two clicks on the square are needed before gk reaches "qiehuanchangjing".
		Qidong.Dianji(gezi);
		Qidong.Dianji(gezi);
		Assert.Equal("qiehuanchangjing", youxi.gk.zhuangtai);
		// This stops as soon as the window shows. If it never shows, the asserts below fail.
		for (int i = 0; i < 6000 && GameObject.Find("zhandoushengli_chuangkou") == null; i++)
		{
			Player.Frame();
		}
		Player.Frames(40);
		long daoju = youxi.jiesuan_shengli.diaoluo_bianhao[0];
		Assert.Equal("daoju/" + daoju, Qidong.Tietu("zhandoushengli_chuangkou/jiesuan_shengli_tubiao0"));
		Assert.InRange(daoju, 100001, 100999);
		Assert.True(youxi.uigongneng.zhandoushengli_chuangkou.transform.localScale.x >= 1f);

		Player.Hover("jiesuan_shengli_tubiao0");
		Assert.Equal("ui_beibaotishi/0/" + daoju, Qidong.Tietu("xuanfu/tupian"));

		// The reward lands at the old count, and is saved at entry 300 + that count.
		int shuliang = youxi.zhuangbei.dangqian_daoju_shuliang;
		Player.Click("jiesuan_shengli_tubiao0");
		Player.Frames(2);
		Assert.Null(GameObject.Find("zhandoushengli_chuangkou"));
		Assert.NotNull(GameObject.Find("ditu"));
		Assert.Equal(daoju, youxi.zhuangbei.daoju_id[shuliang]);
		Assert.Equal("daoju/" + daoju, Qidong.Tietu("feizhandou_daoju/daoju_" + shuliang));
		Assert.Equal(3, gezi.zhuangtai);
		Assert.Equal("700", ((MeshRenderer)gezi.GetComponent(typeof(MeshRenderer))).material.mainTexture.name);
		Assert.Equal(daoju, Qidong.Cun(300 + shuliang));
		// Square states are saved at entry 1600 + bianhao. The gallery flag is at 5700 + the
		// converted id.
		Assert.Equal(3, Qidong.Cun(1600 + gezi.bianhao));
		Assert.Equal(1, Qidong.Cun(5700 + youxi.luolie_bianhao_zhuanhuan(daoju)));
		Assert.Empty(Player.Errors);
	}

	[Fact]
	public void Equip_unequip_heal_sell_tooltips_and_back_to_the_menu()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		zhuangbei_jiaoben zhuangbei = youxi.zhuangbei;
		// The id is 1112000004030201050. 1112000004030201050 / 10^15 − 1000 = 112, hence
		// "wuqi/112".
		long wuqi = 1112000000000000000L + 40302010L * 100 + 50;
		zhuangbei.shiqu_jinbeibao(wuqi);
		zhuangbei.shiqu_jinbeibao(100003L);
		zhuangbei.shiqu_jinbeibao(100101L);
		Player.Frames(2);
		Assert.Equal("wuqi/112", Qidong.Tietu("feizhandou_zhuangbei/zhuangbei_0"));
		Assert.Equal("+30", Qidong.Wenzi("juese_moxing2/juese_jineng3/juese_jineng_3"));
		// A bonus of +30 makes the skill power base × 1.3.
		Assert.Equal(youxi.p_shuxing[1].jichu_jineng_weili[3] * 1.3f, youxi.p_shuxing[1].jineng_weili[3], 3);

		Player.Hover("zhuangbei_0");
		Assert.Equal("ui_beibaotishi/0/112", Qidong.Tietu("saolei_xuanfu/saolei_xuanfukuang"));
		Assert.Equal("20", Qidong.Wenzi("saolei_xuanfu/zhuangbei_tishi3"));
		Player.Hover("leiqu_tishikuang");
		Assert.Equal("ui_wenzi/0/leiqu_tishi", Qidong.Tietu("leiqu_xuanfu/leiqu_xuanfukuang"));

		Player.Click("zhuangbei_0");
		Assert.Equal(0L, zhuangbei.zhuangbei_id[0]);
		Assert.Equal(wuqi, zhuangbei.beibao_id[0]);
		Player.Frame();
		Assert.Equal("+0", Qidong.Wenzi("juese_moxing2/juese_jineng3/juese_jineng_3"));
		Player.Click("beibao_0");
		Assert.Equal(wuqi, zhuangbei.zhuangbei_id[0]);

		youxi.p_shuxing[2].hp = 0;
		Player.Frame();
		Assert.Equal("siwang", youxi.p_shuxing[2].zhuangtai);
		// The third argument is the mouse button. A right click on a heal item uses it: item
		// 100003 restores 400.
		Player.Click("daoju_0", 1, 1);
		Assert.Equal(400f, youxi.p_shuxing[2].hp);
		Assert.Equal("putong", youxi.p_shuxing[2].zhuangtai);
		Assert.Equal(0L, zhuangbei.daoju_id[0]);

		youxi.jiesuan_shengli.shiqu(10131);
		Player.Hover("jiesuojineng20");
		Assert.Equal("ui_jinengtishi/0/10131", Qidong.Tietu("saolei_xuanfu/saolei_xuanfukuang"));

		Player.Click("daoju_1", 1, 1);
		Assert.Equal(0L, zhuangbei.daoju_id[1]);
		Player.Click("zhuangbei_0", 1, 1);
		Assert.Equal(0L, zhuangbei.zhuangbei_id[0]);
		Player.Frame();
		Assert.Equal("X10", Qidong.Wenzi("xingyu/xingyu_shuliang"));

		Player.Click("fanhuizhucaidan_anniu");
		Player.Frames(2);
		Assert.NotNull(GameObject.Find("kaishichuangkou"));
		Assert.Null(GameObject.Find("zhuangbei"));
		Assert.Equal(500, Qidong.Cun(20));
		// Entries 12, 13 and 14 must all be back to 0 after leaving for the menu.
		Assert.Equal(0, Qidong.Cun(12) + Qidong.Cun(13) + Qidong.Cun(14));
		Assert.Empty(Player.Errors);
	}

	[Fact]
	public void Rewards_offered_follow_the_kind_of_square()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		zhuangbei_jiaoben zhuangbei = youxi.zhuangbei;
		foreach (long zhonglei in new long[] { 500, 600, 700, 800, 900, 1000, 1100, 1200 })
		{
			long[] d = Shengli(youxi, zhonglei).diaoluo_bianhao;
			if (zhonglei == 500)
			{
				// A value / 10^17 of 11–13 is a weapon and 15 is armour. The value / 10^15 − 1000
				// gives the texture number.
				Assert.InRange(d[0] / 100000000000000000L, 11, 13);
				Assert.InRange(d[1] / 100000000000000000L, 11, 13);
				Assert.Equal(15, d[2] / 100000000000000000L);
				Assert.Equal(0, d[3]);
				Assert.Equal("wuqi/" + (d[1] / 1000000000000000L - 1000), Qidong.Tietu("zhandoushengli_chuangkou/jiesuan_shengli_tubiao1"));
				Assert.Equal("hujia/" + (d[2] / 1000000000000000L - 1000), Qidong.Tietu("zhandoushengli_chuangkou/jiesuan_shengli_tubiao2"));
				Assert.Equal(500f, youxi.jiesuan_shengli.jiesuan_shengli_tubiao[3].transform.localPosition.x);
			}
			else if (zhonglei == 600)
			{
				Assert.Equal(15, d[0] / 100000000000000000L);
				Assert.Equal(new long[3], d.Skip(1));
			}
			else if (zhonglei == 700)
			{
				Assert.Contains(d[0] - 100000, new long[] { 4, 22, 32, 42, 52, 163, 164, 213, 214 });
				Assert.Equal(new long[3], d.Skip(1));
			}
			else if (zhonglei == 800 || zhonglei == 1000)
			{
				Assert.Equal(2, d.Count(x => x != 0));
				for (int i = 0; i < 4; i++)
				{
					// Upgrade ids are 10101 + 100 × hero + that hero's level. For example, hero 2
					// at level 1 gives 10302.
					Assert.True(d[i] == 0 || d[i] == zhuangbei.juese_jineng_dengji[i] + 10101 + 100 * i);
				}
			}
			else if (zhonglei == 900)
			{
				Assert.NotEqual(d[0], d[1]);
				// Two different skills come from keyong, none already unlocked, each as 10000 +
				// the skill.
				Assert.All(d.Take(2), x => Assert.Contains((int)x - 10000, youxi.jiesuan_shengli.keyong));
				Assert.All(d.Take(2), x => Assert.False(zhuangbei.jineng_jiesuo[x - 10000]));
			}
			else
			{
				// Kind 1100 offers 20000–20003, and kind 1200 offers 20004–20007.
				long shouge_id = zhonglei == 1100 ? 20000 : 20004;
				Assert.Equal(new long[] { shouge_id, shouge_id + 1, shouge_id + 2, shouge_id + 3 }, d);
			}
			// This returns to the map before the next kind.
			youxi.uigongneng.zhixing("jinru_saoleijiemian");
			Player.Frame();
		}
		foreach (int i in new[] { 105, 205, 305, 405, 131, 132, 133, 134, 135, 231, 232, 233, 234, 235, 331, 332, 333, 334, 335, 431, 432, 433, 434, 435 })
		{
			zhuangbei.benceng_jineng_jiesuo(i);
		}
		// With all these unlocked, kind 800 falls back to the 20004 set and kind 900 to the 20000
		// set.
		Assert.Equal(new long[] { 20004, 20005, 20006, 20007 }, Shengli(youxi, 800).diaoluo_bianhao);
		Assert.Equal(new long[] { 20000, 20001, 20002, 20003 }, Shengli(youxi, 900).diaoluo_bianhao);
	}

	[Fact]
	public void A_skill_a_stat_or_an_item_taken_is_granted_and_saved()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		jiesuan_shengli_jiaoben jiesuan = youxi.jiesuan_shengli;
		jiesuan.shiqu(10131);
		Assert.True(youxi.zhuangbei.jineng_jiesuo[131]);
		Assert.Equal(131, Qidong.Cun(4900));
		Assert.Equal(1, Qidong.Cun(5700 + youxi.luolie_bianhao_zhuanhuan(10131)));
		jiesuan.shiqu(10101);
		Assert.Equal(1, youxi.zhuangbei.juese_jineng_dengji[0]);

		jiesuan.shiqu(20001);
		Assert.Equal(5000, Qidong.Cun(501));
		Assert.Equal(1050f, youxi.p_shuxing[1].zuidahp);
		jiesuan.shiqu(20006);
		// The drawn value is 9–11 and the bonus is value / 200. For example, 10 gives 0.05.
		Assert.InRange(Qidong.Cun(506), 9, 11);
		Assert.Equal(Qidong.Cun(506) / 200f, youxi.zhuangbei.nvpu_jineng[5]);

		jiesuan.shiqu(100004);
		Assert.Equal(100004, youxi.zhuangbei.daoju_id[0]);
		Assert.Equal(100004, Qidong.Cun(300));

		long wuqi = jiesuan.diaoluo_wuqi(3);
		jiesuan.shiqu(wuqi);
		Assert.Equal(wuqi, youxi.zhuangbei.zhuangbei_id[0]);
		// A 19-digit equipment id is stored as is, so Cun returns it less 10^18.
		Assert.Equal(wuqi, Qidong.Cun(200) + 1000000000000000000L);
		Assert.Equal(1, Qidong.Cun(5700 + youxi.luolie_bianhao_zhuanhuan(wuqi / 1000000000000000L - 1000)));
		Assert.Empty(Player.Errors);
	}

	[Fact]
	public void Weapon_and_armour_ids_decode_to_the_stats_drawn()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		zhuangbeifangkuai_jiaoben gezi = youxi.zhuangbei.feizhandou_zhuangbei[0];
		foreach (int lv in new[] { 1, 7, 20, 45 })
		{
			for (int zhongzi = 1; zhongzi <= 5; zhongzi++)
			{
				foreach (int shu in new[] { 6, 3 })
				{
					// Both draws start from the same seed, so the prediction must use the game's
					// order: shu stats of 30–99, then the target.
					UnityEngine.Random.Seed(zhongzi);
					int[] chou = Enumerable.Range(0, shu).Select(_ => UnityEngine.Random.Range(30, 100)).ToArray();
					int duixiang = UnityEngine.Random.Range(0, shu == 6 ? 4 : 6);
					int zong = shu == 6 ? lv * 12 : lv * 3, zuida = shu == 6 ? 99 : 50;
					// For a level-20 weapon the total is 240, and each stat is 240 × x / sum,
					// truncated and capped at 99. Armour uses lv × 3 with a cap of 50.
					int[] shuxing = chou.Select(x => System.Math.Min(zuida, (int)((float)zong / (float)chou.Sum() * (float)x))).ToArray();
					UnityEngine.Random.Seed(zhongzi);
					long id = shu == 6 ? youxi.jiesuan_shengli.diaoluo_wuqi(lv) : youxi.jiesuan_shengli.diaoluo_hujia(lv);
					youxi.zhuangbei.zhuangbei_id[0] = id;
					Player.Frame();
					// The icon tier is lv × 0.1 + 1 clamped to 1–3: level 7 gives 1 and level 45
					// gives 3. A level-20 weapon aimed at 2 gives icon 123.
					int tubiao = (shu == 6 ? 100 : 500) + duixiang * 10 + (int)System.Math.Clamp(lv * 0.1f + 1f, 1f, 3f);
					Assert.Equal(tubiao, gezi.zhuangbei_tubiao);
					Assert.Equal((shu == 6 ? "wuqi/" : "hujia/") + tubiao, Qidong.Tietu("feizhandou_zhuangbei/zhuangbei_0"));
					float[] jiema = shu == 6 ? gezi.juese_jineng : new[] { gezi.baozha, gezi.jiguang, gezi.chuanci };
					// Decoded stats are fractions, so ×100 and rounding recovers the whole
					// numbers.
					Assert.Equal(shuxing, jiema.Select(x => (int)System.Math.Round(x * 100f)).ToArray());
					if (shu == 6)
					{
						Assert.Equal(10 + duixiang, gezi.zhuangbei_duixiang);
					}
				}
			}
		}
	}

	[Fact]
	public void Equipped_stats_are_summed_into_the_heroes_and_capped()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		zhuangbei_jiaoben zhuangbei = youxi.zhuangbei;
		for (int i = 0; i < 4; i++)
		{
			zhuangbei.shiqu_jinbeibao(1101000000000000000L + 2540L);
		}
		zhuangbei.shiqu_jinbeibao(1501000000000025040L);
		zhuangbei.shiqu_jinbeibao(1501000000000025040L);
		youxi.jilu.jilu_ewai_gongjili[0] = 20;
		Player.Frames(2);
		Assert.Equal(1.5f, zhuangbei.niuniu_jineng[0]);
		Assert.Equal("+150", Qidong.Wenzi("juese_moxing1/juese_jineng0/juese_jineng_0"));
		Assert.Equal("+110", Qidong.Wenzi("juese_moxing1/juese_jineng1/juese_jineng_1"));
		Assert.Equal("+10", Qidong.Wenzi("juese_moxing1/juese_jineng2/juese_jineng_2"));
		// A capped bonus of 1.5 makes the skill power base × 2.5.
		Assert.Equal(youxi.p_shuxing[0].jichu_jineng_weili[0] * 2.5f, youxi.p_shuxing[0].jineng_weili[0], 3);
		Assert.Equal(0.66f, zhuangbei.baozha);
		Assert.Equal("+66", Qidong.Wenzi("baozha_fangyu/baozha_shuzhi"));
		Assert.Equal(Color.yellow, zhuangbei.baozha_fangyu.color);
		Assert.Equal("+50", Qidong.Wenzi("jiguang_fangyu/jiguang_shuzhi"));
		Assert.Equal(Color.white, zhuangbei.jiguang_fangyu.color);
		Assert.Equal("+0", Qidong.Wenzi("chuanci_fangyu/chuanci_shuzhi"));
	}

	[Fact]
	public void Heal_items_heal_by_their_table_and_revive_other_things_sell()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		zhuangbei_jiaoben zhuangbei = youxi.zhuangbei;
		// Items 100001–100006 heal by this table.
		int[] jia = { 200, 200, 400, 400, 600, 600 };
		for (int i = 0; i < 6; i++)
		{
			for (int j = 0; j < 3; j++)
			{
				// All three heroes are put at −5 HP, so each heal lands at its amount − 5, for
				// example 195.
				youxi.p_shuxing[j].hp = -5;
			}
			Player.Frame();
			// The item is placed straight into bag slot 3 and the count raised to match.
			zhuangbei.beibao_id[3] = 100001 + i;
			zhuangbei.dangqian_beibao_shuliang++;
			Player.Frame();
			Player.Click("beibao_3", 1, 1);
			Assert.Equal(jia[i] - 5, youxi.p_shuxing[2].hp);
			Assert.Equal("putong", youxi.p_shuxing[0].zhuangtai);
			Assert.Equal(0, zhuangbei.beibao_id[3]);
			Assert.Equal(0, zhuangbei.dangqian_beibao_shuliang);
		}
		// A right click on the emptied slot sells nothing, so xingyu stays 0.
		Player.Click("beibao_3", 1, 1);
		Assert.Equal(0, youxi.jilu.jilu_xingyu);
		zhuangbei.shiqu_jinbeibao(100022);
		Assert.Equal(100022, zhuangbei.daoju_id[0]);
		Player.Frame();
		Player.Click("daoju_0", 1, 1);
		Assert.Equal(0, zhuangbei.daoju_id[0]);
		Assert.Equal(0, zhuangbei.dangqian_daoju_shuliang);
		// Selling item 100022 adds 250.
		Assert.Equal(250, youxi.jilu.jilu_xingyu);
		Assert.Equal(0, zhuangbei.dangqian_beibao_shuliang);
	}

	[Fact]
	public void In_battle_a_click_uses_the_item_and_saves()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		zhuangbei_jiaoben zhuangbei = youxi.zhuangbei;
		zhuangbei.shiqu_jinbeibao(100002);
		// The loop waits up to 300 frames for the battle, and the following assert fails if it
		// never comes.
		youxi.gk.jinruzhandou(1, 500);
		for (int i = 0; i < 300 && youxi.gk.zhuangtai != "zhandouzhong"; i++)
		{
			Player.Frame();
		}
		Assert.Equal("zhandouzhong", youxi.gk.zhuangtai);
		youxi.p_shuxing[0].hp = 100;
		// Even where the battle's equipment slot shares the item slots' tag, a click on it uses no item.
		zhuangbei.zhandouzhong_zhuangbei[0].gameObject.tag = "zhuangbei";
		Player.Click("zhuangbei_0");
		Player.Click("zhuangbei_0", 1, 1);
		Assert.Equal(100002, zhuangbei.daoju_id[0]);
		Player.Click("daoju_0");
		// Item 100002 heals 200: 100 becomes 300.
		Assert.Equal(300f, youxi.p_shuxing[0].hp);
		Assert.Equal(0, zhuangbei.daoju_id[0]);
		Assert.Equal(0, Qidong.Cun(300));
		// Using the item clears its save entry 300 and sets entry 13 to 0.
		Assert.Equal(0, Qidong.Cun(13));
	}
}
