// Stands in for the Unity engine: only what the project calls.
namespace UnityEngine
{
	public static class Debug
	{
		public static void LogError(object message)
		{
			System.Console.Error.WriteLine(message);
		}
	}
}
