/*
 * Starts a Google in-app purchase for an indexed product.
 */
using UnityEngine;

public class StoreManager : MonoBehaviour {

	
	// Use this for initialization
	
	void Start ()
	{	
	}

	public void purchaseProduct(int i)
	{
		print("purchase");
		
		// The index must lie within allSkus.
		GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[i]);
	}
}
