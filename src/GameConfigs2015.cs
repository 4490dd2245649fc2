/// <summary>
/// Sign-in flags asking to show achievements, leaderboards or saved games.
/// </summary>
public class GameConfigs2015
{
	public static bool ShowAchievementsOnSignIn;
	public static bool ShowLeaderBoardsOnSignIn;
	public static bool ShowSavedGamessOnSignIn;
}
