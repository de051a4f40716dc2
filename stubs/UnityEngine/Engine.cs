// Stand-in for the Unity engine: the frame loop that the host (the example or a test) calls, doing the engine's
// part for the scripts: Awake, Start, FixedUpdate with the physics step, mouse messages, Update, coroutines,
// LateUpdate, OnGUI, end-of-frame coroutines, deferred Destroy and level loads. Engine is the stand-in's own class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Drives frames for the host: each Frame advances Time, starts the new enabled scripts, runs
	/// as many fixed steps of FixedUpdate and Physics.Step as game time allows, then mouse
	/// messages, Update, coroutines, LateUpdate, culling, OnGUI, end-of-frame coroutines, and
	/// finally the deferred destroys and any pending level load. Scripts are found among the active
	/// objects in objects, and their message methods are looked up by reflection and cached in
	/// methods. Reset clears all of this shared state between runs.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> toDestroy = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<AsyncOperation> levelLoads = new List<AsyncOperation>();
		internal static string pendingLevel;
		static float fixedTime;
		static int frame;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Exceptions thrown by scripts; as in Unity they are logged and the frame goes on.</summary>
		public static readonly List<Exception> exceptions = new List<Exception>();
		/// <summary>The collider under the mouse, set by the host; its scripts get OnMouseOver/OnMouseDown/OnMouseExit.</summary>
		public static Collider mouseOver;
		static Collider lastMouseOver;

		public static void Reset()
		{
			objects.Clear(); toDestroy.Clear(); coroutines.Clear(); levelLoads.Clear(); exceptions.Clear();
			pendingLevel = null; fixedTime = 0; frame = 0; mouseOver = lastMouseOver = null;
			Time.time = 0; Time.deltaTime = 0; Time.timeScale = 1; Time.fixedDeltaTime = 0.02f;
			Input.Reset(); GUI.Reset(); GUI.click = null; Gizmos.drawn.Clear(); Application.Reset(); Physics.Reset(); Debug.logs.Clear();
		}

		/// <summary>Host-side: makes the object and its children a prefab asset, out of the scene (not found, updated or sent
		/// messages) and saved active; Instantiate copies it into the scene.</summary>
		public static void Prefab(GameObject g)
		{
			foreach (var t in g.transform.Descendants().ToList()) { objects.Remove(t.gameObject); t.gameObject.activeSelf = true; }
		}

		/// <summary>Runs frames of dt seconds for the given time, or until the condition holds.</summary>
		public static void Run(float seconds, float dt = 1f / 60f, Func<bool> until = null)
		{
			for (int n = (int)Math.Ceiling(seconds / dt - 1e-4); n > 0 && (until == null || !until()); n--) Frame(dt);
		}

		public static void Frame(float dt = 1f / 60f)
		{
			frame++;
			// Game time advances by the full dt; Unity caps a frame's advance at
			// Time.maximumDeltaTime, which bounds the fixed steps below, while here a long dt runs
			// all of them.
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var b in Scripts(false)) if (!b.started && b.enabled) { b.started = true; Call(b, "Start"); }
			float delta = Time.deltaTime;
			while (Time.timeScale > 0 && fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
			{
				fixedTime += Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				foreach (var b in Scripts(true)) Call(b, "FixedUpdate");
				Physics.Step();
			}
			Time.deltaTime = delta;
			MouseMessages();
			foreach (var b in Scripts(true)) Call(b, "Update");
			RunCoroutines(false);
			foreach (var b in Scripts(true)) Call(b, "LateUpdate");
			Camera.Cull();
			GUI.Reset();
			foreach (var b in Scripts(true)) Call(b, "OnGUI");
			GUI.click = null;
			RunCoroutines(true);
			EndOfFrame();
			Input.EndFrame();
		}

		/// <summary>Calls OnDrawGizmos and OnDrawGizmosSelected, as the editor's scene view does.</summary>
		public static void DrawGizmos()
		{
			foreach (var b in Scripts(true)) { Call(b, "OnDrawGizmos"); Call(b, "OnDrawGizmosSelected"); }
		}

		internal static IEnumerable<MonoBehaviour> Scripts(bool startedOnly)
		{
			return objects.Where(g => g.active).SelectMany(g => g.components).OfType<MonoBehaviour>()
				.Where(b => !b.destroyed && (!startedOnly || b.started && b.enabled)).ToList();
		}

		internal static void Activate(GameObject g, bool recursive = true)
		{
			foreach (var t in recursive ? g.transform.Descendants() : new[] { g.transform })
				if (t.gameObject.active)
					foreach (var c in t.gameObject.components.ToList()) Awake(c);
		}

		internal static void Awake(Component c)
		{
			if (c.awoken) return;
			c.awoken = true;
			if (c is MonoBehaviour b) Call(b, "Awake");
		}

		static MethodInfo Method(Type t, string name)
		{
			if (!methods.TryGetValue((t, name), out var m))
			{
				for (Type s = t; m == null && s != typeof(MonoBehaviour); s = s.BaseType)
					m = s.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
				methods[(t, name)] = m;
			}
			return m;
		}

		/// <summary>Calls a Unity message on one script, if it has it; an exception is logged, as in Unity.</summary>
		internal static bool Call(MonoBehaviour b, string name, object arg = null)
		{
			MethodInfo m = Method(b.GetType(), name);
			if (m == null) return false;
			try
			{
				object r = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { arg });
				if (r is IEnumerator e) StartCoroutine(b, e, null);
			}
			catch (TargetInvocationException ex)
			{
				exceptions.Add(ex.InnerException);
				Debug.LogError(ex.InnerException);
			}
			return true;
		}

		internal static void Send(GameObject g, string name, object arg)
		{
			foreach (var b in g.components.OfType<MonoBehaviour>().ToList()) if (!b.destroyed) Call(b, name, arg);
		}

		internal static Type FindType(string name)
		{
			return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
				.First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			var c = new Coroutine { owner = owner, routine = routine, methodName = name };
			coroutines.Add(c);
			Step(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext()) { c.done = true; return; }
			}
			catch (Exception ex)
			{
				c.done = true; exceptions.Add(ex); Debug.LogError(ex); return;
			}
			c.waitingFor = c.routine.Current;
			c.resumeFrame = frame + 1;
			if (c.waitingFor is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (var c in coroutines.ToList())
			{
				if (c.done) continue;
				if (!c.owner || !c.owner.gameObject.active) { c.done = true; continue; }
				object w = c.waitingFor;
				bool ready = endOfFrame ? w is WaitForEndOfFrame
					: w is WaitForSeconds ? Time.time >= c.resumeAt - 1e-5f
					: w is AsyncOperation a ? a.isDone
					: w is Coroutine inner ? inner.done
					: !(w is WaitForEndOfFrame) && frame >= c.resumeFrame;
				if (ready) Step(c);
			}
			coroutines.RemoveAll(c => c.done);
		}

		/// <summary>
		/// Only OnMouseOver, OnMouseDown and OnMouseExit are sent here; Unity also sends
		/// OnMouseEnter, OnMouseUp, OnMouseUpAsButton and OnMouseDrag, which scripts never get in
		/// this stub.
		/// </summary>
		static void MouseMessages()
		{
			Collider over = mouseOver && mouseOver.enabled && mouseOver.gameObject.active ? mouseOver : null;
			if (lastMouseOver && lastMouseOver != over) Send(lastMouseOver.gameObject, "OnMouseExit", null);
			lastMouseOver = over;
			if (over == null) return;
			Send(over.gameObject, "OnMouseOver", null);
			if (Input.GetMouseButtonDown(0)) Send(over.gameObject, "OnMouseDown", null);
		}

		static void EndOfFrame()
		{
			foreach (var o in toDestroy.ToList())
			{
				if (o is GameObject g) foreach (var t in g.transform.Descendants().ToList()) Remove(t.gameObject);
				else if (o is Component c && !(c is Transform)) { c.destroyed = true; c.gameObject.components.Remove(c); }
				else if (!(o is Component)) o.destroyed = true;
			}
			toDestroy.Clear();
			if (pendingLevel == null) return;
			foreach (var g in objects.Where(g => !g.transform.root.gameObject.keptOnLoad).ToList()) Remove(g);
			Application.loadedLevelName = pendingLevel;
			pendingLevel = null;
			foreach (var a in levelLoads) a.isDone = true;
			levelLoads.Clear();
		}

		static void Remove(GameObject g)
		{
			g.destroyed = true;
			foreach (var c in g.components) c.destroyed = true;
			objects.Remove(g);
			if (g.transform.parent != null && !g.transform.parent.gameObject.destroyed) g.transform.SetParentLocal(null);
		}
	}
}
