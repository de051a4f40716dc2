using System;
using UnityEngine;

namespace Game.Tests
{
	/// <summary>
	/// Base of the enemy tests: the player and an enemy of a type, built as the game's scenes hold them.
	/// Both come back INACTIVE (set fields first), then <see cref="Load"/> wakes them as a scene load does.
	/// </summary>
	public abstract class EnemyScene : Scene
	{
		/// <summary>
		/// The player, tagged "Player" on layer Characters: CharacterController, PlayerStatus, PlayerEventHandler,
		/// MouseLook (yaw), PlayerRagdollControll (child "NormalBody" with an Animation of the mother clips, 1 s each),
		/// MyIKSolver and MyIKSolverStab (bones: the body's Shoulder, Elbow, Hand), ReachTarget (child with MoveIKTarget);
		/// child "Head" (RestrictMovement) holding "Main Camera" (tagged MainCamera: Camera, MouseLook for pitch).
		/// </summary>
		protected static GameObject Player(Vector3 position = default(Vector3))
		{
			GameObject p = Make("Player", "Player", null, position);
			p.layer = LayerMask.NameToLayer("Characters");
			GameObject body = Clips(Make("NormalBody", "Untagged", p.transform, position), "mother");
			GameObject head = Make("Head", "Untagged", p.transform, position + Vector3.up * 1.6f);
			head.AddComponent<RestrictMovement>().DummyJoint = Make("DummyJoint", "Untagged", p.transform, head.transform.position).transform;
			GameObject cam = Make("Main Camera", "MainCamera", head.transform, head.transform.position);
			cam.AddComponent<Camera>();
			cam.AddComponent<MouseLook>().axes = MouseLook.RotationAxes.MouseY;
			p.AddComponent<CharacterController>();
			p.AddComponent<PlayerRagdollControll>().NormalBodyPlayer = body;
			p.AddComponent<MouseLook>().axes = MouseLook.RotationAxes.MouseX;
			Transform shoulder = Make("Shoulder", "Untagged", body.transform, position + new Vector3(0.2f, 1.4f, 0)).transform;
			Transform elbow = Make("Elbow", "Untagged", shoulder, position + new Vector3(0.2f, 1.1f, 0.2f)).transform;
			Transform[] arm = { shoulder, elbow, Make("Hand", "Untagged", elbow, position + new Vector3(0.2f, 1.1f, 0.5f)).transform };
			p.AddComponent<MyIKSolver>().bones = arm;
			p.AddComponent<MyIKSolverStab>().bones = arm;
			p.AddComponent<PlayerEventHandler>();
			GameObject reach = Make("ReachTarget", "Untagged", p.transform, position + Vector3.up);
			reach.AddComponent<MoveIKTarget>();
			p.AddComponent<PlayerStatus>().ReachTarget = reach.transform;
			return p;
		}

		/// <summary>
		/// An enemy of the type, tagged "Enemy" on layer EnemyCollider, with a BoxCollider and a Rigidbody and the
		/// helpers EnemyStatus.Awake wires: BTImplementation (BehaveTree of the type, MeshHead and GhostMeshHead with
		/// renderers), RotateTowards, EnemyRandomWalk (Jude, Synelia; HeadObj the MeshHead), EnemyGrab (WeakPoint "Neck"), EnemyStab,
		/// EnemyHealth, EnemyMovement, EnemyAttack (not Synelia), EnemyActions, EnemySpawn. Children "Body" and
		/// "Ghost" (none for Synelia) carry the Animation with the type's clips (1 s each); Rebeca's "Body" has
		/// RebecaAnimationEvent. Synelia gets her SyneliaHandlle child and a SyneliaDestination 20 m ahead (a root of its
		/// own: Load it too, or move it). EnemyStatus keeps its other inspector defaults (StartWithoutBT true, no
		/// LockedDoor): set them before Load.
		/// </summary>
		protected static GameObject Enemy(EnemyTypeID type, Vector3 position = default(Vector3))
		{
			GameObject e = Make(type.ToString(), "Enemy", null, position);
			e.layer = LayerMask.NameToLayer("EnemyCollider");
			e.AddComponent<BoxCollider>().size = new Vector3(1f, 2f, 1f);
			e.AddComponent<Rigidbody>();
			EnemyStatus status = e.AddComponent<EnemyStatus>();
			status.EnemyType = type;
			status.AnimationObject = Clips(Make("Body", "Untagged", e.transform, position), type.ToString());
			if (type != EnemyTypeID.synelia) status.GhostAnimationObject = Clips(Make("Ghost", "Untagged", e.transform, position), type.ToString());
			if (type == EnemyTypeID.rebeca) status.AnimationObject.AddComponent<RebecaAnimationEvent>();
			if (type == EnemyTypeID.synelia)
			{
				status.SyneliaHandlle = Make("Handle", "Untagged", e.transform, position + Vector3.forward).transform;
				status.SyneliaDestination = Make("SyneliaDestination", "Untagged", null, position + Vector3.forward * 20f).transform;
			}
			BTImplementation bt = e.AddComponent<BTImplementation>();
			bt.BehaveTree = TreeOf(type);
			bt.MeshHead = Make("Head", "Untagged", e.transform, position + Vector3.up * 1.8f).transform;
			bt.MeshHead.gameObject.AddComponent<MeshRenderer>();
			bt.GhostMeshHead = Make("GhostHead", "Untagged", e.transform, position + Vector3.up * 1.8f).transform;
			bt.GhostMeshHead.gameObject.AddComponent<MeshRenderer>();
			e.AddComponent<RotateTowards>();
			if (type == EnemyTypeID.jude || type == EnemyTypeID.synelia) e.AddComponent<EnemyRandomWalk>().HeadObj = bt.MeshHead;
			e.AddComponent<EnemyGrab>().WeakPoint = Make("Neck", "Untagged", e.transform, position + Vector3.up * 1.5f).transform;
			e.AddComponent<EnemyStab>();
			e.AddComponent<EnemyHealth>();
			e.AddComponent<EnemyMovement>();
			if (type != EnemyTypeID.synelia) e.AddComponent<EnemyAttack>();
			e.AddComponent<EnemyActions>();
			e.AddComponent<EnemySpawn>();
			return e;
		}

		/// <summary>
		/// A range trigger zone of the enemy (child on layer EnemyTrigger: trigger SphereCollider of the radius,
		/// EnemyRangeTrigger of the type, WeakPoint the enemy's EnemyGrab.WeakPoint). Add it before Load.
		/// </summary>
		protected static EnemyRangeTrigger RangeTrigger(GameObject enemy, EnemyTriggerTypeID type, float radius)
		{
			GameObject t = Make(type + "Range", "Untagged", enemy.transform, enemy.transform.position);
			t.layer = LayerMask.NameToLayer("EnemyTrigger");
			t.AddComponent<SphereCollider>().radius = radius;
			t.collider.isTrigger = true;
			EnemyRangeTrigger range = t.AddComponent<EnemyRangeTrigger>();
			range.TriggerType = type;
			range.WeakPoint = enemy.GetComponent<EnemyGrab>().WeakPoint;
			return range;
		}

		/// <summary>
		/// A door (Door, with a 2 m trigger BoxCollider for its reach range) and its children "DoorObject",
		/// "DoorVisible" (DoorVisibility, visible), "DoorNob" and "PlayerPosition"; set it as EnemyStatus.LockedDoor
		/// (Jude's and Veltetra's). Inactive, like the others: Load it.
		/// </summary>
		protected static GameObject Door(Vector3 position)
		{
			GameObject d = Make("Door", "Untagged", null, position);
			d.AddComponent<BoxCollider>().size = new Vector3(2f, 2f, 2f);
			d.collider.isTrigger = true;
			Door door = d.AddComponent<Door>();
			door.DoorObject = Make("DoorObject", "Untagged", d.transform, position);
			door.DoorVisible = Make("DoorVisible", "Untagged", d.transform, position);
			door.DoorVisible.AddComponent<DoorVisibility>().IsVisible = true;
			door.DoorNob = Make("DoorNob", "Untagged", d.transform, position + Vector3.up);
			door.PlayerPosition = Make("PlayerPosition", "Untagged", d.transform, position - Vector3.forward).transform;
			return d;
		}

		/// <summary>Random-walk path points of the enemy type (RandomWalkPathPoint), active at once, as a scene's are.</summary>
		protected static GameObject[] PathPoints(EnemyTypeID type, params Vector3[] positions)
		{
			GameObject[] points = new GameObject[positions.Length];
			for (int i = 0; i < positions.Length; i++)
			{
				points[i] = Make("PathPoint" + i, "Untagged", null, positions[i]);
				points[i].AddComponent<RandomWalkPathPoint>().EnemyType = type;
				points[i].active = true;
			}
			return points;
		}

		/// <summary>The tree that the enemy type's BTImplementation ticks.</summary>
		protected static BLBehaviourLibrary.TreeType TreeOf(EnemyTypeID type)
		{
			switch (type)
			{
				case EnemyTypeID.jude: return BLBehaviourLibrary.TreeType.EnemyBehaviour_JudeEnemyTreeV2;
				case EnemyTypeID.veltetra: return BLBehaviourLibrary.TreeType.EnemyBehaviour_VeltetraTree;
				case EnemyTypeID.rebeca: return BLBehaviourLibrary.TreeType.EnemyBehaviour_RebecaTree;
				case EnemyTypeID.synelia: return BLBehaviourLibrary.TreeType.EnemyBehaviour_SyneliaTree;
			}
			throw new ArgumentException("no tree for " + type);
		}

		/// <summary>
		/// Wakes each object and everything under it, children before their parent, in the order given, as a
		/// scene load does (a parent's Awake finds its children's components). Load the player first.
		/// </summary>
		protected static void Load(params GameObject[] roots)
		{
			foreach (GameObject root in roots) Wake(root.transform);
		}

		static void Wake(Transform t)
		{
			for (int i = 0; i < t.childCount; i++) Wake(t.GetChild(i));
			t.gameObject.active = true;
		}

		// An Animation with the clips of the AnimationType names that start with the prefix, 1 s long.
		static GameObject Clips(GameObject g, string prefix)
		{
			Animation a = g.AddComponent<Animation>();
			foreach (AnimationType t in Enum.GetValues(typeof(AnimationType)))
				if (t.ToString().StartsWith(prefix)) a.AddClip(AnimationManager.GetAnimationName(t), 1f);
			return g;
		}
	}
}
