// Stand-in for the game portal's statistics service (its KongregateAPI plug-in), a sign-in service that is
// not rebuilt: no network; it keeps what was submitted in memory and prints each submission.
using System;
using System.Collections.Generic;

public class KongregateAPI {
	public static readonly List<KeyValuePair<string, int>> submittedStats = new List<KeyValuePair<string, int>>();

	public static void submitStat(string statName, int value) {
		submittedStats.Add(new KeyValuePair<string, int>(statName, value));
		Console.WriteLine("stat: " + statName + " " + value);
	}
}
