// Battle (guanka_jiaoben, juese_jiaoben, shuxing_jiaoben, pengzhuang_jiaoben), block board (fangkuaiyouxi_jiaoben, fangkuai_jiaoben),
// pause (zhandouchuangkou_jiaoben), defeat, monster voice (guaiwuduihua_jiaoben), heal drone (liaoji3_jiaoben) and drops.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives battles and the block board frame by frame through Player and Qidong. Every test starts
/// its own run, because the engine and Steam state is static and shared.
/// </summary>
public class BattleTests
{
	// A new run in record slot 1; on the map the squares on the shortest way from the open ones to the nearest battle square of that
	// kind are opened (neither border nor mine; a click selects, the next opens), then that square is entered (select, robot, enter)
	// and the room scrolls in.
	static youxi_jiaoben Zhandou(Func<long, bool> zhonglei = null)
	{
		// By default a square counts as a target when its id is above 499 and is neither 900 nor
		// 1000; the defeat test passes id == 1000 instead.
		zhonglei = zhonglei ?? (id => id > 499 && id != 900 && id != 1000);
		// After Ditu starts the run on the map, three frames pass before the board is read.
		youxi_jiaoben youxi = Qidong.Ditu();
		Player.Frames(3);
		// The search indexes ge by square number, so ge[i] must be square i.
		jinengfangkuai_jiaoben[] ge = youxi.jinengshu.jineng_fangkuai_shuxing;
		int n = youxi.jinengshu.bianchang;
		Dictionary<int, int> lai = new Dictionary<int, int>();
		Queue<int> dui = new Queue<int>();
		// Breadth-first search seeded with every open square (zhuangtai 3); lai records where each
		// square was reached from, with -1 for the seeds.
		foreach (jinengfangkuai_jiaoben g in ge.Where(g => g.zhuangtai == 3))
		{
			lai[g.bianhao] = -1;
			dui.Enqueue(g.bianhao);
		}
		int mubiao = -1;
		// The loop runs until a match is found; if none can be reached, the queue empties and
		// Dequeue throws.
		while (mubiao < 0)
		{
			int dangqian = dui.Dequeue();
			// These are the four neighbours on an n by n board numbered row by row; e.g. with n
			// 10, square 19 has 20, 18, 29 and 9.
			foreach (int linju in new[] { dangqian + 1, dangqian - 1, dangqian + n, dangqian - n })
			{
				// A neighbour is skipped when it is off the board, when a step of one wraps to
				// another row (19 to 20 with n 10), when it was already reached, or when it has
				// the border id 0 or the mine id 200.
				if (linju < 0 || linju >= n * n || linju / n != dangqian / n && Math.Abs(linju - dangqian) == 1 || lai.ContainsKey(linju) || ge[linju].id == 0 || ge[linju].id == 200)
				{
					continue;
				}
				lai[linju] = dangqian;
				// The target is recorded in lai but not queued, and the search stops at the first
				// match, which lies on a shortest path.
				if (zhonglei(ge[linju].id))
				{
					mubiao = linju;
					break;
				}
				dui.Enqueue(linju);
			}
		}
		List<int> lu = new List<int>();
		// Walking back from the square before the target until an open square or a seed, inserting
		// each at the front, leaves lu ordered from the open side outward.
		for (int c = lai[mubiao]; c >= 0 && ge[c].zhuangtai != 3; c = lai[c])
		{
			lu.Insert(0, c);
		}
		// Two clicks per square, taken in path order.
		foreach (int c in lu)
		{
			Qidong.Dianji(ge[c]);
			Qidong.Dianji(ge[c]);
		}
		Qidong.Dianji(ge[mubiao]);
		Qidong.Dianji(ge[mubiao]);
		Qidong.Dianji(ge[mubiao]);
		Assert.Equal("qiehuanchangjing", youxi.gk.zhuangtai);
		// 140 frames cover the scroll, so callers start in the zhandouzhong state.
		Player.Frames(140);
		return youxi;
	}

	// Shown: the object is active (Find gives only active objects).
	static bool Kaizhe(string mingzi)
	{
		return GameObject.Find(mingzi) != null;
	}

	static List<shuxing_jiaoben> Diren(youxi_jiaoben youxi)
	{
		// Entries of youxi.diren whose cunzai is false are filtered out, since killed enemies stay
		// in that array.
		return youxi.diren.Select(d => d.GetComponent<shuxing_jiaoben>()).Where(s => s.cunzai).ToList();
	}

	// The texts the floating-text pool shows now.
	static List<string> Piaozi()
	{
		// The Screen lines kept are those whose first ' | ' field ends in dongtaiwenzi_neirong;
		// the second field is taken as the shown text.
		return Player.Screen().Where(h => h.Split(" | ")[0].EndsWith("dongtaiwenzi_neirong")).Select(h => h.Split(" | ")[1]).ToList();
	}

	// The board emptied, the stock stopped, then these rows (colour 0-3 or a block id each) added from the left; the blocks slide into place.
	static void Pan(youxi_jiaoben youxi, params int[][] hang)
	{
		fangkuaiyouxi_jiaoben pan = youxi.fangkuaiyouxi;
		pan.fangkuai_kucun = 0;
		pan.qingchu_fangkuai();
		for (int h = 0; h < hang.Length; h++)
		{
			foreach (int id in hang[h])
			{
				// h + 1 because the rows are numbered 1 to 4, as hang_1 to hang_4.
				pan.tianjia_fangkuai(92, h + 1, id);
			}
		}
		// 80 frames let the added blocks settle before the caller reads or clicks them.
		Player.Frames(80);
	}

	[Fact]
	public void A_battle_square_brings_its_wave_which_the_heroes_shoot_down_for_score_and_the_win()
	{
		youxi_jiaoben youxi = Zhandou();
		Assert.Equal("zhandouzhong", youxi.gk.zhuangtai);
		List<shuxing_jiaoben> bo = Diren(youxi);
		Assert.NotEmpty(bo);
		Assert.Equal(bo.Count, youxi.diren_dangqianshuliang);
		Assert.All(bo, d => Assert.Equal(d.zuidahp, d.hp));
		Assert.Equal("1000/1000", Qidong.Wenzi("touxiang1/zhandou_hpzhi"));
		// Expected battle score: each enemy gives floor(1% of its max hp); e.g. four enemies of
		// 2500 hp give 4 × 25 = 100.
		float defen = bo.Sum(d => Mathf.Floor(d.zuidahp * 0.01f));
		long jilu_defen = youxi.jilu.jilu_defen;
		// The damage number expected on screen is putong_gongji_weili × jishu_hp × 0.25, cut to an
		// int; e.g. 40 × 100 × 0.25 = 1000.
		string shanghai = "" + Mathf.Floor((int)(youxi.p_shuxing[0].putong_gongji_weili * youxi.gk.jishu_hp * 0.25f));
		bool piaozi = false, zidan = false, diwu = false;
		// The loop runs up to 3000 frames and stops once the state leaves zhandouzhong. It records
		// whether any bullet was fired, whether that number showed (checked every 10 frames) and
		// whether any 1_texiao1 bullet appeared.
		for (int i = 0; i < 3000 && youxi.gk.zhuangtai == "zhandouzhong"; i++)
		{
			Player.Frame();
			zidan |= youxi.zidan_id > 0;
			piaozi |= i % 10 == 0 && Piaozi().Contains(shanghai);
			diwu |= youxi.zidan.Any(z => z.GetComponent<shuxing_jiaoben>().tuxingmingzi == "1_texiao1");
		}
		Assert.True(zidan);
		Assert.False(diwu);
		Assert.True(piaozi);
		Assert.Equal("youxijiesu", youxi.gk.zhuangtai);
		Assert.Equal(0, youxi.diren_dangqianshuliang);
		Assert.All(bo, d => Assert.False(d.cunzai));
		Assert.Equal(bo.Count, youxi.jishashuliang);
		Assert.Equal(jilu_defen + (long)defen, youxi.jilu.jilu_defen);
		Assert.True(Kaizhe("zhandoushengli_chuangkou"));
	}

	[Fact]
	public void A_clicked_block_clears_its_same_colour_group_feeds_that_hero_and_its_row_closes_up()
	{
		youxi_jiaoben youxi = Zhandou();
		fangkuaiyouxi_jiaoben pan = youxi.fangkuaiyouxi;
		// The run's first battle: the rows hold just the blocks on the board, each once.
		List<GameObject> hangli = new[] { pan.hang_1, pan.hang_2, pan.hang_3, pan.hang_4 }.SelectMany((h, i) => h.Take((int)pan.hang_shuliang[i + 1])).ToList();
		// Each live block must appear in the rows: the names are compared after Distinct, and the
		// count check below rules out a block held twice.
		Assert.Equal(pan.fangkuai.Where(f => f.GetComponent<fangkuai_jiaoben>().cunzai).OrderBy(f => f.name), hangli.Distinct().OrderBy(f => f.name));
		Assert.Equal(hangli.Count, pan.fangkuai_dangqianshuliang);
		// Colour 0 sits at hang_1[0], hang_1[1] and hang_2[0], the first column of two
		// neighbouring rows, so those three form one group; the blue and red blocks stay apart.
		Pan(youxi, new[] { 0, 0, 1 }, new[] { 0, 2 }, new[] { 3 }, new[] { 3 });
		GameObject[] qun = { pan.hang_1[0], pan.hang_1[1], pan.hang_2[0] };
		GameObject lan = pan.hang_1[2], hong = pan.hang_2[1];
		int cishu = youxi.p_shuxing[0].gongjicishu, shuliang = pan.fangkuai_dangqianshuliang;
		// The third field of that block's Screen line reads 0, its colour id.
		Assert.Equal("0", Player.Screen("fangkuaiyouxi").Single(h => h.StartsWith("fangkuaiyouxi/" + qun[2].name + " |")).Split(" | ")[2]);

		// Clicking the row-2 member of the group still clears all three blocks.
		Player.Click(qun[2].name);

		Assert.All(qun, f => Assert.False(f.GetComponent<fangkuai_jiaoben>().cunzai));
		Assert.True(lan.GetComponent<fangkuai_jiaoben>().cunzai);
		Assert.Equal(shuliang - 3, pan.fangkuai_dangqianshuliang);
		// Three cleared colour-0 blocks add 3 to p_shuxing[0].gongjicishu.
		Assert.Equal(cishu + 3, youxi.p_shuxing[0].gongjicishu);
		Assert.Contains("3", Piaozi());
		// The blocks left over close up to the front of their rows: lan moves from index 2 to 0,
		// and hong from 1 to 0.
		Assert.Same(lan, pan.hang_1[0]);
		Assert.Same(hong, pan.hang_2[0]);
		// The hero panel text follows on the next frame, not at the click.
		Player.Frame();
		Assert.Equal("" + (cishu + 3), Qidong.Wenzi("touxiang1/zhandou_gongjicishu"));
	}

	[Fact]
	public void Pause_stops_the_battle_its_volume_and_resume_work_and_it_can_go_back_to_the_map()
	{
		youxi_jiaoben youxi = Zhandou();
		Player.Click("zanting_anniu");
		Assert.True(youxi.zanting);
		Assert.True(Kaizhe("zhandou_zantingchuangkou"));
		shuxing_jiaoben diren = Diren(youxi)[0];
		// While paused, 30 frames must neither move the enemy nor add to youxi.shijian.
		float x = diren.px(), shijian = youxi.shijian;
		Player.Frames(30);
		Assert.Equal(x, diren.px());
		Assert.Equal(shijian, youxi.shijian);

		int yinliang = youxi.yinliang;
		Player.Click("yinliang_jia");
		Assert.Equal(yinliang + 1, youxi.yinliang);
		// Each volume step is one eighth; e.g. level 5 puts 0.625 on AudioListener.volume.
		Assert.Equal((yinliang + 1) * 0.125f, AudioListener.volume);
		Assert.Equal("" + (yinliang + 1), Qidong.Wenzi("zanting_3d/yinliang_anniu/yinliang_1"));
		long yuyin = youxi.jilu.jilu_guaiwuyuyin_guanbi;
		Player.Click("guaiwuyuyin_anniu");
		// jilu_guaiwuyuyin_guanbi flips between 0 and 1, and the button's texture name ends in the
		// new value.
		Assert.Equal(1 - yuyin, youxi.jilu.jilu_guaiwuyuyin_guanbi);
		Assert.Equal("ui_wenzi/guaiwuyuyin_anniu_zhuangtai" + (1 - yuyin), Player.Screen().Single(h => h.Contains("zanting_3d/guaiwuyuyin_anniu/guaiwuyuyin_anniu_zhuangtai |")).Split(" | ")[2]);

		Player.Click("fanhuiyouxi_anniu");
		Assert.False(youxi.zanting);
		Assert.False(Kaizhe("zhandou_zantingchuangkou"));
		Player.Frames(30);
		Assert.True(youxi.shijian > shijian);

		// A nonzero battle score is set so that going back to the map can be seen clearing it.
		youxi.zhandoudefen = 50;
		Player.Click("zanting_anniu");
		Player.Click("fanhuisaolei_anniu");
		Assert.True(Kaizhe("ditu"));
		Assert.False(Kaizhe("zhandouchuangkou"));
		Assert.Equal("daiji", youxi.gk.zhuangtai);
		Assert.Equal(0, youxi.zhandoudefen);
		Assert.Equal(0, youxi.diren_dangqianshuliang);
		// Leaving the battle puts bgm1 back on the music source.
		Assert.Same(youxi.bgm1, youxi.beijingyinyue.clip);
	}

	[Fact]
	public void The_enemies_strike_down_all_four_heroes_the_death_window_shows_and_the_run_ends_saved()
	{
		// The heroes at 1 hp, as a battle brings back heroes the map's mines killed.
		youxi_jiaoben youxi = Zhandou(id => id == 1000);
		foreach (juese_jiaoben juese in youxi.p_shuxing)
		{
			juese.hp = 1;
		}
		for (int i = 0; i < 4000 && youxi.gk.zhuangtai == "zhandouzhong"; i++)
		{
			Player.Frame();
			// Checked on every frame: the death window must not show while any hero is in a state
			// other than siwang.
			Assert.False(Kaizhe("zhandousiwang_chuangkou") && youxi.p_shuxing.Any(j => j.zhuangtai != "siwang"));
		}
		Assert.Equal("siwang", youxi.gk.zhuangtai);
		Assert.All(youxi.p_shuxing, j => Assert.Equal(0, j.hp));
		Assert.True(youxi.zanting);
		// jilu_cunzai is already 0 when the siwang state is reached.
		Assert.Equal(0, youxi.jilu.jilu_cunzai);

		Player.Frames(40);
		Player.Click("fanhuizhucaidan_anniu");
		Assert.True(Kaizhe("kaishichuangkou"));

		// After a restart from Qidong.Baocun the ended run stays ended, and jixuyouxi_anniu leads
		// back to the start window, not to the map.
		youxi = Qidong.Kaishi(100, Qidong.Baocun);
		Assert.Equal(0, youxi.jilu.jilu_cunzai);
		Player.Click("jixuyouxi_anniu");
		Player.Frames(5);
		Assert.True(Kaizhe("kaishichuangkou"));
		Assert.False(Kaizhe("ditu"));
	}

	[Fact]
	public void A_monster_speaks_with_the_voice_on_and_near_the_end_of_its_line_a_black_block_joins_the_board()
	{
		youxi_jiaoben youxi = Zhandou();
		youxi.jilu.jilu_guaiwuyuyin_guanbi = 1;
		AudioSource yuyin = youxi.gk.guaiwu_duihua.GetComponent<AudioSource>();
		for (int i = 0; i < 200 && !yuyin.isPlaying; i++)
		{
			Player.Frame();
		}
		Assert.True(yuyin.isPlaying);
		Assert.StartsWith("sanxiao_zabing1_", yuyin.clip.name);
		Assert.True(yuyin.volume > 0);
		// The subtitle texture path holds yuyanid and the clip name, so it follows the language.
		Assert.Equal("ui_duihua_zimu/" + youxi.yuyanid + "/" + yuyin.clip.name, Player.Screen().Single(h => h.StartsWith("diren_duihua_zimu |")).Split(" | ")[2]);
		shuxing_jiaoben diren = youxi.diren[youxi.gk.guaiwu_duihua.shuohua_diren_bianhao].GetComponent<shuxing_jiaoben>();
		Assert.True(diren.direnlaba.GetComponent<MeshRenderer>().enabled);

		Func<int> hei = () => youxi.fangkuaiyouxi.fangkuai_shuxing.Count(f => f.cunzai && f.id == 999);
		int qian = hei();
		// The loop stops on the first frame past 0.95 of the clip, and no id 999 block may be
		// added before then; one more frame must add exactly one.
		while (yuyin.time / yuyin.clip.length <= 0.95f)
		{
			Assert.Equal(qian, hei());
			Player.Frame();
		}
		Player.Frame();
		Assert.Equal(qian + 1, hei());
	}

	[Fact]
	public void A_nvpu_skill_block_with_skill_332_sends_the_heal_drone_to_the_weakest_hero()
	{
		youxi_jiaoben youxi = Zhandou();
		// Skill 332 is unlocked, and hero 1 drops to 200 hp so it is the only hurt hero.
		youxi.zhuangbei.jineng_jiesuo[332] = true;
		youxi.p_shuxing[1].hp = 200;
		Pan(youxi, new[] { 3101 });
		Player.Click(youxi.fangkuaiyouxi.hang_1[0].name);
		Assert.Equal(3101, youxi.p_shuxing[2].gongji_id);
		liaoji3_jiaoben liaoji = youxi.liaoji_zhiliao.Select(l => l.GetComponent<liaoji3_jiaoben>()).Single(l => l.cunzai);
		// zhiliaoduixiang holds the index of the hero to heal, here 1.
		Assert.Equal(1, liaoji.zhiliaoduixiang);
		// After 85 frames hero 1 is back at 500 and the drone within 40 units of it. 50 more
		// frames must not heal past 500, and 120 after that the drone is gone.
		Player.Frames(85);
		Assert.Equal(500, youxi.p_shuxing[1].hp);
		Assert.InRange(liaoji.px() - youxi.p_shuxing[1].px(), -40, 40);
		Player.Frames(50);
		Assert.Equal(500, youxi.p_shuxing[1].hp);
		Player.Frames(120);
		Assert.False(liaoji.cunzai);
	}

	[Fact]
	public void An_enemy_hit_shows_its_number_and_at_zero_hp_the_enemy_dies_scores_and_leaves_its_pool()
	{
		youxi_jiaoben youxi = Zhandou();
		List<shuxing_jiaoben> bo = Diren(youxi);
		shuxing_jiaoben diren = bo[0];
		float hp = diren.hp;
		diren.shouji(1234, diren.px(), diren.py());
		Assert.Equal(hp - 1234, diren.hp);
		Assert.Contains("1234", Piaozi());
		Player.Frame();
		// A second hit on the next frame leaves hp at hp - 1234.
		diren.shouji(1234, diren.px(), diren.py());
		Assert.Equal(hp - 1234, diren.hp);

		float defen = youxi.zhandoudefen;
		// wuxiao is zeroed before the killing hit, since the second hit above had no effect.
		diren.wuxiao = 0;
		diren.shouji(diren.hp, diren.px(), diren.py());
		Player.Frame();
		Assert.False(diren.cunzai);
		Assert.Equal(bo.Count - 1, youxi.diren_dangqianshuliang);
		Assert.Equal(1, youxi.jishashuliang);
		// The score rises by floor(1% of max hp); e.g. zuidahp 2345 adds 23.
		Assert.Equal(defen + Mathf.Floor(diren.zuidahp * 0.01f), youxi.zhandoudefen);
		// A dead enemy is parked at x -20000 with tuxing null.
		Assert.Equal(-20000, diren.px());
		Assert.True(diren.tuxing == null);
	}

	[Fact]
	public void A_hero_bullet_meeting_an_enemy_trades_damage_through_their_colliders()
	{
		youxi_jiaoben youxi = Zhandou();
		shuxing_jiaoben diren = Diren(youxi)[0];
		float hp = diren.hp;
		// In this long positional call the parts that matter are the power of 1500 and a start
		// point 40 units right of the enemy, at its height.
		youxi.fashezidan(1500, "zidan", "1001_texiao1", 0, 1001, 100, diren.px() + 40, diren.py(), 0, 1, -90, 0, 0, 0, 0, 0, 0, 0, 0, 35, 1, 0, 0, 0, 0, 0, 0, -1, 0, 0, "wu", 0, 0, 0, 0, 0, 1, 0, 0, 0);
		shuxing_jiaoben zidan = youxi.zidan.Select(z => z.GetComponent<shuxing_jiaoben>()).Single(z => z.cunzai);
		// Two frames are enough for the bullet to meet the enemy, deal its damage and be spent.
		Player.Frames(2);
		Assert.Equal(hp - 1500, diren.hp);
		Assert.False(zidan.cunzai);
	}

	[Fact]
	public void A_hero_attack_shoots_at_its_20th_frame_and_frees_the_hero_at_its_40th()
	{
		youxi_jiaoben youxi = Zhandou();
		juese_jiaoben juese = youxi.p_shuxing[0];
		Func<List<shuxing_jiaoben>> zidan_1102 = () => youxi.zidan.Select(z => z.GetComponent<shuxing_jiaoben>()).Where(z => z.cunzai && z.tuxingmingzi == "1102_texiao1").ToList();
		List<shuxing_jiaoben> diren = Diren(youxi);
		// The first enemy is made the target, then killed 10 frames into the attack.
		juese.mubiao = diren[0].gameObject;
		juese.gongji(1102);
		Player.Frames(10);
		diren[0].xiaoshi();
		// No bullet exists through frame 19, and the bullet appears on frame 20 (10 + 9 + 1).
		Player.Frames(9);
		Assert.Empty(zidan_1102());
		Player.Frame();
		shuxing_jiaoben zidan = zidan_1102().Single();
		// Its target died in the wind-up: the shot flies at the nearest one alive, ahead of the hero.
		Assert.Contains(juese.mubiao.GetComponent<shuxing_jiaoben>(), diren.Skip(1));
		Assert.InRange(zidan.jiaodu, -180f, 0f);
		// Bullet power is jineng_weili[1] × jishu_hp × 0.25, cut to an int; e.g. 60 × 100 × 0.25 =
		// 1500.
		Assert.Equal((int)(juese.jineng_weili[1] * youxi.gk.jishu_hp * 0.25f), zidan.gongjili);
		Assert.Equal(100f, zidan.daxiao);
		Assert.Equal(1102, juese.gongji_id);
		// Twenty more frames reach the 40th, when gongji_id goes back to 0.
		Player.Frames(20);
		Assert.Equal(0, juese.gongji_id);
	}

	[Fact]
	public void A_cleared_wave_is_won_only_once_every_hero_has_finished_attacking()
	{
		youxi_jiaoben youxi = Zhandou();
		foreach (shuxing_jiaoben diren in Diren(youxi))
		{
			diren.shouji(diren.hp, diren.px(), diren.py());
		}
		Player.Frames(100);
		Assert.Equal(0, youxi.diren_dangqianshuliang);
		// Every enemy is gone, but hero 3's 4001 attack holds off the win: the state is still
		// zhandouzhong after 30 frames and youxijiesu by 45.
		youxi.p_shuxing[3].gongji(4001);
		Player.Frames(30);
		Assert.Equal("zhandouzhong", youxi.gk.zhuangtai);
		Player.Frames(15);
		Assert.Equal("youxijiesu", youxi.gk.zhuangtai);
	}

	[Fact]
	public void An_enemy_attack_hits_its_target_hero_for_its_power_less_the_shield()
	{
		youxi_jiaoben youxi = Zhandou();
		shuxing_jiaoben diren = Diren(youxi)[0];
		juese_jiaoben juese = youxi.p_shuxing[0];
		// A shield of 100 is added and given a frame before hp is read.
		juese.tianjia_hudunbuff(100);
		Player.Frame();
		float hp = juese.hp;
		diren.miaozhun_juese = 0;
		// The enemy aims at hero 0, xingwei is set to uu(ai, 3), and a cooldown of 1 makes it
		// strike on the next frame.
		diren.xingwei = (int)diren.uu(diren.ai, 3);
		diren.direngongjicd = 1;
		Player.Frame();
		// The armour value is chosen by ai % 3: 0 baozha, 1 chuanci, 2 jiguang.
		float hujia = new[] { youxi.zhuangbei.baozha, youxi.zhuangbei.chuanci, youxi.zhuangbei.jiguang }[diren.ai % 3];
		// Damage is gongjili × 0.6 × (1 - armour); e.g. power 100 with armour 0.25 takes 45 hp.
		Assert.Equal(hp - diren.gongjili * 0.6f * (1 - hujia), juese.hp, 3);
		Assert.Contains("" + Mathf.Floor(diren.gongjili * 0.6f * (1 - hujia)), Piaozi());
		// The cooldown then restarts somewhere from 400 to 500.
		Assert.InRange(diren.direngongjicd, 400, 500);
	}

	[Fact]
	public void A_skill_block_waits_while_its_hero_casts_then_makes_it_cast_that_skill()
	{
		youxi_jiaoben youxi = Zhandou();
		Pan(youxi, new[] { 1101, 1101 });
		juese_jiaoben juese = youxi.p_shuxing[0];
		// While hero 0 casts 1103, a click on the first 1101 block leaves it on the board; 40
		// frames later the same click takes it, and the second 1101 moves up into hang_1[0].
		juese.gongji(1103);
		Player.Frame();
		GameObject kuai = youxi.fangkuaiyouxi.hang_1[0];
		Player.Click(kuai.name);
		Assert.True(kuai.GetComponent<fangkuai_jiaoben>().cunzai);
		Player.Frames(40);
		Player.Click(kuai.name);
		Assert.False(kuai.GetComponent<fangkuai_jiaoben>().cunzai);
		Assert.True(youxi.fangkuaiyouxi.hang_1[0].GetComponent<fangkuai_jiaoben>().cunzai);
		Assert.Equal(1101, juese.gongji_id);
	}

	/// <summary>
	/// Under 4 cleared nothing is given and no stock returns. From 4 up, the block is 1101 plus the
	/// skill level, and the stock gets back the cleared count minus 4 minus the level; e.g. 8
	/// cleared at level 2 give 1103 and 2 back.
	/// </summary>
	[Theory]
	[InlineData(3, 0, 0, 0)]
	[InlineData(6, 0, 1101, 2)]
	[InlineData(6, 1, 1102, 1)]
	[InlineData(8, 2, 1103, 2)]
	[InlineData(9, 3, 1104, 2)]
	[InlineData(9, 5, 1106, 0)]
	public void Four_or_more_cleared_give_a_skill_block_by_the_heros_skill_level_and_the_rest_go_back_to_stock(int shuliang, int dengji, int jineng, int huiku)
	{
		youxi_jiaoben youxi = Qidong.Kaishi();
		fangkuaiyouxi_jiaoben pan = youxi.fangkuaiyouxi;
		youxi.zhuangbei.juese_jineng_dengji[2] = dengji;
		pan.xiaochushuliang = shuliang;
		pan.dedao_jinengfangkuai(2);
		Assert.Equal(jineng == 0 ? 0 : 1, pan.fangkuai_dangqianshuliang);
		if (jineng != 0)
		{
			// Blocks for hero 2 carry the skill id plus 2000; e.g. 1103 becomes 3103.
			Assert.Equal(2000 + jineng, pan.fangkuai_shuxing.Single(f => f.cunzai).id);
			Assert.Equal(0, pan.xiaochushuliang);
		}
		Assert.Equal(huiku, pan.fangkuai_kucun);
	}

	/// <summary>
	/// Each case names an item id, the value to read and what that value must be after
	/// daoju_xiaoguo. Heroes start at 1000 hp so that a heal shows; e.g. 100002 leaves each at
	/// 1200.
	/// </summary>
	[Theory]
	[InlineData(100002, "hp", 1200f)]
	[InlineData(100001, "huifu_shijian", 500f)]
	[InlineData(100021, "weilifanbei_shijian", 480f)]
	[InlineData(100032, "hudun_shijian", 2700f)]
	[InlineData(100041, "gongjicishufanbei_shijian", 480f)]
	[InlineData(100052, "fangkuai", 12f)]
	[InlineData(100055, "yanse2", 4f)]
	[InlineData(100153, "jinengfangkuai", 3f)]
	[InlineData(100163, "daodanshuliang", 14f)]
	[InlineData(100214, "jiguangshuliang", 17f)]
	[InlineData(100261, "guaiwu_bunenggongji", 240f)]
	public void Item_blocks_act_on_every_hero_the_board_or_the_battle(int id, string shenme, float zhi)
	{
		youxi_jiaoben youxi = Qidong.Kaishi();
		fangkuaiyouxi_jiaoben pan = youxi.fangkuaiyouxi;
		foreach (juese_jiaoben juese in youxi.p_shuxing)
		{
			juese.hp = 1000;
		}
		pan.daoju_xiaoguo(id);
		// This picks the per-hero value to read; for board and battle cases it stays null, and the
		// chain below checks those values.
		Func<juese_jiaoben, float> juese_zhi = shenme == "hp" ? j => j.hp : shenme == "huifu_shijian" ? j => j.huifu_shijian : shenme == "weilifanbei_shijian" ? j => j.weilifanbei_shijian
			: shenme == "hudun_shijian" ? j => j.hudun_shijian : shenme == "gongjicishufanbei_shijian" ? j => (float)j.gongjicishufanbei_shijian : (Func<juese_jiaoben, float>)null;
		if (juese_zhi != null)
		{
			Assert.All(youxi.p_shuxing, j => Assert.Equal(zhi, juese_zhi(j)));
		}
		else if (shenme == "fangkuai")
		{
			Assert.Equal(zhi, pan.fangkuai_dangqianshuliang);
		}
		else if (shenme == "yanse2")
		{
			Assert.Equal(new[] { 2, 2, 2, 2 }, new[] { pan.hang_1[0], pan.hang_2[0], pan.hang_3[0], pan.hang_4[0] }.Select(f => f.GetComponent<fangkuai_jiaoben>().id));
		}
		else if (shenme == "jinengfangkuai")
		{
			// This counts live skill blocks of any hero (ids between 1000 and 5000) whose id %
			// 1000 is 104 or 105.
			Assert.Equal((int)zhi, pan.fangkuai_shuxing.Count(f => f.cunzai && f.id > 1000 && f.id < 5000 && f.id % 1000 >= 104 && f.id % 1000 <= 105));
		}
		else if (shenme == "daodanshuliang")
		{
			Assert.Equal(zhi, youxi.gk.daodanshuliang);
		}
		else if (shenme == "jiguangshuliang")
		{
			Assert.Equal(zhi, youxi.gk.jiguangshuliang);
		}
		else
		{
			Assert.Equal(zhi, youxi.guaiwu_bunenggongji);
		}
	}

	[Fact]
	public void The_board_fills_from_the_stock_a_block_a_row_each_frame_up_to_64()
	{
		youxi_jiaoben youxi = Zhandou();
		fangkuaiyouxi_jiaoben pan = youxi.fangkuaiyouxi;
		Pan(youxi, new[] { 0 }, new[] { 1 });
		int shuliang = pan.fangkuai_dangqianshuliang;
		int[] hang = Enumerable.Range(1, 4).Select(h => (int)pan.hang_shuliang[h]).ToArray();
		// With 70 in stock, the next frame adds one block per row, 4 in all, leaving 66.
		pan.fangkuai_kucun = 70;
		Player.Frame();
		Assert.Equal(shuliang + 4, pan.fangkuai_dangqianshuliang);
		Assert.Equal(66, pan.fangkuai_kucun);
		Assert.Equal(hang.Select(n => n + 1), Enumerable.Range(1, 4).Select(h => (int)pan.hang_shuliang[h]));
		// After 20 more frames the board holds between 64 and 67 blocks, and every block added
		// came out of the stock.
		Player.Frames(20);
		Assert.InRange(pan.fangkuai_dangqianshuliang, 64, 67);
		Assert.Equal(70 - (pan.fangkuai_dangqianshuliang - shuliang), pan.fangkuai_kucun);
	}

	[Fact]
	public void The_floor_table_draws_the_wave_group_and_the_wave_stands_in_its_slots()
	{
		youxi_jiaoben youxi = Qidong.Kaishi();
		guanka_jiaoben gk = youxi.gk;
		Dictionary<int, int> ci = new Dictionary<int, int>();
		// Over 2000 draws for floor 1, only groups 6001, 6101 and 6201 come up; the ranges put the
		// first near 40% and the second near 30%.
		for (int i = 0; i < 2000; i++)
		{
			gk.chansheng_guanka(1, 1);
			int zu = (int)(long)gk.guanka_liebiao[0];
			ci[zu] = ci.TryGetValue(zu, out int k) ? k + 1 : 1;
		}
		Assert.Equal(new[] { 6001, 6101, 6201 }, ci.Keys.OrderBy(z => z));
		Assert.InRange(ci[6001], 700, 900);
		Assert.InRange(ci[6101], 500, 700);
		Assert.Equal(30f, gk.jichu_weili);

		// With a second argument of 0 and wave 5001, the four enemies stand 160 apart from x 1660,
		// with the boss third.
		gk.chansheng_guanka(1, 0);
		gk.shuaguai(5001);
		List<shuxing_jiaoben> bo = Diren(youxi).OrderBy(d => d.px()).ToList();
		Assert.Equal(new[] { 1660f, 1820f, 1980f, 2140f }, bo.Select(d => d.px()));
		Assert.Equal(new[] { "sanxiao_zabing9", "sanxiao_zabing9", "sanxiao_boss12", "sanxiao_zabing9" }, bo.Select(d => d.tuxingmingzi));
		// The boss's max hp is jishu_hp × 3.6 / 1.075, and its power is jichu_weili × 3.6 / 4, cut
		// to an int; e.g. 30 gives 27.
		Assert.Equal(gk.jishu_hp * 3.6f / 1.075f, bo[2].zuidahp, 1);
		Assert.Equal((int)(gk.jichu_weili * 3.6f / 4), (int)bo[2].gongjili);
		Assert.Equal(new[] { 460, 620, 780, 940 }, bo.Select(d => d.direnlei));
		// Unpausing for 5 frames must keep all four alive.
		youxi.zanting = false;
		Player.Frames(5);
		Assert.Equal(4, Diren(youxi).Count);
	}

	[Fact]
	public void A_killed_enemy_that_carries_a_drop_leaves_it_where_it_fell_and_the_battle_end_clears_it()
	{
		youxi_jiaoben youxi = Zhandou();
		List<shuxing_jiaoben> bo = Diren(youxi);
		Assert.All(bo, d => Assert.Equal(0, d.diaoluo));
		shuxing_jiaoben diren = bo[0];
		// Enemies carry no drop by default, so one is given here.
		diren.diaoluo = 50000;
		float x = diren.px();
		diren.shouji(diren.hp, x, diren.py());
		Player.Frame();
		// The first slot of the drop pool takes the drop, placed at the enemy's x.
		diaoluo_jiaoben diaoluo = youxi.dlkz.diaoluo[0].GetComponent<diaoluo_jiaoben>();
		Assert.True(diaoluo.cunzai);
		Assert.Equal(x, diaoluo.transform.position.x);
		// qingkong takes back the drops left on the field.
		youxi.qingkong();
		Assert.False(diaoluo.cunzai);
	}
}
