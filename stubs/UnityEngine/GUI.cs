// Stand-in for the Unity engine: GUI, GUIStyle and Gizmos record what is drawn (the host reads GUI.drawn and
// Gizmos.drawn); GUI.Button is true when the host clicked inside its rectangle in that frame (GUI.click).
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name { get; set; }
	}

	public static class GUI
	{
		/// <summary>What OnGUI drew in the last frame: kind, rectangle and text or texture.</summary>
		public static readonly List<(string kind, Rect rect, object content, Color color)> drawn = new List<(string, Rect, object, Color)>();
		/// <summary>Where the host clicks in the next frame (screen coordinates, top left origin), or null.</summary>
		public static Vector2? click;
		public static Color color { get; set; } = Color.white;

		public static bool Button(Rect position, string text) { return Button(position, text, null); }
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add(("Button", position, text, color));
			return click.HasValue && position.Contains(click.Value);
		}
		public static void Box(Rect position, string text) { drawn.Add(("Box", position, text, color)); }
		public static void Label(Rect position, string text) { drawn.Add(("Label", position, text, color)); }
		public static void DrawTexture(Rect position, Texture image) { drawn.Add(("Texture", position, image, color)); }

		internal static void Reset() { drawn.Clear(); color = Color.white; }
	}

	public static class Gizmos
	{
		public static readonly List<(string kind, Vector3 center, Vector3 size, Color color)> drawn = new List<(string, Vector3, Vector3, Color)>();
		public static Color color { get; set; } = Color.white;
		public static void DrawCube(Vector3 center, Vector3 size) { drawn.Add(("Cube", center, size, color)); }
		public static void DrawWireCube(Vector3 center, Vector3 size) { drawn.Add(("WireCube", center, size, color)); }
		public static void DrawWireSphere(Vector3 center, float radius) { drawn.Add(("WireSphere", center, Vector3.one * radius, color)); }
	}
}
