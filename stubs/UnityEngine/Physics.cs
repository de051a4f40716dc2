// Stand-in for the Unity engine: plain physics on axis-aligned collider bounds. Raycast, SphereCast and CapsuleCast
// test the bounds with the layer mask; the fixed step slows non-kinematic rigidbodies by their drag, moves them by
// their velocity and sends OnTriggerEnter/Stay/Exit and OnCollisionEnter/Stay when bounds start, keep or stop overlapping.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Every collider shape is reduced to a world axis-aligned box (Collider.bounds). Ray, sphere
	/// and capsule casts sweep a widened box against these boxes, and the fixed step compares them
	/// pair by pair. The trigger and collision pair sets kept from the previous step decide whether
	/// a message is Enter or Stay.
	/// </summary>
	public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }
	[Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }
	[Flags] public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64 }

	public struct LayerMask
	{
		public int value;
		public static implicit operator int(LayerMask mask) { return mask.value; }
		public static implicit operator LayerMask(int value) { return new LayerMask { value = value }; }

		static Dictionary<string, int> layers;
		/// <summary>The layer's number from the game's layer settings (Layers.txt beside the assemblies: "number name" a line).</summary>
		public static int NameToLayer(string layerName)
		{
			if (layers == null)
			{
				layers = new Dictionary<string, int>();
				string file = Path.Combine(AppContext.BaseDirectory, "Layers.txt");
				if (File.Exists(file))
					foreach (var line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0))
					{
						int space = line.IndexOf(' ');
						layers[line.Substring(space + 1).Trim()] = int.Parse(line.Substring(0, space));
					}
			}
			return layers.TryGetValue(layerName, out int n) ? n : -1;
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public Vector3 center { get; set; }
		internal virtual Vector3 LocalSize { get { return Vector3.one; } }
		public Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale, l = LocalSize;
				return new Bounds(transform.TransformPoint(center), new Vector3(Math.Abs(s.x * l.x), Math.Abs(s.y * l.y), Math.Abs(s.z * l.z)));
			}
		}
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent) if (t.GetComponent<Rigidbody>()) return t.GetComponent<Rigidbody>();
				return null;
			}
		}
		internal bool Live { get { return !destroyed && enabled && gameObject.active; } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 size { get; set; } = Vector3.one;
		internal override Vector3 LocalSize { get { return size; } }
	}

	public class SphereCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
		internal override Vector3 LocalSize { get { return Vector3.one * (2 * radius); } }
	}

	public class CapsuleCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		internal override Vector3 LocalSize { get { return new Vector3(2 * radius, Math.Max(height, 2 * radius), 2 * radius); } }
	}

	public class CharacterController : Collider
	{
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public Vector3 velocity { get; private set; }
		public bool isGrounded { get; private set; }
		internal override Vector3 LocalSize { get { return new Vector3(2 * radius, Math.Max(height, 2 * radius), 2 * radius); } }

		/// <summary>Moves by motion; Below when it stands on another solid collider, which then gets OnControllerColliderHit.</summary>
		public CollisionFlags Move(Vector3 motion)
		{
			// Move only shifts the transform and then looks for ground under it; unlike Unity,
			// other colliders never stop it, and it never reports Sides or Above.
			transform.position += motion;
			velocity = Time.deltaTime > 0 ? motion / Time.deltaTime : Vector3.zero;
			Bounds b = bounds;
			Bounds feet = new Bounds(b.center - new Vector3(0, b.extents.y, 0), new Vector3(b.size.x, 0.16f, b.size.z));
			Collider ground = Physics.Colliders().FirstOrDefault(c => c != this && !c.isTrigger && c.gameObject != gameObject && c.bounds.Intersects(feet));
			isGrounded = ground != null;
			if (ground == null) return CollisionFlags.None;
			var hit = new ControllerColliderHit { gameObject = ground.gameObject, collider = ground, point = feet.center, moveDirection = motion.normalized };
			Engine.Send(gameObject, "OnControllerColliderHit", hit);
			return CollisionFlags.Below;
		}
	}

	public class ControllerColliderHit
	{
		public GameObject gameObject { get; internal set; }
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		public Vector3 moveDirection { get; internal set; }
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public bool useGravity { get; set; } = true;
		public bool isKinematic { get; set; }
		public bool freezeRotation { get; set; }
		public RigidbodyConstraints constraints { get; set; }

		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		public void AddForce(float x, float y, float z, ForceMode mode) { AddForce(new Vector3(x, y, z), mode); }
		public void AddForce(Vector3 force, ForceMode mode)
		{
			switch (mode)
			{
				case ForceMode.Force: velocity += force * (Time.fixedDeltaTime / mass); break;
				case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
				case ForceMode.Impulse: velocity += force / mass; break;
				default: velocity += force; break;
			}
		}
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
		{
			Vector3 d = transform.position - explosionPosition;
			float falloff = explosionRadius > 0 ? Math.Max(0, 1 - d.magnitude / explosionRadius) : 1;
			AddForce(d.normalized * (explosionForce * falloff));
		}
	}

	public class Joint : Component
	{
		public Rigidbody connectedBody { get; set; }
	}
	/// <summary>
	/// Joints only store connectedBody here; unlike Unity, nothing holds the two bodies together.
	/// </summary>
	public class FixedJoint : Joint { }

	public struct ContactPoint
	{
		public Vector3 point { get; internal set; }
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
		public Collider collider { get; internal set; }
		public ContactPoint[] contacts { get; internal set; }
	}

	public struct RaycastHit
	{
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
		public Collider collider { get; internal set; }
		public Transform transform
		{
			get
			{
				if (!collider) return null;
				Rigidbody body = collider.attachedRigidbody;
				return body ? body.transform : collider.transform;
			}
		}
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);
		static readonly HashSet<(Collider, Collider)> triggers = new HashSet<(Collider, Collider)>(), collisions = new HashSet<(Collider, Collider)>();

		internal static List<Collider> Colliders()
		{
			return Engine.objects.Where(g => g.active).SelectMany(g => g.components).OfType<Collider>().Where(c => c.Live).ToList();
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			return Raycast(origin, direction, out hitInfo, distance, DefaultRaycastLayers);
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			return Sweep(origin, Vector3.zero, direction, out hitInfo, distance, layerMask);
		}
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			return Sweep(origin, Vector3.one * radius, direction, out hitInfo, distance, layerMask);
		}
		public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			Vector3 h = (point1 - point2) * 0.5f;
			return Sweep((point1 + point2) * 0.5f, new Vector3(Math.Abs(h.x), Math.Abs(h.y), Math.Abs(h.z)) + Vector3.one * radius, direction, out hitInfo, distance, layerMask);
		}

		// Sweeps a box of the given half extents along the direction; the nearest collider whose bounds it enters
		// (not one it starts inside) within the distance, on a layer of the mask, is hit.
		static bool Sweep(Vector3 origin, Vector3 half, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			Vector3 d = direction.normalized;
			float best = float.MaxValue;
			foreach (var c in Colliders())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Bounds b = c.bounds;
				Vector3 min = b.min - half, max = b.max + half;
				float enter = float.MinValue, exit = float.MaxValue;
				bool miss = false;
				for (int i = 0; i < 3 && !miss; i++)
				{
					float o = Axis(origin, i), v = Axis(d, i), lo = Axis(min, i), hi = Axis(max, i);
					if (Math.Abs(v) < 1e-8f) { miss = o < lo || o > hi; continue; }
					float t1 = (lo - o) / v, t2 = (hi - o) / v;
					enter = Math.Max(enter, Math.Min(t1, t2));
					exit = Math.Min(exit, Math.Max(t1, t2));
				}
				if (miss || enter > exit || enter < 0 || enter > distance || enter >= best) continue;
				best = enter;
				hitInfo = new RaycastHit { point = origin + d * enter, distance = enter, collider = c };
			}
			return best != float.MaxValue;
		}
		static float Axis(Vector3 v, int i) { return i == 0 ? v.x : i == 1 ? v.y : v.z; }

		internal static void Step()
		{
			// Gravity is never applied here, though useGravity defaults to true as in Unity, and
			// overlapping bodies pass through each other with no contact response.
			foreach (var rb in Engine.objects.Where(g => g.active).SelectMany(g => g.components).OfType<Rigidbody>().Where(r => !r.destroyed && !r.isKinematic).ToList())
			{
				if (rb.drag > 0) rb.velocity *= Math.Max(0f, 1f - rb.drag * Time.fixedDeltaTime);
				Vector3 v = rb.velocity;
				// Of the constraints, only FreezePositionY is applied, and only to this step's
				// movement: the stored velocity keeps its y. Unity also freezes X, Z and the
				// rotations, and this stub never applies angularVelocity.
				if ((rb.constraints & RigidbodyConstraints.FreezePositionY) != 0) v.y = 0;
				rb.transform.position += v * Time.fixedDeltaTime;
			}
			var live = Colliders();
			var nowTriggers = new HashSet<(Collider, Collider)>();
			var nowCollisions = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < live.Count; i++)
				for (int j = i + 1; j < live.Count; j++)
				{
					Collider a = live[i], b = live[j];
					Rigidbody ra = a.attachedRigidbody, rbb = b.attachedRigidbody;
					if (a.gameObject == b.gameObject || ra != null && ra == rbb || !a.bounds.Intersects(b.bounds)) continue;
					// Trigger messages go to any overlapping pair here, unlike Unity, which sends
					// them only when one of the two has a Rigidbody or is a CharacterController.
					if (a.isTrigger || b.isTrigger) nowTriggers.Add((a, b));
					else if (ra && !ra.isKinematic || rbb && !rbb.isKinematic) nowCollisions.Add((a, b));
				}
			foreach (var p in nowTriggers) Both(p, triggers.Contains(p) ? "OnTriggerStay" : "OnTriggerEnter", false);
			// As in Unity, a collider disabled, deactivated or destroyed while inside sends no OnTriggerExit.
			foreach (var p in triggers.Where(p => !nowTriggers.Contains(p) && p.Item1.Live && p.Item2.Live).ToList()) Both(p, "OnTriggerExit", false);
			// No OnCollisionExit is sent when a colliding pair stops overlapping, unlike Unity.
			foreach (var p in nowCollisions) Both(p, collisions.Contains(p) ? "OnCollisionStay" : "OnCollisionEnter", true);
			triggers.Clear(); triggers.UnionWith(nowTriggers);
			collisions.Clear(); collisions.UnionWith(nowCollisions);
		}

		// Sends the message to both colliders' objects (and to their rigidbodies' objects), each with the other as argument.
		static void Both((Collider a, Collider b) p, string message, bool collision)
		{
			Send(p.a, p.b, message, collision);
			Send(p.b, p.a, message, collision);
		}
		static void Send(Collider self, Collider other, string message, bool collision)
		{
			if (self.destroyed || other.destroyed) return;
			object arg = other;
			if (collision)
				arg = new Collision { gameObject = other.gameObject, collider = other, contacts = new[] { new ContactPoint { point = Closest(other.bounds, self.bounds.center) } } };
			Engine.Send(self.gameObject, message, arg);
			Rigidbody rb = self.attachedRigidbody;
			if (rb && rb.gameObject != self.gameObject) Engine.Send(rb.gameObject, message, arg);
		}
		static Vector3 Closest(Bounds b, Vector3 p)
		{
			Vector3 min = b.min, max = b.max;
			return new Vector3(Math.Clamp(p.x, min.x, max.x), Math.Clamp(p.y, min.y, max.y), Math.Clamp(p.z, min.z, max.z));
		}

		internal static void Reset() { triggers.Clear(); collisions.Clear(); }
	}
}
