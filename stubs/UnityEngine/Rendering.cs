// Stand-in for the Unity engine: renderers, meshes, materials, shaders, textures and particle emitters (state only, nothing is drawn).
using System.Collections.Generic;

namespace UnityEngine
{
	public enum FilterMode { Point = 0, Bilinear = 1 }

	// Writes replace the materials array, never change it in place, so a copy made by Instantiate keeps its own.
	public class Renderer : Component
	{
		Material[] mats = new Material[0];

		public bool enabled { get; set; } = true;
		public int lightmapIndex { get; set; } = 255;
		// Whether a camera sees it (set by Camera.Cull each frame).
		public bool isVisible { get; internal set; }

		public Material sharedMaterial
		{
			get { return mats.Length > 0 ? mats[0] : null; }
			set { Put(0, value); }
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])mats.Clone(); }
			set { mats = value == null ? new Material[0] : (Material[])value.Clone(); }
		}

		// As in Unity, reading material(s) first swaps in copies that belong to this renderer.
		public Material material
		{
			get { Own(0); return sharedMaterial; }
			set { sharedMaterial = value; }
		}

		public Material[] materials
		{
			get { for (int i = 0; i < mats.Length; i++) Own(i); return (Material[])mats.Clone(); }
			set { sharedMaterials = value; }
		}

		void Own(int i)
		{
			Material m = i < mats.Length ? mats[i] : null;
			if (m != null && !ReferenceEquals(m.owner, this)) Put(i, new Material(m) { name = m.name + " (Instance)", owner = this });
		}

		void Put(int i, Material m)
		{
			Material[] a = (Material[])mats.Clone();
			if (a.Length <= i) System.Array.Resize(ref a, i + 1);
			a[i] = m;
			mats = a;
		}
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer { }

	// The renderer that draws a legacy ParticleEmitter's particles (emitter.renderer).
	public class ParticleRenderer : Renderer { }

	public class Mesh : Object { }

	public class MeshFilter : Component
	{
		public Mesh sharedMesh { get; set; }
	}

	public class TextMesh : Component
	{
		public string text { get; set; }
	}

	public class Material : Object
	{
		// Property tables are replaced on every write, never changed in place, so a copy made by Instantiate keeps its own values.
		Dictionary<string, Color> colors = new Dictionary<string, Color>();
		Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		internal Renderer owner;

		public Material(Shader shader) { this.shader = shader; }

		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			colors = source.colors;
			textures = source.textures;
		}

		public Shader shader { get; set; }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

		public Color GetColor(string propertyName) { Color c; colors.TryGetValue(propertyName, out c); return c; }
		public void SetColor(string propertyName, Color color) { colors = new Dictionary<string, Color>(colors) { [propertyName] = color }; }
		public Texture GetTexture(string propertyName) { Texture t; textures.TryGetValue(propertyName, out t); return t; }
		public void SetTexture(string propertyName, Texture texture) { textures = new Dictionary<string, Texture>(textures) { [propertyName] = texture }; }
	}

	// Created by the host (Unity builds it from a Substance asset).
	public class ProceduralMaterial : Material
	{
		public ProceduralMaterial() : base((Shader)null) { }
	}

	public class Shader : Object
	{
		static readonly Dictionary<string, Shader> loaded = new Dictionary<string, Shader>();

		Shader() { }

		// Every shader the game names ships with the build; the same name gives the same shader.
		public static Shader Find(string name)
		{
			Shader s;
			if (!loaded.TryGetValue(name, out s) || s == null) loaded[name] = s = new Shader { name = name };
			return s;
		}
	}

	// Textures are created by the host with their parameterless constructors (Unity loads them as assets).
	public class Texture : Object
	{
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
	}

	public class Texture2D : Texture { }

	public class RenderTexture : Texture
	{
		public bool useMipMap { get; set; }
	}

	public class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;
		public float minEmission { get; set; } = 50f;
		public float maxEmission { get; set; } = 50f;
		public float minSize { get; set; } = 0.1f;
		public float maxSize { get; set; } = 0.1f;
	}
}
