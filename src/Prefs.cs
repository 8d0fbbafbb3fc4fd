using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's saved progress. A value set is read back at once; Save writes every value to PlayerPrefs
/// under the same key, so it lasts from one start to the next.
/// </summary>
public static class Prefs {
	
	static Dictionary<string,int> values = new Dictionary<string,int>();
	
	/// <summary>
	/// Starts again from what was saved; values set since the last Save are dropped.
	/// </summary>
	public static void Init () {
		values.Clear();
	}
	
	/// <summary>
	/// Returns whether the key exists; value is 0 when it doesn't.
	/// </summary>
	public static bool GetInt (string key, out int value) {
		if(values.TryGetValue(key, out value)) {
			return true;
		}
		if(PlayerPrefs.HasKey(key)) {
			value = PlayerPrefs.GetInt(key);
			values[key] = value;
			return true;
		}
		value = 0;
		return false;
	}
	
	public static void SetInt (string key, int value) {
		values[key] = value;
	}
	
	public static void Save () {
		foreach(KeyValuePair<string,int> pair in values) {
			PlayerPrefs.SetInt(pair.Key, pair.Value);
		}
		PlayerPrefs.Save();
	}
}
