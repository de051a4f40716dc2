// Stand-in for the Unity engine: Application (level loads and Quit are recorded; no scene file exists to load),
// Screen, and the yield instructions of coroutines.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>Every level asked for, in order (the stand-in's own record).</summary>
		public static readonly List<string> levelsAsked = new List<string>();
		public static string loadedLevelName { get; internal set; }
		/// <summary>True once Quit has been called (the stand-in's own record).</summary>
		public static bool quitCalled { get; private set; }
		public static bool isPlaying { get; set; } = true;
		public static bool isEditor { get; set; }

		public static void LoadLevel(string name) { levelsAsked.Add(name); Engine.pendingLevel = name; }
		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			LoadLevel(levelName);
			var op = new AsyncOperation();
			Engine.levelLoads.Add(op);
			return op;
		}
		public static void Quit() { quitCalled = true; }

		internal static void Reset()
		{
			levelsAsked.Clear(); loadedLevelName = null; quitCalled = false; isPlaying = true; isEditor = false;
			Screen.width = 1024; Screen.height = 768; Screen.lockCursor = false;
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1024;
		public static int height { get; set; } = 768;
		public static bool lockCursor { get; set; }
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
	}

	public class ScriptableObject : Object { }

	[System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : System.Attribute { public System.Type m_Type0; public RequireComponent(System.Type requiredComponent) { m_Type0 = requiredComponent; } }
	public sealed class ExecuteInEditMode : System.Attribute { }
	public sealed class HideInInspector : System.Attribute { }
	public sealed class SerializeField : System.Attribute { }
	public sealed class AddComponentMenu : System.Attribute { public AddComponentMenu(string menuName) { } }
}
