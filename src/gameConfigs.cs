/// <summary>
/// Mobile switch; achievements unlock only while this is true.
/// </summary>
public class gameConfigs
{
	public static bool ForMobile = true;
}
