// The start menu: settings, record slots and the item gallery, clicked through the frame loop.
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void Settings_change_volume_language_music_voice_and_quit()
	{
		youxi_jiaoben youxi = Qidong.Kaishi();
		// Volume starts at level 1 of 8 and each step sets AudioListener.volume to level / 8, so
		// one click up gives "2" and 0.25.
		Player.Click("yinliang_jia");
		Assert.Equal("2", Qidong.Wenzi("yinliang_anniu/yinliang_1"));
		Assert.Equal(0.25f, AudioListener.volume);
		// The texture path carries the language index: 0 before the click, 1 after.
		Assert.Equal("ui_wenzi/0/kaishiyouxi_anniu", Qidong.Tietu("caidan_3d/kaishiyouxi_anniu"));
		Player.Click("yuyan_anniu");
		// Textures swap on the next frame, not on the click.
		Player.Frame();
		Assert.Equal("ui_wenzi/1/kaishiyouxi_anniu", Qidong.Tietu("caidan_3d/kaishiyouxi_anniu"));
		Assert.True(youxi.beijingyinyue.isPlaying);
		// Each click toggles the music, so two clicks must leave it playing again.
		Player.Click("bgm_anniu");
		Assert.False(youxi.beijingyinyue.isPlaying);
		Assert.Equal("ui_wenzi/bgm_anniu_zhuangtai0", Qidong.Tietu("bgm_anniu/bgm_anniu_zhuangtai"));
		Player.Click("bgm_anniu");
		Assert.True(youxi.beijingyinyue.isPlaying);
		Player.Click("guaiwuyuyin_anniu");
		Assert.Equal(0, youxi.jilu.jilu_guaiwuyuyin_guanbi);
		Assert.Equal("ui_wenzi/guaiwuyuyin_anniu_zhuangtai0", Qidong.Tietu("guaiwuyuyin_anniu/guaiwuyuyin_anniu_zhuangtai"));
		Player.Click("tuichuyouxi_anniu");
		// The test only checks Player.Quitting, so the test host keeps running.
		Assert.True(Player.Quitting);
	}

	[Fact]
	public void Volume_stays_between_0_and_8()
	{
		Qidong.Kaishi();
		// Starting from level 1, the second click down checks that the level stops at 0.
		Player.Click("yinliang_jian");
		Player.Click("yinliang_jian");
		Assert.Equal("0", Qidong.Wenzi("yinliang_anniu/yinliang_1"));
		Assert.Equal(0f, AudioListener.volume);
		// Ten clicks up from 0 would pass 8, so "8" and 1f show the upper clamp.
		for (int i = 0; i < 10; i++)
		{
			Player.Click("yinliang_jia");
		}
		Assert.Equal("8", Qidong.Wenzi("yinliang_anniu/yinliang_1"));
		Assert.Equal(1f, AudioListener.volume);
	}

	// The menu numbers Korean 4 (five languages); the shop, wingman, character and CG screens number it 5 (seven).
	[Fact]
	public void The_chosen_language_reaches_the_screens_that_number_languages_their_own_way()
	{
		Qidong.Kaishi();
		GameObject.Find("xuanjuesechuangkou").GetComponent<xuanjuesechuangkou_jiaoben>();
		Player.Click("yuyan_anniu");
		Player.Frame();
		Assert.StartsWith("Press J", Qidong.Wenzi("xuanjuese_caozuotishi"));
		// Three more clicks reach index 4, and one after that wraps back to the first language.
		for (int i = 0; i < 3; i++)
		{
			Player.Click("yuyan_anniu");
		}
		Player.Frame();
		Assert.Equal(4, Qidong.Youxi.yuyanid);
		Assert.StartsWith("따라 J", Qidong.Wenzi("xuanjuese_caozuotishi"));
		Player.Click("yuyan_anniu");
		Player.Frame();
		Assert.StartsWith("按J", Qidong.Wenzi("xuanjuese_caozuotishi"));
	}

	[Fact]
	public void A_record_slot_starts_a_run_on_the_map_and_spends_one_stored_skill()
	{
		// Slot 2 is level 3 and holds skills 101 and 202 with a count of 2.
		Qidong.Kaishi(100, Qidong.Cundang(5202, 3, 4700, 101, 4701, 202, 5002, 2));
		jilu_jiaoben jilu = Qidong.Youxi.jilu;
		Player.Click("kaishiyouxi_anniu");
		Assert.Equal("LV:3", Qidong.Wenzi("jilu2/jilu2_lv"));
		Player.Click("jilu_2");
		Assert.Equal("Lv.3", Qidong.Wenzi("jinruqueren_chuangkou/jinru_lv"));
		// A skill's icon is 10000 + its id. Entering spends the last stored skill, 202.
		Assert.Equal("jinengtubiao_zheng/10202", Qidong.Tietu("jinruqueren_chuangkou/xiaohao_jinengtubiao"));
		Player.Click("jinruqueren_anniu");
		Assert.Null(GameObject.Find("kaishichuangkou"));
		Assert.NotNull(GameObject.Find("ditu"));
		Assert.Equal(1, jilu.jilu_cunzai);
		Assert.Equal(2, jilu.dangqian_jiluwenjian);
		Assert.Equal(3, Qidong.Youxi.jinengshu.ditudengji);
		Assert.Equal(1, jilu.jilu2_jinengshuliang);
		// After 202 is spent, 101 stays first and the freed place reads 0.
		Assert.Equal(new long[] { 101, 0 }, jilu.jilu2_jinengliebiao.Take(2));
	}

	[Fact]
	public void Continue_goes_to_the_map_only_when_a_run_exists()
	{
		Qidong.Kaishi();
		Player.Click("jixuyouxi_anniu");
		Assert.NotNull(GameObject.Find("kaishichuangkou"));
		Assert.Null(GameObject.Find("ditu"));
		Qidong.Youxi.jilu.jilu_cunzai = 1;
		Player.Click("jixuyouxi_anniu");
		Assert.Null(GameObject.Find("kaishichuangkou"));
		Assert.NotNull(GameObject.Find("ditu"));
	}

	[Fact]
	public void Deleting_the_current_slot_resets_it_to_LV_1_and_ends_its_run()
	{
		Qidong.Kaishi(100, Qidong.Cundang(2, 1, 19, 2, 5202, 3, 4700, 101, 5002, 1));
		Player.Click("kaishiyouxi_anniu");
		// Stored skill 101 shows as icon 10101. After the deletion, no icon is shown.
		Assert.Equal("jinengtubiao_zheng/10101", Qidong.Tietu("jilu2_jinengtubiao/jilu2_jinengtubiao0"));
		Player.Click("shanchu_jilu2");
		Player.Click("shanchuqueren_anniu");
		// The slot texts refresh on the next frame.
		Player.Frame();
		Assert.Equal("LV:1", Qidong.Wenzi("jilu2/jilu2_lv"));
		Assert.Null(Qidong.Tietu("jilu2_jinengtubiao/jilu2_jinengtubiao0"));
		Assert.Equal(0, Qidong.Youxi.jilu.jilu_cunzai);
		Assert.Equal(0, Qidong.Youxi.jilu.jilu2_jinengshuliang);
	}

	[Fact]
	public void Level_pages_show_four_levels_a_page_up_to_the_best_floor_and_a_level_button_starts_the_slot_there()
	{
		// With a best floor of 6, page one shows Lv.1–4 and page two shows Lv.5–6. The last page
		// has no third button and no next button.
		Qidong.Kaishi(100, Qidong.Cundang(5201, 6));
		Player.Click("kaishiyouxi_anniu");
		Assert.Equal("Lv.4", Qidong.Wenzi("guanka_anniu4/guanka_tishi4"));
		Player.Click("xiayiye");
		Assert.Equal("Lv.6", Qidong.Wenzi("guanka_anniu2/guanka_tishi2"));
		Assert.Null(Qidong.Wenzi("guanka_anniu3/guanka_tishi3"));
		Assert.Null(GameObject.Find("xiayiye"));
		Player.Click("shangyiye");
		Assert.Equal("Lv.1", Qidong.Wenzi("guanka_anniu1/guanka_tishi1"));
		// Button 3 on page one starts the slot at level 3.
		Player.Click("guanka_anniu3");
		Assert.NotNull(GameObject.Find("ditu"));
		Assert.Equal(1, Qidong.Youxi.jilu.jilu_cunzai);
		Assert.Equal(3, Qidong.Youxi.jinengshu.ditudengji);
	}

	[Fact]
	public void The_gallery_shows_unlocked_items_and_hides_locked_ones()
	{
		// Entries 5700 and up mark gallery entries as unlocked. Only these three should show their
		// own texture; the other 103 show "putong".
		Qidong.Kaishi(100, Qidong.Cundang(5700, 1, 5750, 1, 5762, 1));
		Player.Click("kaishiyouxi_anniu");
		// Field 2 of a "path | text | texture" line is the texture.
		string[] tubiao = Player.Screen("xuanguan_3d").Where(h => h.Contains("/jiesuo_neirong")).Select(h => h.Split(" | ")[2]).ToArray();
		Assert.Equal(106, tubiao.Length);
		Assert.Equal(new[] { "daoju/100001", "wuqi/101", "jinengtubiao_zheng/10100" }, tubiao.Where(t => t != "putong"));
	}
}
