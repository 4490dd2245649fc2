// Stand-in for Google billing (GoogleIAB): it never pays.
using System;

public static class GoogleIAB
{
	public static void purchaseProduct(string sku) { Console.WriteLine("Purchase " + sku + ": not paid"); }
}
