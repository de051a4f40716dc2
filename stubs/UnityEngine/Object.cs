// Stand-in for the Unity engine: Object, with Unity's rule that a destroyed object equals null and is false.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string _name;
		public string name
		{
			get { return this is Component c ? c.gameObject.name : _name; }
			set { if (this is Component c) c.gameObject.name = value; else _name = value; }
		}
		internal bool destroyed;

		static bool IsNull(Object o) { return (object)o == null || o.destroyed; }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object ob ? this == ob : o == null && IsNull(this); }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static void Destroy(Object obj) { if (obj) Engine.toDestroy.Add(obj); }
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.transform.root.gameObject.keptOnLoad = true;
		}

		// As in Unity, the array's element type is the type asked for, so `as T[]` gives the array.
		public static Object[] FindObjectsOfType(Type type)
		{
			var found = Engine.objects.Where(g => g.active && !g.destroyed).SelectMany(g => g.components)
				.Where(c => type.IsInstanceOfType(c) && !c.destroyed).ToArray();
			var typed = Array.CreateInstance(type, found.Length);
			Array.Copy(found, typed, found.Length);
			return (Object[])typed;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Instantiate(original);
			Transform t = copy is GameObject g ? g.transform : (copy as Component)?.transform;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return copy;
		}

		// Copies an object; a GameObject is copied with its children and components, and the references
		// that its components hold to objects inside the copied hierarchy point to the copies (as in Unity).
		public static Object Instantiate(Object original)
		{
			if (original is Component comp)
			{
				var g = (GameObject)Instantiate(comp.gameObject);
				return g.components[comp.gameObject.components.IndexOf(comp)];
			}
			if (!(original is GameObject src))
			{
				var o = (Object)original.MemberwiseClone();
				o.OnClone();
				o.name = original.name + "(Clone)";
				return o;
			}
			var map = new Dictionary<Object, Object>();
			GameObject root = CloneTree(src, map);
			root.name = src.name + "(Clone)";
			foreach (var pair in map.ToList())
				if (pair.Value is Component c && !(c is Transform)) Remap(c, map);
			Engine.Activate(root);
			return root;
		}

		// Called on a copy made by Instantiate, right after its fields are copied: a type that keeps tables gives the copy its own.
		internal virtual void OnClone() { }

		static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
		{
			var g = new GameObject(src.name) { tag = src.tag, layer = src.layer };
			g.activeSelf = src.activeSelf;
			map[src] = g;
			map[src.transform] = g.transform;
			g.transform.localPosition = src.transform.localPosition;
			g.transform.localRotation = src.transform.localRotation;
			g.transform.localScale = src.transform.localScale;
			foreach (var c in src.components)
			{
				if (c is Transform || c.destroyed) continue;
				var copy = (Component)c.MemberwiseClone();
				copy.gameObject = g;
				copy.started = false;
				copy.awoken = false;
				copy.OnClone();
				g.components.Add(copy);
				map[c] = copy;
			}
			foreach (var child in src.transform.children.ToList())
				CloneTree(child.gameObject, map).transform.SetParentLocal(g.transform);
			return g;
		}

		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					if (v is Object o && map.TryGetValue(o, out var repl)) f.SetValue(c, repl);
					else if (v is Array a && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()))
					{
						var na = (Array)a.Clone();
						for (int i = 0; i < na.Length; i++)
							if (na.GetValue(i) is Object e && map.TryGetValue(e, out var r)) na.SetValue(r, i);
						f.SetValue(c, na);
					}
				}
		}
	}
}
