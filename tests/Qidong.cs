// Starts the game as the host does: a temporary save folder, a fixed seed, the scene, then boot frames.
// Also what several test files do alike: a save made by hand, the save read back, a run entered, the screen read.
using System.IO;
using System.Linq;
using Steamworks;
using UnityEngine;

static class Qidong
{
	public static string Baocun;

	public static youxi_jiaoben Youxi => GameObject.Find("youxi").GetComponent<youxi_jiaoben>();

	public static youxi_jiaoben Kaishi(int zhen = 100, string baocun = null)
	{
		// Each boot gets its own random folder unless a save folder is passed, so tests share no
		// save.
		Baocun = baocun ?? Path.Combine(Path.GetTempPath(), "youxi-" + Path.GetRandomFileName());
		Directory.CreateDirectory(Baocun);
		Player.SaveFolder = Baocun;
		// The seed is fixed before Start, so the boot's random draws repeat on every run.
		UnityEngine.Random.Seed(1);
		Player.Start();
		Player.Frames(zhen);
		return Youxi;
	}

	// A save folder holding the new-save template with some entries changed: entry, value, entry, value...
	public static string Cundang(params long[] cao_zhi)
	{
		char[] cun = File.ReadAllText(Path.Combine(Application.dataPath, "xin.cun")).ToCharArray();
		// Pairs are entry, value. For example, entry 5202 with value 3 writes
		// "1000000000000000003" at char 98838. A negative value has only 18 digits, so the 19-char
		// copy throws.
		for (int i = 0; i < cao_zhi.Length; i += 2)
		{
			(1000000000000000000L + cao_zhi[i + 1]).ToString().CopyTo(0, cun, 19 * (int)cao_zhi[i], 19);
		}
		string mulu = Path.Combine(Path.GetTempPath(), "youxi-" + Path.GetRandomFileName());
		Directory.CreateDirectory(mulu);
		File.WriteAllText(Path.Combine(mulu, "jl.cun"), new string(cun));
		return mulu;
	}

	// Entry i of the save file jl.cun (19 digits each, 10^18 + the value): the value.
	public static long Cun(int i)
	{
		// The file is reread on every call so the latest save is seen. For example,
		// "1000000000000000131" gives 131.
		return long.Parse(File.ReadAllText(Path.Combine(Baocun, "jl.cun")).Substring(19 * i, 19)) - 1000000000000000000L;
	}

	// Record slot jilu from the start menu, confirmed: the run's map shows.
	public static youxi_jiaoben Jinru(int jilu = 1)
	{
		Player.Click("kaishiyouxi_anniu");
		Player.Click("jilu_" + jilu);
		Player.Click("jinruqueren_anniu");
		Player.Frames(2);
		return Youxi;
	}

	// Boot, then a run in that slot.
	public static youxi_jiaoben Ditu(int jilu = 1)
	{
		Kaishi();
		return Jinru(jilu);
	}

	// A map square clicked (button 0 left, 1 right).
	public static void Dianji(jinengfangkuai_jiaoben ge, int anniu = 0)
	{
		Player.Click("jineng_fangkuai_ceshi(Clone)", ge.bianhao + 1, anniu);
	}

	// The text, or the texture, an active object shows (the "path | text | texture" line of the host's screen), or null.
	public static string Wenzi(string lujing)
	{
		return Hang(lujing)?[1];
	}

	public static string Tietu(string lujing)
	{
		return Hang(lujing)?[2];
	}

	static string[] Hang(string lujing)
	{
		// The first active line whose path ends with lujing wins. With no match the result is
		// null, and Wenzi and Tietu pass that on.
		return Player.Screen().Select(h => h.Split(" | ")).FirstOrDefault(h => h[0].EndsWith(lujing));
	}

	// Steam outlives the scene: leave it as a fresh user finds it.
	public static void ChongzhiSteam()
	{
		// Steam state outlives the scene, so it is reset for the next test.
		SteamUserStats.ClearLeaderboards();
		SteamUserStats.ResetAllStats(true);
		SteamApps.SetDlc(480001, "Character Pack", false);
		SteamApps.SetDlc(480002, "Character Pack2", false);
	}
}
