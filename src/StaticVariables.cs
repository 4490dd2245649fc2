/// <summary>
/// Unlocked level count, which the achievement check reads from here.
/// </summary>
public class StaticVariables
{
	public static int iUnlockLevels;
}
