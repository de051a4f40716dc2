// Stand-in for the Unity engine: MovieTexture, playing for its length on game time (no frames are decoded).
namespace UnityEngine
{
	public class MovieTexture : Texture
	{
		bool on;
		float start;

		// Host-side (read-only in Unity, where the imported movie gives it): the length in seconds.
		public float duration { get; set; }

		public bool isPlaying { get { return on && Time.time - start < duration; } }

		public void Play() { if (!isPlaying) { on = true; start = Time.time; } }

		public void Stop() { on = false; }
	}
}
