// Stand-in for the Unity engine: Debug, recording what the scripts log (the host reads Debug.logs).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Debug
	{
		public static readonly List<string> logs = new List<string>();
		public static void Log(object message) { logs.Add("" + message); }
		public static void LogWarning(object message) { logs.Add("Warning: " + message); }
		public static void LogError(object message) { logs.Add("Error: " + message); }
	}
}
