// Stand-in for the Unity engine: Light and LensFlare (state only, nothing is lit).
namespace UnityEngine
{
	public class Light : Behaviour
	{
		public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
		public float intensity { get; set; } = 1f;
		public Texture cookie { get; set; }
	}

	public class LensFlare : Behaviour { }
}
