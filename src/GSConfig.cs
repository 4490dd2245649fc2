/*
 * Keeps a saved integer array of collected-object counts and wraps Google Play Game Services calls
 * from the Prime31 plugin for sign-in, achievements, the leaderboard and saved-game snapshots.
 * Start loads the array from PlayerPrefsX, or saves the 18 zero defaults if nothing is stored.
 * When a Show method is called while signed out, it sets a GameConfigs2015 flag and starts
 * authentication, and the success handler then opens whichever screens were flagged.
 * CheckAchievments unlocks achievements by level thresholds, but only on mobile builds.
 */
using UnityEngine;
using System;
using Prime31;
using TMPro;
using UnityEngine.SceneManagement;

public class GSConfig : MonoBehaviour
{
	
	public static string LeaderBoardID = "YOUR_LEADERBOARD_ID";
	public static string ACH_1 = "YOUR_ACHIEVEMENT_ID_1";
	public static string ACH_2 = "YOUR_ACHIEVEMENT_ID_2";
	public static string ACH_3 = "YOUR_ACHIEVEMENT_ID_3";
	public static string ACH_4 = "YOUR_ACHIEVEMENT_ID_4";
	public static string ACH_5 = "YOUR_ACHIEVEMENT_ID_5";
	public static string[] Ach_all = new string[]{};

	public static bool isSignG = false;
	private static GSConfig instance;
	public static int[] objCollectList = new int[18];
	public static int[] UnlockAchievementLevel = new int[]{5,10,20,40,50,75,90,101,125,150};
	public static int[] UnlockAchievementPowerups = new int[]{50,75,50,5,75};
	public static int[] UnlockAchievementUseBoosters = new int[]{1,3,4,1,4};


   
    
	
	#region Unity lifecycle

	void Awake()
	{
		instance = this;  
	
	}

	void Start()
	{
	
		Debug.Log("------- GSCOnfig start::"+ objCollectList.Length);
		print("------- GSCOnfig start 11::"+ objCollectList.Length);
		// An empty result counts as "no saved data". A loaded array replaces the default, so its
		// length comes from the stored data and need not be 18.
		if (PlayerPrefsX.GetIntArray("objCollectedCount").Length>0) 
		{
		
			Debug.Log("--GSConfig already have data");

			objCollectList = PlayerPrefsX.GetIntArray("objCollectedCount");
		}
		else
		{
			Debug.Log("--GSConfig don't have data");
			PlayerPrefsX.SetIntArray("objCollectedCount",objCollectList);
		}

		print("------- GSCOnfig start 22::"+ objCollectList.Length);

	}

	void Update()
	{	

		
	}

	void OnEnable(){
		PlayGameServices.authenticationSucceededEvent += HandleAuthenticationSucceededEvent;
		PlayGameServices.authenticationFailedEvent += HandleAuthenticationFailedEvent;
	}

	/// <summary>
	/// These unsubscribes mirror OnEnable, so the static plugin events stop calling handlers on a
	/// disabled component.
	/// </summary>
	void OnDisable(){
		PlayGameServices.authenticationSucceededEvent -= HandleAuthenticationSucceededEvent;
		PlayGameServices.authenticationFailedEvent -= HandleAuthenticationFailedEvent;
	}


	void HandleAuthenticationSucceededEvent( string param )
	{
		isSignG = true;
		// A Show method sets each flag only while the player is signed out, so after sign-in only
		// the screens that were asked for are opened.
		if (GameConfigs2015.ShowAchievementsOnSignIn) ShowAchievements();
		if (GameConfigs2015.ShowLeaderBoardsOnSignIn) ShowLeaderBoard();
		if (GameConfigs2015.ShowSavedGamessOnSignIn) ShowSavedGames();
	}
	
	
	// fired if we fail to authenticate
	void HandleAuthenticationFailedEvent( string param )
	{
		Debug.Log( "Sign in failed GPG" );
		isSignG = false;
	}
	#endregion


	
	#region Leaderboards & Achievements examples:
	
	
	public static void CheckAchievments()
	{

		
		// The checks add up rather than exclude one another. For example, iUnlockLevels = 7
		// unlocks ACH_1, ACH_2 and ACH_3, and 13 or more unlocks all five.
		if (gameConfigs.ForMobile) {
		    //packages unlock Achievement if Condition is positive..

			if(StaticVariables.iUnlockLevels >= 2) 
			{
				PlayGameServices.unlockAchievement( ACH_1,true);
			}
			
			if(StaticVariables.iUnlockLevels >= 5) 
			{
				PlayGameServices.unlockAchievement( ACH_2,true);
			}
			
			if(StaticVariables.iUnlockLevels >= 7) 
			{
				PlayGameServices.unlockAchievement( ACH_3,true);
			}
			
			if(StaticVariables.iUnlockLevels >= 10) 
			{
				PlayGameServices.unlockAchievement( ACH_4,true);
			}
			
			if(StaticVariables.iUnlockLevels >= 13) 
			{
				PlayGameServices.unlockAchievement( ACH_5,true);
			}
			
		}
			
	}
	
	
	public static void ShowAchievements()
	{
		if (PlayGameServices.isSignedIn()) 
		{	
			// Clearing the flag stops a later sign-in from opening achievements again without
			// being asked.
			GameConfigs2015.ShowAchievementsOnSignIn = false;
			PlayGameServices.showAchievements();
		}
		
		else
		{
			GameConfigs2015.ShowAchievementsOnSignIn = true;
			PlayGameServices.authenticate();
		}
	}
	
	public static void ShowLeaderBoard()
	{
		if (PlayGameServices.isSignedIn()) 
		{	
			GameConfigs2015.ShowLeaderBoardsOnSignIn = false;
			PlayGameServices.showLeaderboard(LeaderBoardID);
		}
		
		else
		{
			GameConfigs2015.ShowLeaderBoardsOnSignIn = true;
			PlayGameServices.authenticate();
		}
	}
	
	public static void checkResqueAndBlockersAchievements()
	{

	}
	
	
	public static void ShowSavedGames()
	{
		if (PlayGameServices.isSignedIn())
		{
			GameConfigs2015.ShowSavedGamessOnSignIn = false;
			PlayGameServices.showSnapshotList(5, "Saved Game Progress..", false, false);
		
			
			// The snapshot under this key is loaded right after the list is requested, whatever
			// the player picks in the list.
			PlayGameServices.loadSnapshot("trainsimSavedKey");
			
		}
		else
		{
			
			GameConfigs2015.ShowSavedGamessOnSignIn = true;
			PlayGameServices.authenticate();
		}
	}
	
	public static void SaveMyDataSavedGames()
	{
		// Missing keys default to 1. For example, a distance of 300, 50 coins and 2 gems give
		// "300_50_2". The description is built from the same values, and conflicts keep the most
		// recently modified snapshot.
		string strData =PlayerPrefs.GetInt("bestDistance",1) + "_"+ PlayerPrefs.GetInt("totalCoins",1) + "_" + PlayerPrefs.GetInt("totalGems",1);
		
		byte[] myByte = System.Text.Encoding.UTF8.GetBytes (strData);
		
		PlayGameServices.saveSnapshot("trainsimSavedKey", true, myByte, ""+ PlayerPrefs.GetInt("bestDistance",1) +" Best Distance, " + PlayerPrefs.GetInt("totalCoins",1) + " Coins, " + PlayerPrefs.GetInt("totalGems",1) + " Total Gems", GPGSnapshotConflictPolicy.MostRecentlyModified);
		
		
	}
	#endregion
}
