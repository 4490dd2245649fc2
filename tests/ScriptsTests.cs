/*
 * Tests that run the menu scripts against the stubs and check what they print to the console. All
 * state is static, and xUnit builds a new instance for each test, so the constructor clears it
 * every time and then signs in.
 */
using System;
using System.IO;
using Prime31;
using UnityEngine;
using Xunit;

public class ScriptsTests
{
	StringWriter console = new StringWriter();
	/// <summary>
	/// Everything printed since the constructor sent the console here.
	/// </summary>
	string Out => console.ToString();

	public ScriptsTests()
	{
		Console.SetOut(console);
		PlayerPrefs.DeleteAll();
		gameConfigs.ForMobile = true;
		PlayGameServices.refuseSignIn = false;
		// Signing in with refusal off makes each test start signed in.
		PlayGameServices.authenticate();
	}

	/// <summary>
	/// Sends the lifecycle messages in the same order as Program; SendMessage skips any method the
	/// script lacks.
	/// </summary>
	static T Started<T>() where T : MonoBehaviour, new()
	{
		T script = new T();
		script.SendMessage("Awake");
		script.SendMessage("OnEnable");
		script.SendMessage("Start");
		return script;
	}

	[Fact]
	public void StartStoresZerosFirstThenLoadsStoredCounts()
	{
		Started<GSConfig>();
		// With nothing stored, Start saves an array of 18 zeros.
		Assert.Equal(new int[18], PlayerPrefsX.GetIntArray("objCollectedCount"));
		PlayerPrefsX.SetIntArray("objCollectedCount", new[] { 4, 2 });
		Started<GSConfig>();
		// The stored array is then loaded as it is, two items and not 18.
		Assert.Equal(new[] { 4, 2 }, GSConfig.objCollectList);
	}

	[Fact]
	public void AchievementsUnlockByLevelOnMobileOnly()
	{
		gameConfigs.ForMobile = false;
		StaticVariables.iUnlockLevels = 13;
		// Off mobile, level 13 unlocks nothing.
		GSConfig.CheckAchievments();
		gameConfigs.ForMobile = true;
		StaticVariables.iUnlockLevels = 10;
		// On mobile, level 10 reaches ACH_4 but not ACH_5.
		GSConfig.CheckAchievments();
		GSConfig.ShowAchievements();
		Assert.Contains(GSConfig.ACH_4, Out);
		Assert.DoesNotContain(GSConfig.ACH_5, Out);
	}

	[Fact]
	public void SavedGameLoadsBackPrefsOrOnes()
	{
		GSConfig.SaveMyDataSavedGames();
		GSConfig.ShowSavedGames();
		// With no prefs set, each of the three values reads as 1.
		Assert.Contains("trainsimSavedKey: 1_1_1", Out);
		PlayerPrefs.SetInt("bestDistance", 1200);
		PlayerPrefs.SetInt("totalCoins", 50);
		PlayerPrefs.SetInt("totalGems", 3);
		GSConfig.SaveMyDataSavedGames();
		GSConfig.ShowSavedGames();
		// Distance, coins and gems are joined with underscores.
		Assert.Contains("trainsimSavedKey: 1200_50_3", Out);
	}

	[Fact]
	public void ShowsClearTheirFlagsWhenSignedIn()
	{
		GameConfigs2015.ShowLeaderBoardsOnSignIn = GameConfigs2015.ShowAchievementsOnSignIn = true;
		GSConfig.ShowLeaderBoard();
		GSConfig.ShowAchievements();
		Assert.Contains("Leaderboard: " + GSConfig.LeaderBoardID, Out);
		Assert.Contains("Achievements:", Out);
		Assert.False(GameConfigs2015.ShowLeaderBoardsOnSignIn || GameConfigs2015.ShowAchievementsOnSignIn);
	}

	[Fact]
	public void SignInOpensWhatWasAskedForOnlyWhenAccepted()
	{
		PlayGameServices.refuseSignIn = true;
		PlayGameServices.authenticate();
		GSConfig gs = Started<GSConfig>();
		GSConfig.ShowLeaderBoard();
		// After a refused sign-in the request stays pending and nothing is shown.
		Assert.False(GSConfig.isSignG);
		Assert.True(GameConfigs2015.ShowLeaderBoardsOnSignIn);
		Assert.DoesNotContain("Leaderboard:", Out);
		PlayGameServices.refuseSignIn = false;
		PlayGameServices.authenticate();
		// OnDisable is sent only after the accepted sign-in, so the success event reaches the
		// script first; that opens the leaderboard and clears the flag.
		gs.SendMessage("OnDisable");
		Assert.True(GSConfig.isSignG);
		Assert.Contains("Leaderboard:", Out);
		Assert.False(GameConfigs2015.ShowLeaderBoardsOnSignIn);
	}

	[Fact]
	public void PurchaseAsksBillingForTheSkuAndIsNotPaid()
	{
		StoreManager store = Started<StoreManager>();
		// An index equal to the length throws before billing is asked.
		Assert.Throws<IndexOutOfRangeException>(() => store.purchaseProduct(InAppPurchaseManager.allSkus.Length));
		Assert.DoesNotContain("Purchase ", Out);
		store.purchaseProduct(1);
		Assert.Contains("Purchase " + InAppPurchaseManager.allSkus[1] + ": not paid", Out);
	}

	[Fact]
	public void MoreGamesOpensPublisherPage()
	{
		Started<MoreGamesBtn>().moreGames();
		// The publisher search opens through Application.OpenURL.
		Assert.Contains("Open market://search?q=pub:Sample Studio", Out);
	}
}
