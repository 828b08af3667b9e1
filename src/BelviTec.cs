/*
 * Sends errors to the engine log, with one variant adding the current stack trace after a newline.
 */
using UnityEngine;

public static class BelviTec
{
	public static void LogError(string message)
	{
		Debug.LogError(message);
	}

	public static void LogErrorWithStackTrace(string message)
	{
		Debug.LogError(message + "\n" + System.Environment.StackTrace);
	}
}
