// Does Unity's part: creates the menu scripts, sends their lifecycle messages, then presses a button for each line read.
using System;
using UnityEngine;

MonoBehaviour[] scripts = { new GSConfig(), new StoreManager(), new MoreGamesBtn() };
foreach (string message in new[] { "Awake", "OnEnable", "Start" })
	foreach (MonoBehaviour script in scripts) script.SendMessage(message);
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] w = line.Split(' ');
	try
	{
		if (w[0] == "level") StaticVariables.iUnlockLevels = int.Parse(w[1]);
		else if (w[0] == "pref") PlayerPrefs.SetInt(w[1], int.Parse(w[2]));
		else foreach (MonoBehaviour script in scripts) script.SendMessage(w[0], w.Length > 1 ? int.Parse(w[1]) : null);
	}
	catch (Exception e) { Console.WriteLine(e.Message); }
}
