// Leaderboard, achievements and DLC ownership: the game's own scripts against the Steam stand-in.
using System.Linq;
using Steamworks;
using UnityEngine;
using Xunit;

public class SteamTests : System.IDisposable
{
	/// <summary>
	/// The leaderboard name used by every score that the tests set or read, so the game's uploads
	/// and the seeded scores land on the same board.
	/// </summary>
	const string Paihang = "sanxiao_paihang";

	public void Dispose()
	{
		// xUnit disposes the class after each test, so the Steam state is reset and no
		// leaderboard, achievement or DLC setting leaks into the next test.
		Qidong.ChongzhiSteam();
	}

	// Two other players above any score the new save uploads.
	static void LiangweiQianmian()
	{
		SteamUserStats.ClearLeaderboards();
		SteamUserStats.SetLeaderboardScore(Paihang, 2, 900000);
		SteamUserStats.SetLeaderboardScore(Paihang, 3, 800000);
	}

	// The stairs, taken as cleared, clicked (selected, then entered): one floor down.
	static void Xialou()
	{
		// Block id 1000 is the stairs. The state is forced so that the clicks act without the
		// floor being played.
		jinengfangkuai_jiaoben louti = Qidong.Youxi.jinengshu.jineng_fangkuai_shuxing.First(f => f.id == 1000);
		louti.zhuangtai = 3;
		Qidong.Dianji(louti);
		Qidong.Dianji(louti);
		// One frame runs the move to the next floor, and the code under test reacts to it.
		Player.Frame();
	}

	[Fact]
	public void Start_menu_uploads_the_best_score_and_shows_the_rank()
	{
		LiangweiQianmian();
		Qidong.Kaishi();
		jilu_jiaoben jilu = Qidong.Youxi.jilu;
		// The uploaded score is the best score divided by 500 and truncated toward zero; a best
		// score of 1234 uploads 2.
		Assert.Equal((int)(jilu.jilu_zuigaodefen / 500), SteamUserStats.GetLeaderboardScore(Paihang, SteamUserStats.LocalUser));
		// Players 2 and 3 score above the upload, so the local user is third, and the start menu
		// shows that rank.
		Assert.Equal("3", Qidong.Wenzi("tiaozhan_tishipai/paiming_1"));
		Assert.Equal(3, jilu.jilu_paiming);
	}

	[Fact]
	public void Rank_is_kept_while_it_does_not_change_and_follows_when_passed()
	{
		LiangweiQianmian();
		Qidong.Ditu();
		// Player 4 ties the local score exactly. The next two floors must still report rank 3, so
		// a tie does not push the local user down.
		SteamUserStats.SetLeaderboardScore(Paihang, 4, (int)(Qidong.Youxi.jilu.jilu_zuigaodefen / 500));
		Xialou();
		Xialou();
		Assert.Equal(3, Qidong.Youxi.paihang.paihangmingci);
		// Player 4 now clearly scores above the local user, so the next floor must report rank 4.
		SteamUserStats.SetLeaderboardScore(Paihang, 4, 700000);
		Xialou();
		Assert.Equal(4, Qidong.Youxi.paihang.paihangmingci);
		Player.Click("fanhuizhucaidan_anniu");
		Player.Frames(5);
		Assert.Equal("4", Qidong.Wenzi("tiaozhan_tishipai/paiming_1"));
	}

	[Fact]
	public void Offline_switch_skips_the_leaderboard()
	{
		Qidong.Kaishi();
		// Clearing after the start removes the score uploaded at launch; the later Null then shows
		// that nothing was uploaded with the switch on.
		SteamUserStats.ClearLeaderboards();
		GameObject.Find("sdk_kaiguan").GetComponent<MeshRenderer>().enabled = true;
		int mingci = Qidong.Youxi.paihang.paihangmingci;
		Qidong.Jinru();
		Xialou();
		Player.Click("fanhuizhucaidan_anniu");
		Player.Frames(5);
		Assert.NotNull(GameObject.Find("kaishichuangkou"));
		Assert.Null(SteamUserStats.GetLeaderboardScore(Paihang, SteamUserStats.LocalUser));
		// With the leaderboard skipped, the rank read before entering the game is left unchanged.
		Assert.Equal(mingci, Qidong.Youxi.paihang.paihangmingci);
	}

	static string[] Chengjiu()
	{
		// The ordinal sort makes the comparison independent of storage order; "Lottery_1_10" sorts
		// before "chengjiu_1" because 'L' (76) is below 'c' (99).
		return SteamUserStats.StoredAchievements().OrderBy(m => m, System.StringComparer.Ordinal).ToArray();
	}

	[Fact]
	public void Skills_passives_and_floors_complete_their_achievements()
	{
		Qidong.Kaishi();
		// Resetting first means only achievements earned in this test are counted.
		Qidong.Youxi.chengjiu.chengjiudiaoyong.chongzhichengjiu();
		Qidong.Jinru();
		Qidong.Youxi.luolie_jiesuo(1101);
		Qidong.Youxi.luolie_jiesuo(10131);
		Xialou();
		Assert.Equal(new[] { "Lottery_1_10", "chengjiu_1" }, Chengjiu());
		Xialou();
		Assert.Equal(new[] { "Lottery_1_10", "chengjiu_1", "chengjiu_45" }, Chengjiu());
	}

	[Fact]
	public void Each_achievement_is_set_once_and_only_for_the_best_floor()
	{
		Qidong.Kaishi();
		Qidong.Youxi.chengjiu.chengjiudiaoyong.chongzhichengjiu();
		Qidong.Youxi.luolie_jiesuo(1101);
		Qidong.Youxi.luolie_jiesuo(10100);
		Qidong.Youxi.jilu.jilu1_ceng = 2;
		// The achievement checks run on frames, so a few frames are needed before the records are
		// read.
		Player.Frames(3);
		Assert.Equal(new[] { "chengjiu_1" }, Chengjiu());
		Qidong.Youxi.jilu.jilu3_ceng = 7;
		Player.Frames(3);
		Qidong.Youxi.jilu.jilu1_ceng = 30;
		Player.Frames(3);
		Assert.Equal(new[] { "chengjiu_1", "chengjiu_49", "chengjiu_60" }, Chengjiu());
	}

	[Fact]
	public void Reset_clears_the_achievements_until_they_are_reached_again()
	{
		Qidong.Kaishi();
		Qidong.Youxi.luolie_jiesuo(4106);
		Qidong.Youxi.jilu.jilu1_ceng = 4;
		Player.Frame();
		Qidong.Youxi.chengjiu.chengjiudiaoyong.chongzhichengjiu();
		Assert.Empty(Chengjiu());
		// Reset does not undo the unlock or the floor record, so one frame earns the achievement
		// again.
		Player.Frame();
		Assert.Equal(new[] { "chengjiu_46" }, Chengjiu());
	}

	// The app's two character packs, with this user's ownership; then the game up to the character select.
	static dlc_jiaoben Dlc(bool pack1, bool pack2)
	{
		SteamApps.SetDlc(480001, "Character Pack", pack1);
		SteamApps.SetDlc(480002, "Character Pack2", pack2);
		Qidong.Kaishi();
		dlc_jiaoben dlc = GameObject.Find("dlc").GetComponent<dlc_jiaoben>();
		// One frame lets the component read ownership before its flags are checked.
		Player.Frame();
		return dlc;
	}

	// D moves the character select that many characters right of Shine: the hint it shows.
	static string Xuanjuese(int you)
	{
		for (int i = 0; i < you; i++)
		{
			Player.Key(KeyCode.D);
		}
		Player.Frames(2);
		return Qidong.Wenzi("xuanjuese_dlctishi");
	}

	[Fact]
	public void Dlc_not_owned_keeps_the_dlc_characters_locked()
	{
		dlc_jiaoben dlc = Dlc(false, false);
		Assert.Equal(2, dlc.DLCCount);
		// Only the first two flags follow the two packs; the other two stay false.
		Assert.Equal(new[] { false, false, false, false }, dlc.yongyou_dlc);
		Assert.Equal("需要购买dlc:Character Pack", Xuanjuese(1));
		Assert.NotEqual(2, GameObject.Find("juese0").GetComponent<juese_jiaoben>().dangqianjuese);
	}

	[Fact]
	public void Dlc_flags_follow_ownership()
	{
		dlc_jiaoben dlc = Dlc(false, true);
		Assert.Equal(new[] { false, true, false, false }, dlc.yongyou_dlc);
		Assert.Equal("你已拥有dlc:Character Pack2", Xuanjuese(2));
		Assert.Equal(3, GameObject.Find("juese0").GetComponent<juese_jiaoben>().dangqianjuese);
	}
}
