// The console example: it starts the game on the engine stand-in and plays it from typed commands.
using System;
using System.Globalization;
using UnityEngine;

public static class Program {
	const string Help = "commands: tap NAME, swipe left|right|up|down, wait SECONDS, back, show, quit";

	/// <summary>The argument, if any, is where the saved settings are kept; else prefs.txt here.</summary>
	public static void Main(string[] args) {
		Scene scene = Scene.Load(args.Length > 0 ? args[0] : "prefs.txt");
		Console.WriteLine(Help);
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			string argument = words.Length > 1 ? words[1] : string.Empty;
			float seconds;
			switch (words[0]) {
			case "tap": scene.Tap(argument); break;
			case "swipe": scene.Swipe(argument); break;
			case "wait":
				if (float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) scene.Wait(seconds);
				else Console.WriteLine(Help);
				break;
			case "back": scene.Back(); break;
			case "show": scene.Show(); break;
			case "quit": return;
			default: Console.WriteLine(Help); break;
			}
		}
	}
}
