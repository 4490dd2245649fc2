// Stand-in for Prime31's Play Game Services (sign-in, achievements, leaderboard, saved games): in memory; shows print.
using System;
using System.Collections.Generic;
using System.Text;

namespace Prime31
{
	public enum GPGSnapshotConflictPolicy { MostRecentlyModified }

	public static class PlayGameServices
	{
		public static bool refuseSignIn; // only tests set it
		public static event Action<string> authenticationSucceededEvent, authenticationFailedEvent;
		static bool signedIn;
		static List<string> unlocked = new List<string>();
		static Dictionary<string, byte[]> snapshots = new Dictionary<string, byte[]>();

		public static bool isSignedIn() { return signedIn; }
		public static void authenticate() { signedIn = !refuseSignIn; (signedIn ? authenticationSucceededEvent : authenticationFailedEvent)?.Invoke(""); }
		public static void unlockAchievement(string id, bool notify) { if (!unlocked.Contains(id)) unlocked.Add(id); }
		public static void showAchievements() { Console.WriteLine("Achievements: " + string.Join(", ", unlocked)); }
		public static void showLeaderboard(string id) { Console.WriteLine("Leaderboard: " + id); }
		/// <summary>
		/// Here max, allowAdd and allowDelete are ignored and names are only printed, where the
		/// real plugin shows a picker screen.
		/// </summary>
		public static void showSnapshotList(int max, string title, bool allowAdd, bool allowDelete) { Console.WriteLine(title + " " + string.Join(", ", snapshots.Keys)); }
		public static void saveSnapshot(string name, bool create, byte[] data, string description, GPGSnapshotConflictPolicy policy) { snapshots[name] = data; }
		public static void loadSnapshot(string name) { Console.WriteLine(snapshots.TryGetValue(name, out byte[] d) ? "Loaded " + name + ": " + Encoding.UTF8.GetString(d) : "No saved game " + name); }
	}
}
