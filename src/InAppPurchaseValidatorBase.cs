/*
 * Builds an Amazon order id from AMZ_, the user id cut to 20 characters, an underscore and the
 * receipt id.
 */
using UnityEngine;
using System.Security.Cryptography;

public class InAppPurchaseValidatorBase {
	
	public InAppPurchaseValidatorBase () {

	}
	
	public static string CreateAmazonOrderId(string amazonUserId, string receiptId)
	{
		if (receiptId == null || receiptId.Length < 3 || amazonUserId == null || amazonUserId.Length < 3)
		{
			BelviTec.LogErrorWithStackTrace("Invalid receiptId: " + receiptId + " or amazonUserId="+ amazonUserId);
			return null;
		}
		
		// Truncate userId
		if (amazonUserId.Length > 20)
		{
			amazonUserId = amazonUserId.Substring(0, 20);
		}
	
		// So the order id can't be longer then 199 chars
		string outputStr = "AMZ_"+amazonUserId+"_"+receiptId;
		// With a full 20-character user id, the prefix and underscores take 25 characters, leaving
		// 174 for the receipt id.
		if (outputStr.Length > 199)
		{
			outputStr= outputStr.Substring(0, 199);
		}
		return outputStr;
	}
	
}
