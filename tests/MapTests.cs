/*
 * Tests for the floor map game on its 25 by 25 grid of squares. Each test starts a game with
 * Qidong.Ditu, reads the squares through Gezi, clicks them with Qidong.Dianji and runs frames with
 * Player. It then checks square fields, textures, scores and camera values. Many actions need two
 * clicks: the first only selects a square (dangqianxuanzhong) and the second acts on it. Some
 * effects show only after Player.Frame, so asserts on the screen or on textures come after it.
 */
using System.Linq;
using Steamworks;
using UnityEngine;
using Xunit;

// The floor map (minesweeper) and the next floor.
public class MapTests
{
	const string GeziMing = "jineng_fangkuai_ceshi(Clone)";

	/// <summary>
	/// The squares as one flat array of 625, indexed row * 25 + column, so index 312 is the centre.
	/// </summary>
	static jinengfangkuai_jiaoben[] Gezi(youxi_jiaoben youxi)
	{
		return youxi.jinengshu.jineng_fangkuai_shuxing;
	}

	/// <summary>
	/// Name of the main texture on the object's MeshRenderer material. Tests use it to see which
	/// picture a square or popup shows.
	/// </summary>
	static string Tietu(GameObject g)
	{
		return ((MeshRenderer)g.GetComponent(typeof(MeshRenderer))).material.mainTexture.name;
	}

	[Fact]
	public void A_square_is_selected_then_opened_shows_its_mine_count_and_takes_a_flag()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		jinengfangkuai_jiaoben ge = Gezi(youxi).First(f => f.zhuangtai == 1 && f.id == 100 && f.lv > 0);
		long defen = youxi.jilu.jilu_defen;
		// The first click only selects the square; the second, after a frame, opens it to
		// zhuangtai 3.
		Qidong.Dianji(ge);
		Assert.Equal(ge.bianhao, youxi.jinengshu.dangqianxuanzhong);
		Assert.Equal(1, ge.zhuangtai);
		Qidong.Dianji(ge);
		Player.Frame();
		Assert.Equal(3, ge.zhuangtai);
		Assert.Equal("100", Tietu(ge.gameObject));
		Assert.Equal("lv" + ge.lv, Tietu(ge.lv_tubiao));
		Assert.Contains(GeziMing + "/lv |  | jinengtubiao/lv" + ge.lv, string.Join("\n", Player.Screen("jinengshu")));
		Assert.Equal(defen + 50, youxi.jilu.jilu_defen);
		// Picks a clickable square other than the selected one, so the right click below flags it
		// without opening it.
		jinengfangkuai_jiaoben qi = Gezi(youxi).First(f => f.zhuangtai == 1 && f.bianhao != youxi.jinengshu.dangqianxuanzhong);
		Qidong.Dianji(qi, 1);
		Player.Frame();
		Assert.Contains(Player.Screen("jinengshu"), h => h.EndsWith("/qi |  | jinengtubiao/qi"));
		// A left click on a flagged square only removes the flag. It stays at zhuangtai 1 and is
		// not opened.
		Qidong.Dianji(qi);
		Player.Frame();
		Assert.DoesNotContain(Player.Screen("jinengshu"), h => h.Contains("/qi |"));
		Assert.Equal(1, qi.zhuangtai);
	}

	[Fact]
	public void Clicking_the_cleared_stairs_again_descends_to_a_new_floor()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		jinengfangkuai_jiaoben louti = Gezi(youxi).First(f => f.id == 1000);
		louti.zhuangtai = 3;
		youxi.jilu.jilu_defen = 300;
		youxi.jilu.jilu_zuigaodefen = 5000;
		SteamUserStats.ClearLeaderboards();
		// Two clicks: select, then descend. The descent zeroes jilu_defen and stores 301 from the
		// 300 set above, and the new 9 by 9 map has 81 squares with a nonzero id.
		Qidong.Dianji(louti);
		Qidong.Dianji(louti);
		Player.Frame();
		Assert.Equal(2, youxi.jinengshu.ditudengji);
		Assert.Equal(2, youxi.jilu.jilu1_ceng);
		Assert.Equal(301, youxi.jilu.jilu1_defen);
		Assert.Equal(0, youxi.jilu.jilu_defen);
		Assert.Equal(1, youxi.jilu.jilu1_yincang);
		Assert.Equal(10, SteamUserStats.GetLeaderboardScore("sanxiao_paihang", SteamUserStats.LocalUser));
		Assert.Equal(81, Gezi(youxi).Count(f => f.id != 0));
		Assert.Equal(312, youxi.jinengshu.dangqianxuanzhong);
		Assert.Equal(3, Gezi(youxi)[312].zhuangtai);
	}

	// A new map of this type on this floor, as a run start or a descent makes it.
	static jinengshu_jiaoben Ditu(youxi_jiaoben youxi, int leixing, int ceng)
	{
		// These fields are set before chongzhi, which builds the grid the tests then check for
		// this type and floor.
		youxi.jilu.dangqian_jiluwenjian = 1;
		youxi.jilu.jilu1_dituleixing = leixing;
		youxi.jinengshu.ditudengji = ceng;
		youxi.jinengshu.chongzhi(leixing);
		return youxi.jinengshu;
	}

	[Theory]
	[InlineData(1, 1, 7, new[] { 700, 1000 }, 1, 3)]
	[InlineData(101, 2, 9, new[] { 500, 500, 700, 1000 }, 1, 3)]
	[InlineData(204, 4, 9, new[] { 700, 700, 1000, 1200 }, 8, 11)]
	[InlineData(302, 6, 11, new[] { 500, 500, 700, 700, 1000, 1100 }, 18, 29)]
	[InlineData(403, 12, 11, new[] { 700, 700, 700, 1000, 1200, 1200 }, 18, 29)]
	public void A_new_map_has_the_size_specials_and_mine_pattern_of_its_type_and_floor(int leixing, int ceng, int bian, int[] teshu, int xingzhuang_min, int xingzhuang_max)
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		jinengshu_jiaoben ditu = Ditu(youxi, leixing, ceng);
		jinengfangkuai_jiaoben[] ge = ditu.jineng_fangkuai_shuxing;
		// Width of the empty frame around the map. For bian 9, (25 - 9) / 2 = 8, so rows and
		// columns 8 to 16 hold squares. For bian 11 the border is 7, giving 7 to 17.
		int bianjie = (25 - bian) / 2;
		for (int i = 0; i < 625; i++)
		{
			bool limian = i % 25 >= bianjie && i % 25 < 25 - bianjie && i / 25 >= bianjie && i / 25 < 25 - bianjie;
			Assert.Equal(limian, ge[i].id != 0);
		}
		// Ids above 499 are the special squares. Sorting them makes the compare ignore where each
		// one was placed.
		Assert.Equal(teshu, ge.Where(f => f.id > 499).Select(f => f.id).OrderBy(d => d));
		Assert.Equal(2, ge[312].id);
		Assert.Equal(3, ge[312].zhuangtai);
		Assert.InRange(ditu.leiqu_xingzhuang, xingzhuang_min, xingzhuang_max);
		Assert.True(ge.Count(f => f.id == 200) >= 4);
	}

	[Fact]
	public void Each_square_counts_the_mines_beside_it_in_four_directions()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		foreach (int leixing in new[] { 1, 202, 305 })
		{
			jinengfangkuai_jiaoben[] ge = Ditu(youxi, leixing, 8).jineng_fangkuai_shuxing;
			// Runs 26 to 598 so i - 25 and i + 25 stay inside 0 to 624. Only squares inside the
			// border have nonzero ids, so i - 1 and i + 1 stay in the same row.
			for (int i = 26; i < 599; i++)
			{
				if (ge[i].id != 0)
				{
					Assert.Equal(new[] { i - 25, i - 1, i + 1, i + 25 }.Count(j => ge[j].id == 200), ge[i].lv);
				}
			}
		}
	}

	[Fact]
	public void An_opened_square_makes_its_four_neighbours_clickable_without_wrapping_rows()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		jinengfangkuai_jiaoben[] ge = Gezi(youxi);
		// Hides every square so that only the three set below decide which squares become
		// clickable.
		foreach (jinengfangkuai_jiaoben f in ge)
		{
			f.zhuangtai = 0;
		}
		// 250 is row 10 at column 0 and 324 is row 12 at column 24. Their neighbours 249 and 325
		// sit on other rows, so they must not become clickable.
		ge[250].zhuangtai = 3;
		ge[324].zhuangtai = 3;
		// A square already at zhuangtai 2 keeps that state and is not turned back to 1.
		ge[226].zhuangtai = 2;
		youxi.jinengshu.xianshi_kedianjifangkuai();
		int[] kedianji = ge.Where(f => f.zhuangtai == 1).Select(f => f.bianhao).ToArray();
		// The neighbours of 250 are 225, 251 and 275, and those of 324 are 299, 323 and 349,
		// listed in index order.
		Assert.Equal(new[] { 225, 251, 275, 299, 323, 349 }, kedianji);
		Assert.Equal(2, ge[226].zhuangtai);
	}

	[Fact]
	public void Right_click_flags_only_a_clickable_square_and_a_left_click_on_a_flag_only_lifts_it()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		jinengfangkuai_jiaoben yincang = Gezi(youxi).First(f => f.zhuangtai == 0 && f.id == 100);
		jinengfangkuai_jiaoben ge = Gezi(youxi).First(f => f.zhuangtai == 1);
		Qidong.Dianji(yincang, 1);
		Qidong.Dianji(ge, 1);
		Player.Frame();
		Assert.Equal(0, yincang.biaoji);
		Assert.Equal(1, ge.dangqian_biaoji);
		Qidong.Dianji(ge);
		Assert.Equal(0, ge.dangqian_biaoji);
		Assert.Equal(1, ge.zhuangtai);
		Assert.Equal(312, youxi.jinengshu.dangqianxuanzhong);
		Qidong.Dianji(ge, 1);
		Qidong.Dianji(ge, 1);
		Player.Frame();
		Assert.Equal(0, ge.dangqian_biaoji);
	}

	[Fact]
	public void An_empty_square_heals_every_hero_up_to_full_and_scores_fifty_a_floor()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		youxi.jinengshu.ditudengji = 3;
		// By the rule in the drop test, eight held items raise the drop threshold to 101. So no
		// random item joins the bag here.
		youxi.zhuangbei.dangqian_daoju_shuliang = 8;
		youxi.p_shuxing[0].hp = 500;
		youxi.p_shuxing[1].hp = youxi.p_shuxing[1].zuidahp - 10;
		long defen = youxi.jilu.jilu_defen;
		jinengfangkuai_jiaoben ge = Gezi(youxi).First(f => f.zhuangtai == 1 && f.id == 100);
		Qidong.Dianji(ge);
		Qidong.Dianji(ge);
		// Hero 0 gains 25 on floor 3, while hero 1, 10 short of full, stops at zuidahp. The score
		// rises by 50 times 3 floors.
		Assert.Equal(525, youxi.p_shuxing[0].hp);
		Assert.Equal(youxi.p_shuxing[1].zuidahp, youxi.p_shuxing[1].hp);
		Assert.Equal(defen + 150, youxi.jilu.jilu_defen);
		Assert.Equal(0, youxi.zhuangbei.dangqian_beibao_shuliang);
	}

	[Fact]
	public void An_empty_square_can_drop_an_item_into_the_item_slots_and_unlock_it_in_the_gallery()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		// A drop needs r(0,100) >= 85 + 2 per item held: with this count it always comes.
		youxi.zhuangbei.dangqian_daoju_shuliang = -43;
		jinengfangkuai_jiaoben ge = Gezi(youxi).First(f => f.zhuangtai == 1 && f.id == 100);
		Qidong.Dianji(ge);
		Qidong.Dianji(ge);
		// The first nonzero item slot is the dropped item. Its id must lie in 100001 to 100999,
		// and its gallery entry must be unlocked.
		long wupin = youxi.zhuangbei.daoju_id.First(w => w != 0);
		Assert.InRange(wupin, 100001, 100999);
		Assert.Equal(1, youxi.jilu.jilu_luolie_jiesuo[youxi.luolie_bianhao_zhuanhuan(wupin)]);
	}

	[Fact]
	public void A_mine_downs_the_next_living_hero_and_with_all_four_down_the_run_ends()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		for (int i = 0; i < 3; i++)
		{
			// Heroes 0 to 2 are given cailei(10000), so the mine must land on hero 3, the last one
			// left.
			youxi.p_shuxing[i].cailei(10000);
		}
		jinengfangkuai_jiaoben lei = Gezi(youxi).First(f => f.zhuangtai == 1 && f.id == 100);
		// Turns an empty square into a mine, so the test doesn't depend on where the map put its
		// mines.
		lei.id = 200;
		Qidong.Dianji(lei);
		Qidong.Dianji(lei);
		Assert.Equal(0, youxi.p_shuxing[3].hp);
		Assert.Equal("siwang", youxi.p_shuxing[3].zhuangtai);
		Player.Frame();
		Assert.NotNull(GameObject.Find("zhandousiwang_chuangkou"));
		Assert.Equal(0, youxi.jilu.jilu_cunzai);
		Assert.True(youxi.zanting);
	}

	[Fact]
	public void With_a_full_bag_a_click_only_shows_the_bag_full_popup_which_shrinks_after_three_seconds()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		// Fills the bag to its capacity before clicking.
		youxi.zhuangbei.dangqian_beibao_shuliang = youxi.zhuangbei.beibao_shuliang;
		jinengfangkuai_jiaoben ge = Gezi(youxi).First(f => f.zhuangtai == 1);
		Qidong.Dianji(ge);
		Qidong.Dianji(ge);
		GameObject tankuang = youxi.zhuangbei.beibaoman_tankuangtishi;
		Assert.Equal(0.5f, tankuang.transform.localScale.x);
		Assert.Equal("beibaoman_tankuangtishi", Tietu(tankuang));
		Assert.Equal(312, youxi.jinengshu.dangqianxuanzhong);
		Assert.Equal(1, ge.zhuangtai);
		// The popup keeps its 0.5 scale through 170 frames. After 30 more frames it has shrunk
		// below 0.01.
		Player.Frames(170);
		Assert.Equal(0.5f, tankuang.transform.localScale.x);
		Player.Frames(30);
		Assert.True(tankuang.transform.localScale.x < 0.01f);
	}

	[Fact]
	public void Hovering_a_square_shows_its_tip_and_a_skill_square_its_skill()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		jinengfangkuai_jiaoben[] ge = Gezi(youxi);
		GameObject tishi = youxi.zhuangbei.wanfatishi_xuanfukuang;
		Player.Hover(GeziMing, ge.First(f => f.zhuangtai == 1).bianhao + 1);
		Assert.Equal("caozuo_tishi0", Tietu(tishi));
		jinengfangkuai_jiaoben louti = ge.First(f => f.id == 1000);
		louti.zhuangtai = 2;
		Player.Hover(GeziMing, louti.bianhao + 1);
		Assert.Equal("caozuo_tishi9", Tietu(tishi));
		louti.zhuangtai = 3;
		louti.id = 10232;
		Player.Hover(GeziMing, louti.bianhao + 1);
		Assert.Equal("caozuo_tishi7", Tietu(tishi));
		Assert.Equal("10232", Tietu(youxi.jinengshu.jineng_xuanfukuang));
		Assert.Equal(1.8f, youxi.jinengshu.jineng_xuanfu.transform.localScale.x);
		Player.Mouse(960, 540);
		Player.Frames(10);
		Assert.Equal("touming", Tietu(tishi));
		Assert.True(youxi.jinengshu.jineng_xuanfu.transform.localScale.x < 0.1f);
	}

	[Fact]
	public void The_screen_edges_move_the_map_camera_and_the_wheel_zooms_it_within_limits()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		GameObject zujian = youxi.jinengshu.cam_zujian;
		Assert.Same(zujian.transform, youxi.jinengshu.cam.transform.parent);
		Assert.Equal(new Vector3(10.5f, 13.5f, 0f), zujian.transform.localPosition);
		// The mouse at the top-left corner moves the camera holder by -x and +y, 1.1 over 10
		// frames. After 200 more frames it is held at (5, 20).
		Player.Mouse(0, 1079);
		Player.Frames(10);
		Assert.Equal(10.5f - 1.1f, zujian.transform.localPosition.x, 3);
		Assert.Equal(13.5f + 1.1f, zujian.transform.localPosition.y, 3);
		Player.Frames(200);
		Assert.Equal(new Vector3(5f, 20f, 0f), zujian.transform.localPosition);
		// The bottom-right corner drives it to the other limit, (19, 4).
		Player.Mouse(1919, 0);
		Player.Frames(200);
		Assert.Equal(new Vector3(19f, 4f, 0f), zujian.transform.localPosition);
		// One wheel step in narrows the field of view from 60 by 3.1 in the first frame, stopping
		// at 25. Scrolling out stops at 70.
		Player.Axis("Mouse ScrollWheel", 1f);
		Player.Frame();
		Assert.Equal(60f - 3.1f, youxi.jinengshu.cam.fieldOfView, 3);
		Player.Frames(20);
		Assert.Equal(25f, youxi.jinengshu.cam.fieldOfView);
		Player.Axis("Mouse ScrollWheel", -1f);
		Player.Frames(20);
		Assert.Equal(70f, youxi.jinengshu.cam.fieldOfView);
	}

	[Theory]
	[InlineData(1, 1, 101, 103)]
	[InlineData(3, 20, 201, 205)]
	public void Descending_picks_the_easy_or_hard_maps_by_best_floor_and_gear(int ceng, int zuigao, int min, int max)
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		youxi.zhuangbei.dangqian_zhuangbei_shuliang = 5;
		// Floor, best floor and gear are reset on each pass because xialou moves the game down a
		// floor. Five draws check that the random type stays within min to max.
		for (int i = 0; i < 5; i++)
		{
			youxi.jilu.jilu_zuigaocengshu = zuigao;
			youxi.jinengshu.ditudengji = ceng;
			youxi.jinengshu.xialou();
			Assert.InRange(youxi.jilu.jilu1_dituleixing, min, max);
			Assert.Equal(ceng + 1, youxi.jilu.jilu1_ceng);
		}
	}

	[Fact]
	public void Past_floor_five_the_big_maps_come_one_time_in_eleven()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		int da = 0;
		// About 10 of 110 descents should give a type above 300. The range 3 to 20 leaves room for
		// chance.
		for (int i = 0; i < 110; i++)
		{
			youxi.jilu.jilu_zuigaocengshu = 30;
			youxi.jinengshu.ditudengji = 10;
			youxi.jinengshu.xialou();
			Assert.True(youxi.jilu.jilu1_dituleixing <= 103 || youxi.jilu.jilu1_dituleixing >= 301 && youxi.jilu.jilu1_dituleixing <= 306);
			da += youxi.jilu.jilu1_dituleixing > 300 ? 1 : 0;
		}
		Assert.InRange(da, 3, 20);
	}

	[Fact]
	public void Clicking_the_cleared_stairs_past_floor_99_quits()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		// The stairs are opened at floor 99, so the descent reaches 100 and the player quits
		// instead of getting a new map.
		youxi.jinengshu.ditudengji = 99;
		jinengfangkuai_jiaoben louti = Gezi(youxi).First(f => f.id == 1000);
		louti.zhuangtai = 3;
		Qidong.Dianji(louti);
		Qidong.Dianji(louti);
		Assert.True(Player.Quitting);
		Assert.Equal(100, youxi.jinengshu.ditudengji);
	}

	[Fact]
	public void After_the_stairs_battle_a_hidden_room_opens_beside_the_stairs_by_the_slot_flag_and_team_health()
	{
		youxi_jiaoben youxi = Qidong.Ditu();
		jinengshu_jiaoben ditu = youxi.jinengshu;
		jinengfangkuai_jiaoben louti = Gezi(youxi).First(f => f.id == 1000);
		// Selects the stairs before calling zhandouhou_xiugai_gezi, which the asserts show changes
		// the selected square.
		ditu.dangqianxuanzhong = louti.bianhao;
		// With jilu1_yincang 0 no id 900 square appears. The stairs open and the other specials
		// stay at zhuangtai 2.
		youxi.jilu.jilu1_yincang = 0;
		ditu.zhandouhou_xiugai_gezi(10131);
		Assert.Equal(3, louti.zhuangtai);
		Assert.Equal(1000, louti.id);
		Assert.DoesNotContain(Gezi(youxi), f => f.id == 900);
		Assert.All(Gezi(youxi).Where(f => f.id > 499 && f.id != 1000), f => Assert.Equal(2, f.zhuangtai));
		// With the flag at 1, exactly one id 900 square appears in one of the four places beside
		// the stairs.
		youxi.jilu.jilu1_yincang = 1;
		ditu.zhandouhou_xiugai_gezi(10131);
		jinengfangkuai_jiaoben yincang = Gezi(youxi).Single(f => f.id == 900);
		Assert.Contains(yincang.bianhao - louti.bianhao, new[] { 1, -1, 25, -25 });
		Assert.Equal(2, yincang.zhuangtai);
		Assert.Equal("ceshi900", yincang.jiqiren.name);
	}
}
