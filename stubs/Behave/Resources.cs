// Replaces the Behave runtime: Resources (logging to the engine's Debug, the tick clock, embedded resources).
using System.IO;
using System.Reflection;

namespace Behave.Runtime
{
	public static class Resources
	{
		public static void Log(string message) { UnityEngine.Debug.Log(message); }
		public static void LogError(string message) { UnityEngine.Debug.LogError(message); }

		public static float Time { get { return UnityEngine.Time.time; } }

		// The bytes of the named embedded resource of the assembly, or null when it has none by that name.
		public static byte[] GetByteResource(string name, Assembly assembly)
		{
			using (Stream stream = assembly.GetManifestResourceStream(name))
			{
				if (stream == null) return null;
				MemoryStream bytes = new MemoryStream();
				stream.CopyTo(bytes);
				return bytes.ToArray();
			}
		}
	}
}
