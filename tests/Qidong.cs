// Starts the game as the host does: a temporary save folder, a fixed seed, the scene, then boot frames.
using System.IO;
using System.Linq;
using UnityEngine;

static class Qidong
{
	public static string Baocun;

	public static void Kaishi(int zhen = 100, string baocun = null)
	{
		Baocun = baocun ?? Path.Combine(Path.GetTempPath(), "youxi-" + Path.GetRandomFileName());
		Directory.CreateDirectory(Baocun);
		Player.SaveFolder = Baocun;
		UnityEngine.Random.Seed(1);
		Player.Start();
		Player.Frames(zhen);
	}

	// The text an active object shows (the "path | text | texture" line of the host's screen), or null.
	public static string Wenzi(string lujing)
	{
		string hang = Player.Screen().FirstOrDefault(h => h.Split(" | ")[0].EndsWith(lujing));
		return hang?.Split(" | ")[1];
	}
}
