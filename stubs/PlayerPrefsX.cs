// Stand-in for the PlayerPrefsX helper: int arrays kept in PlayerPrefs as comma-separated strings.
using System;
using UnityEngine;

public static class PlayerPrefsX
{
	public static int[] GetIntArray(string key) { string s = PlayerPrefs.GetString(key); return s == "" ? new int[0] : Array.ConvertAll(s.Split(','), int.Parse); }
	public static void SetIntArray(string key, int[] values) { PlayerPrefs.SetString(key, string.Join(",", values)); }
}
