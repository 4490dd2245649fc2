// Stand-in for the Unity engine: the members these scripts call; logs go to the console, PlayerPrefs stay in memory.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static void print(object message) { Console.WriteLine(message); }

		// Calls this script's method of that name, as Unity does; nothing when it has none.
		public void SendMessage(string methodName, object value = null)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
			m?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, value == null ? null : new[] { value }, null);
		}
	}

	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }

	public static class Application { public static void OpenURL(string url) { Console.WriteLine("Open " + url); } }

	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs = new Dictionary<string, object>();
		public static int GetInt(string key, int defaultValue) { return prefs.TryGetValue(key, out object v) ? (int)v : defaultValue; }
		public static void SetInt(string key, int value) { prefs[key] = value; }
		public static string GetString(string key) { return prefs.TryGetValue(key, out object v) ? (string)v : ""; }
		public static void SetString(string key, string value) { prefs[key] = value; }
		public static void DeleteAll() { prefs.Clear(); }
	}
}

namespace UnityEngine.SceneManagement { }

namespace TMPro { }
