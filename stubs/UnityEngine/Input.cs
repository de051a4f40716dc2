// Stand-in for the Unity engine: Input, fed by the host (Set* members are the stand-in's own); a Down or Up
// holds for the frame in which the state changed.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { None, Escape, E, G, H, P, Space }

	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		/// <summary>Presses or releases a key (by Unity's key name, e.g. "escape", "e"), a virtual button
		/// ("Grab", "Jump") or a mouse button ("mouse 0").</summary>
		public static void Set(string name, bool pressed)
		{
			if (pressed && held.Add(name)) down.Add(name);
			if (!pressed && held.Remove(name)) up.Add(name);
		}
		public static void Set(KeyCode key, bool pressed) { Set(key.ToString().ToLowerInvariant(), pressed); }
		public static void SetAxis(string axisName, float value) { axes[axisName] = value; }

		public static bool GetButton(string b) { return held.Contains(b); }
		public static bool GetButtonDown(string b) { return down.Contains(b); }
		public static bool GetButtonUp(string b) { return up.Contains(b); }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString().ToLowerInvariant()); }
		public static bool GetKeyDown(string name) { return down.Contains(name); }
		public static bool GetKeyUp(string name) { return up.Contains(name); }
		public static bool GetMouseButtonDown(int b) { return down.Contains("mouse " + b); }
		public static bool GetMouseButtonUp(int b) { return up.Contains("mouse " + b); }
		public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out var v) ? v : 0f; }
		public static bool anyKeyDown { get { return down.Any(); } }

		internal static void EndFrame() { down.Clear(); up.Clear(); }
		internal static void Reset() { held.Clear(); down.Clear(); up.Clear(); axes.Clear(); }
	}
}
