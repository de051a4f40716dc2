// Stand-in for the Unity engine: GameObject (name, tag, layer, active, components, Find*), Unity 3 rules for `active`.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A GameObject keeps its components in a list, with its Transform first, and registers itself
	/// with Engine when built. Component lookups skip destroyed components, and the Find methods
	/// search only active objects.
	/// </summary>
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true, keptOnLoad;
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public Transform transform { get; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public bool active
		{
			get { return activeSelf && !destroyed; }
			// Setting active to false here only stores the flag, unlike Unity, which also calls
			// OnDisable on the object's scripts.
			set { activeSelf = value; if (value) Engine.Activate(this, false); }
		}
		public void SetActiveRecursively(bool state)
		{
			foreach (var t in transform.Descendants()) t.gameObject.active = state;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(string className) { return AddComponent(Engine.FindType(className)); }
		internal Component AddComponent(Type type)
		{
			// As in Unity, the components named by [RequireComponent] are added first when missing.
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Any(c => r.m_Type0.IsInstanceOfType(c) && !c.destroyed)) AddComponent(r.m_Type0);
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (active) Engine.Awake(c);
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)components.FirstOrDefault(c => c is T && !c.destroyed); }
		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type && !c.destroyed); }
		public T GetComponentInChildren<T>() where T : Component
		{
			return transform.Descendants().Where(t => t.gameObject.active).Select(t => t.gameObject.GetComponent<T>()).FirstOrDefault(c => c != null);
		}
		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return transform.Descendants().Where(t => t.gameObject.active).SelectMany(t => t.gameObject.components.OfType<T>()).Where(c => !c.destroyed).ToArray();
		}

		public bool CompareTag(string tag) { return this.tag == tag; }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		// Unity's SendMessage: calls the method of that name on every script of this object.
		public void SendMessage(string methodName) { SendMessage(methodName, null); }
		public void SendMessage(string methodName, object value) { Engine.Send(this, methodName, value); }

		static IEnumerable<GameObject> Live { get { return Engine.objects.Where(g => g.active); } }
		public static GameObject Find(string name)
		{
			if (name.StartsWith("/")) return Live.FirstOrDefault(g => g.transform.parent == null && g.name == name.Substring(1));
			// A name with a '/' inside is compared whole here, unlike Unity, which walks such a
			// name as a path down the hierarchy.
			return Live.FirstOrDefault(g => g.name == name);
		}
		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
		public static GameObject FindGameObjectWithTag(string tag) { return Live.FirstOrDefault(g => g.tag == tag); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Live.Where(g => g.tag == tag).ToArray(); }
	}
}
