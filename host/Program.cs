// The console start: plays the Unity player's part. Loads the scene, then runs one command a line from stdin or the file given.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

static class Program
{
	/// <summary>
	/// "--save" and "--seed" each take the next argument; any other argument names the command
	/// file, and the last such argument wins.
	/// </summary>
	static int Main(string[] args)
	{
		string file = null;
		for (int i = 0; i < args.Length; i++)
		{
			// A flag with nothing after it falls through to the else branch and becomes the file
			// name.
			if (args[i] == "--save" && i + 1 < args.Length)
			{
				Player.SaveFolder = Path.GetFullPath(args[++i]);
			}
			else if (args[i] == "--seed" && i + 1 < args.Length)
			{
				UnityEngine.Random.Seed(int.Parse(args[++i], CultureInfo.InvariantCulture));
			}
			else
			{
				file = args[i];
			}
		}
		Player.Start();
		TextReader input = file == null ? Console.In : new StreamReader(file);
		string line;
		// Quitting is checked before each read, so once a command sets it, no further line is
		// read.
		while (!Player.Quitting && (line = input.ReadLine()) != null)
		{
			string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#"))
			{
				continue;
			}
			try
			{
				Run(w);
			}
			catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
			{
				// Only these three error kinds are reported and skipped; any other exception
				// leaves Main and ends the program.
				Console.WriteLine("! " + line.Trim() + ": " + e.Message);
			}
		}
		return 0;
	}

	static void Run(string[] w)
	{
		// For example, "click Door 2" gives k = 2, which picks the second active object named
		// Door; every other command uses 1.
		int k = w.Length > 2 && (w[0] == "click" || w[0] == "rclick" || w[0] == "hover") ? int.Parse(w[2], CultureInfo.InvariantCulture) : 1;
		switch (w[0])
		{
			case "frames":
				Player.Frames(int.Parse(w[1], CultureInfo.InvariantCulture));
				break;
			case "click":
				Player.Click(w[1], k);
				break;
			case "rclick":
				Player.Click(w[1], k, 1);
				break;
			case "hover":
				Player.Hover(w[1], k);
				break;
			case "key":
				Player.Key((KeyCode)Enum.Parse(typeof(KeyCode), w[1]));
				break;
			case "axis":
				// Every word between the command and the last word forms the axis name, so "axis
				// Mouse X 0.5" sets "Mouse X" to 0.5.
				Player.Axis(string.Join(" ", w, 1, w.Length - 2), float.Parse(w[w.Length - 1], CultureInfo.InvariantCulture));
				break;
			case "mouse":
				Player.Mouse(float.Parse(w[1], CultureInfo.InvariantCulture), float.Parse(w[2], CultureInfo.InvariantCulture));
				break;
			case "screen":
				foreach (string shown in Player.Screen(w.Length > 1 ? w[1] : null))
				{
					Console.WriteLine(shown);
				}
				break;
			default:
				throw new ArgumentException("unknown command");
		}
	}
}
