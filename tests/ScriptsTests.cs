/*
 * Checks order-id building and RSA parameter comparison, both by their results and by the error
 * text they log. The constructor points Console.Error at a writer owned by the test instance, and
 * the Debug stub writes there, so each test reads only its own logged output.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Xunit;

public class ScriptsTests
{
	StringWriter log = new StringWriter();

	public ScriptsTests()
	{
		Console.SetError(log);
	}

	[Fact]
	public void OrderIdCutsUserIdAndWhole()
	{
		// The user id is cut to its first 20 characters, and a 300-character receipt still yields
		// an id of 199 characters.
		Assert.Equal("AMZ_amzn1.account.AFAKEU_receipt-42", InAppPurchaseValidatorBase.CreateAmazonOrderId("amzn1.account.AFAKEUSERID0123456789", "receipt-42"));
		Assert.Equal(199, InAppPurchaseValidatorBase.CreateAmazonOrderId("user", new string('r', 300)).Length);
	}

	[Fact]
	public void OrderIdOfNullOrShortIdIsNullAndLogged()
	{
		Assert.Null(InAppPurchaseValidatorBase.CreateAmazonOrderId("ab", "receipt-1"));
		Assert.Null(InAppPurchaseValidatorBase.CreateAmazonOrderId("user", null));
		Assert.Contains("Invalid receiptId: receipt-1 or amazonUserId=ab\n", log.ToString());
		Assert.Contains("CreateAmazonOrderId", log.ToString());
	}

	[Fact]
	public void CompareArraysLogsWhyNotEqual()
	{
		Assert.True(RSAParametersExtentions.CompareArrays(null, null));
		Assert.False(RSAParametersExtentions.CompareArrays(null, new byte[] { 1 }));
		Assert.False(RSAParametersExtentions.CompareArrays(new byte[] { 1, 2 }, new byte[] { 1, 2, 3 }));
		Assert.False(RSAParametersExtentions.CompareArrays(new byte[] { 5, 6, 7, 8 }, new byte[] { 5, 6, 0, 0 }));
		// Comparing null with null logs nothing, so exactly three lines are expected; index 2 is
		// where 7 and 0 first differ.
		Assert.Equal(new[] { "(a == null && b != null) || (a != null && b == null)", "Lengths differ!", "Elements are different: 2" }, log.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));
	}

	[Fact]
	public void CompareToStopsAtFirstDifference()
	{
		RSAParameters key = RSA.Create().ExportParameters(true);
		Assert.True(key.CompareTo(key));
		Assert.False(key.CompareTo(RSA.Create(key).ExportParameters(false)));
		log.GetStringBuilder().Clear();
		RSAParameters a = new RSAParameters { Exponent = new byte[] { 1 }, Q = new byte[] { 1 } };
		// The exponents differ at index 0 and the Q lengths also differ, yet only one line is
		// logged, so comparison stops at the first unequal field.
		Assert.False(a.CompareTo(new RSAParameters { Exponent = new byte[] { 2 }, Q = new byte[] { 1, 2 } }));
		Assert.Equal("Elements are different: 0", log.ToString().Trim());
		Assert.False(a.CompareTo(new RSAParameters { Exponent = new byte[] { 1 }, Q = new byte[] { 2 } }));
	}
}
