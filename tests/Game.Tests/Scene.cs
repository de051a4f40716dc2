using System;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene in static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>Base of every test: a fresh scene, and helpers that place objects as a scene file would.</summary>
	public abstract class Scene : IDisposable
	{
		protected Scene() { Engine.Reset(); UnityEngine.Random.InitState(1); }
		public void Dispose() { Assert.Empty(Engine.exceptions); }

		/// <summary>An inactive object: components added to it wait for Awake until Activate, as a scene's do.</summary>
		protected static GameObject Make(string name, string tag = "Untagged", Transform parent = null, Vector3 position = default(Vector3))
		{
			var g = new GameObject(name) { tag = tag };
			g.active = false;
			if (parent != null) g.transform.parent = parent;
			g.transform.position = position;
			return g;
		}
		protected static void Activate(params GameObject[] objects) { foreach (var g in objects) g.active = true; }

		/// <summary>A game SoundSource (one AudioSource with a silent clip of the given length), awake, played by the code.</summary>
		protected static SoundSource Sound(string name = "Sound", float seconds = 1f)
		{
			var g = Make(name);
			var source = g.AddComponent<AudioSource>();
			source.clip = AudioClip.Create(name, (int)(44100 * seconds), 1, 44100, false);
			var sound = g.AddComponent<SoundSource>();
			sound.cycleAutomaticly = false;
			sound.sources = new[] { source };
			Activate(g);
			return sound;
		}

		protected static bool Playing(SoundSource sound) { return System.Array.Exists(sound.sources, s => s.isPlaying); }
	}
}
