/*
 * Compares byte arrays element by element and, as an RSAParameters extension, two key parameter
 * sets field by field, logging the first mismatch.
 */
using UnityEngine;
using System.Security.Cryptography;

public static class RSAParametersExtentions
{
	public static bool CompareArrays(byte[] a, byte[] b)
	{
		if ((a == null && b != null) || (a != null && b == null))
		{
			BelviTec.LogError("(a == null && b != null) || (a != null && b == null)");
			return false;
		}
		// Both null counts as equal, so two public-only parameter sets still match.
		if (a == null && b == null)
		{
			return true;
		}
		
		if (a.Length != b.Length)
		{
			BelviTec.LogError("Lengths differ!");
			return false;
		}
		for (int i=0; i<a.Length; ++i)
		{
			if (a[i] != b[i])
			{
				BelviTec.LogError("Elements are different: "+i);
				return false;
			}
		}
		return true;
	}
	public static bool CompareTo(this RSAParameters a, RSAParameters b)
	{
		// The && chain stops at the first differing field, so only one mismatch is logged.
		return CompareArrays(a.D, b.D) &&
			CompareArrays(a.DP, b.DP) &&
			CompareArrays(a.DQ, b.DQ) &&
			CompareArrays(a.Exponent, b.Exponent) &&
			CompareArrays(a.InverseQ, b.InverseQ) &&
			CompareArrays(a.Modulus, b.Modulus) &&
			CompareArrays(a.P, b.P) &&
			CompareArrays(a.Q, b.Q);
	}
}
