// Leaderboard, achievements and DLC ownership: the game's own scripts against the Steam stand-in.
using System.Linq;
using Steamworks;
using UnityEngine;
using Xunit;

public class SteamTests
{
	const string Paihang = "sanxiao_paihang";

	static youxi_jiaoben Youxi
	{
		get { return GameObject.Find("youxi").GetComponent<youxi_jiaoben>(); }
	}

	// Two other players above any score the new save uploads.
	static void LiangweiQianmian()
	{
		SteamUserStats.ClearLeaderboards();
		SteamUserStats.SetLeaderboardScore(Paihang, 2, 900000);
		SteamUserStats.SetLeaderboardScore(Paihang, 3, 800000);
	}

	// Steps down one floor in slot 1 the way the map's stairs do.
	static void Xialou()
	{
		Youxi.jilu.dangqian_jiluwenjian = 1;
		Youxi.jinengshu.xialou();
		Player.Frame();
	}

	[Fact]
	public void Start_menu_uploads_the_best_score_and_shows_the_rank()
	{
		LiangweiQianmian();
		Qidong.Kaishi();
		jilu_jiaoben jilu = Youxi.jilu;
		Assert.Equal((int)(jilu.jilu_zuigaodefen / 500), SteamUserStats.GetLeaderboardScore(Paihang, SteamUserStats.LocalUser));
		Assert.Equal("3", Qidong.Wenzi("tiaozhan_tishipai/paiming_1"));
		Assert.Equal(3, jilu.jilu_paiming);
	}

	[Fact]
	public void Descending_uploads_the_new_best_score_and_the_rank_comes_back()
	{
		LiangweiQianmian();
		Qidong.Kaishi();
		Youxi.jilu.jilu_zuigaodefen = 850000L * 500;
		Xialou();
		Assert.Equal(850000, SteamUserStats.GetLeaderboardScore(Paihang, SteamUserStats.LocalUser));
		Assert.Equal(2, Youxi.paihang.paihangmingci);
		Assert.Equal(2, Youxi.jilu.jilu_paiming);
	}

	[Fact]
	public void Rank_is_kept_while_it_does_not_change_and_follows_when_passed()
	{
		LiangweiQianmian();
		Qidong.Kaishi();
		Xialou();
		Xialou();
		Assert.Equal(3, Youxi.paihang.paihangmingci);
		SteamUserStats.SetLeaderboardScore(Paihang, 4, 700000);
		Xialou();
		Assert.Equal(4, Youxi.paihang.paihangmingci);
		Youxi.uigongneng.zhixing("kaishicaidan");
		Player.Frames(5);
		Assert.Equal("4", Qidong.Wenzi("tiaozhan_tishipai/paiming_1"));
	}

	[Fact]
	public void Offline_switch_skips_the_leaderboard()
	{
		Qidong.Kaishi();
		SteamUserStats.ClearLeaderboards();
		GameObject.Find("sdk_kaiguan").GetComponent<MeshRenderer>().enabled = true;
		int mingci = Youxi.paihang.paihangmingci;
		Youxi.uigongneng.zhixing("kaishicaidan");
		Player.Frames(5);
		Assert.Null(SteamUserStats.GetLeaderboardScore(Paihang, SteamUserStats.LocalUser));
		Assert.Equal(mingci, Youxi.paihang.paihangmingci);
	}

	static string[] Chengjiu()
	{
		return SteamUserStats.StoredAchievements().OrderBy(m => m).ToArray();
	}

	[Fact]
	public void Skills_passives_floors_and_a_wingman_complete_their_achievements()
	{
		Qidong.Kaishi();
		Youxi.chengjiu.chengjiudiaoyong.chongzhichengjiu();
		Youxi.luolie_jiesuo(1101);
		Youxi.luolie_jiesuo(10131);
		Youxi.jilu.jilu2_ceng = 3;
		Player.Frame();
		xuanliaoji_jiaoben liaoji = GameObject.Find("liaojichuangkou").GetComponent<xuanliaoji_jiaoben>();
		Player.Frame();
		liaoji.xuanzhongliaoji = 2;
		liaoji.xuanzheliaoji_queren();
		Assert.Equal(new[] { "Lottery_1_10", "chengjiu_1", "chengjiu_24", "chengjiu_45" }, Chengjiu());
	}
}
