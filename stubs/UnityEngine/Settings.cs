// Stand-in for the Unity engine: RenderSettings, LightmapSettings, LightmapData and Resources (assets registered by the host).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum LightmapsMode { Single = 0, Dual = 1 }

	public static class RenderSettings
	{
		public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
	}

	public sealed class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
		public Texture2D lightmapNear { get; set; }
	}

	public static class LightmapSettings
	{
		public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
		public static LightmapsMode lightmapsMode { get; set; }
	}

	public static class Resources
	{
		static readonly List<KeyValuePair<string, Object>> assets = new List<KeyValuePair<string, Object>>();

		// Host-side (not Unity's): puts an asset in the folder Resources/<path>.
		public static void Add(string path, Object obj) { assets.Add(new KeyValuePair<string, Object>(path.Trim('/'), obj)); }

		// The live assets of the given type in the folder at path and its subfolders, in the order they were added.
		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			path = path.Trim('/');
			List<Object> found = new List<Object>();
			foreach (KeyValuePair<string, Object> a in assets)
				if ((path.Length == 0 || a.Key == path || a.Key.StartsWith(path + "/")) && a.Value != null && systemTypeInstance.IsInstanceOfType(a.Value))
					found.Add(a.Value);
			return found.ToArray();
		}

		// Nothing is held beyond what the host registered, so the unload is done at once.
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
	}
}
