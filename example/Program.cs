/*
 * Prints an order id built from both arguments, two key comparisons and the order read back from
 * the marked field's attribute.
 */
using System;
using System.Security.Cryptography;

public static class Program
{
	[DESerializer_Order(3)]
	public static int marked;

	public static void Main(string[] args)
	{
		Console.WriteLine(InAppPurchaseValidatorBase.CreateAmazonOrderId(args[0], args[1]));
		RSAParameters key = RSA.Create().ExportParameters(true);
		Console.WriteLine(key.CompareTo(key));
		// A public-only export leaves the private fields null, so this compares unequal.
		Console.WriteLine(key.CompareTo(RSA.Create(key).ExportParameters(false)));
		DESerializer_Order mark = (DESerializer_Order)Attribute.GetCustomAttribute(typeof(Program).GetField("marked"), typeof(DESerializer_Order));
		Console.WriteLine(mark.order);
	}
}
