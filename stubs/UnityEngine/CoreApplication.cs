// Stand-in for the Unity engine's Time, Screen, Application and SystemLanguage: fixed clock, 1920x1080 screen, data and save folders.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime
		{
			// Fixed at 1/60 s, unlike Unity, which measures each frame.
			get { return 1f / 60f; }
		}

		public static float timeScale { get; set; } = 1f;
	}

	public static class Screen
	{
		public static int width
		{
			get { return 1920; }
		}

		public static int height
		{
			get { return 1080; }
		}
	}

	public enum SystemLanguage
	{
		Chinese,
		English,
		Japanese,
		Korean,
		Russian
	}

	public static class Application
	{
		static string data;

		public static int targetFrameRate { get; set; }

		// The machine's language.
		public static SystemLanguage systemLanguage
		{
			get { return SystemLanguage.English; }
		}

		// The folder holding xin.cun: Assets/ beside the program, or the project's own, looked for upward from where it runs.
		public static string dataPath
		{
			get
			{
				if (data == null)
				{
					data = Look(AppContext.BaseDirectory) ?? Look(Directory.GetCurrentDirectory());
					if (data == null)
					{
						throw new FileNotFoundException("xin.cun not found in Assets beside the program or in the project");
					}
				}
				return data;
			}
		}

		public static string persistentDataPath
		{
			get
			{
				Directory.CreateDirectory(Player.SaveFolder);
				return Player.SaveFolder;
			}
		}

		public static void Quit()
		{
			Player.Quitting = true;
		}

		static string Look(string from)
		{
			for (DirectoryInfo d = new DirectoryInfo(from); d != null; d = d.Parent)
			{
				string folder = Path.Combine(d.FullName, "Assets");
				if (File.Exists(Path.Combine(folder, "xin.cun")))
				{
					return folder;
				}
			}
			return null;
		}
	}
}
