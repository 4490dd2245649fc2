/// <summary>
/// Product ids that a store purchase picks by index into this array.
/// </summary>
public class InAppPurchaseManager
{
	public static string[] allSkus = new string[]{"YOUR_PRODUCT_ID_1","YOUR_PRODUCT_ID_2"};
}
