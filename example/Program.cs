// The start. The engine and the scene files are not here, so this does the engine's part and no more: it creates
// the objects that a scene would hold with the game's own scripts on them, feeds the player's input, runs the
// frame loop of the engine stand-in and prints what the game's scripts did.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Behave.Runtime;
using UnityEngine;

static class Program
{
	static void Main()
	{
		// The first scene: the intro splash.
		Engine.Reset();
		Scene("Intro").AddComponent<IntroScript>().gameObject.active = true;
		Engine.Run(10f, 1f / 60f, () => Application.levelsAsked.Count > 0);
		Console.WriteLine("Intro asks for level \"" + Application.loadedLevelName + "\" at " + Time.time.ToString("0.00") + " s");

		// A fight on the train: the player and the four enemies, as the scene holds them.
		Engine.Reset();
		// A fixed seed, so that the random walks, and with them the printed fight, are the same on every run.
		UnityEngine.Random.InitState(29);
		created.Clear();
		GameObject player = Player();
		// Jude's and Synelia's random-walk path points, and the wall Synelia carries the player through.
		foreach (var (type, z) in new[] { (EnemyTypeID.jude, 4f), (EnemyTypeID.synelia, -12f) })
			for (int i = 0; i < 6; i++)
				Scene("PathPoint", "Untagged", null, new Vector3(i % 3 * 6f - 6f, 0, z + (i < 3 ? 4f : -4f))).AddComponent<RandomWalkPathPoint>().EnemyType = type;
		Scene("Wall", "SyneliaWall", null, new Vector3(0, 0, -16)).AddComponent<BoxCollider>().size = new Vector3(4, 4, 0.5f);
		// The spots of Synelia's carry: the third-person camera, her hand and where the carried player lies.
		foreach (var (tag, at) in new[] { ("3rdPersonCamera", new Vector3(0, 3, -9)), ("MotherCarriedHandPos", new Vector3(0, 1, -12)), ("SyneliaPlayerPos", new Vector3(0, 1, -12.5f)) })
			Scene(tag, tag, null, at);
		// Veltetra's spawn plate on the player's way.
		GameObject plate = TriggerBox("VeltetraSpawn", null, new Vector3(0, 0.2f, 2.2f), new Vector3(6, 0.4f, 1));
		plate.layer = LayerMask.NameToLayer("Trigger");
		plate.AddComponent<TriggerEventHandler>().ThisTriggerID = TriggerID.VeltetraSpawn;
		GameObject[] enemies = { Enemy(EnemyTypeID.jude, new Vector3(0, 0, 4)), Enemy(EnemyTypeID.veltetra, new Vector3(12, 0, 0)),
			Enemy(EnemyTypeID.rebeca, new Vector3(-12, 0, 0)), Enemy(EnemyTypeID.synelia, new Vector3(0, 0, -12)) };
		// Jude faces the player, Synelia her wall; she walks at her scene's pace.
		enemies[0].transform.rotation = enemies[3].transform.rotation = Quaternion.LookRotation(-Vector3.forward);
		enemies[3].GetComponent<EnemyMovement>().ChargeMoveSpeed = 1.5f;
		foreach (var root in created.Where(g => g.transform.parent == null).ToList()) Load(root);
		PlayerStatus status = player.GetComponent<PlayerStatus>();
		status.GrabEvent += down => Console.WriteLine("  event: grab " + (down ? "down" : "up"));
		status.StabEvent += () => Console.WriteLine("  event: stab");
		status.TakeDamageEvent += enemy => Console.WriteLine("  event: damage from " + enemy);
		bool dead = false;
		status.PlayerDeathEvent += enemy => { dead = true; Console.WriteLine("  event: killed by " + enemy); };
		FieldInfo health = typeof(PlayerStatus).GetField("_health", BindingFlags.Instance | BindingFlags.NonPublic);
		var lastFlags = enemies.Select(e => (bool[])e.GetComponent<EnemyStatus>().Flags.Clone()).ToArray();
		FieldInfo treeField = typeof(BTImplementation).GetField("_thisTree", BindingFlags.Instance | BindingFlags.NonPublic);

		for (int second = 1; second <= 18 && !dead; second++)
		{
			// Step up to Jude and grab him, hold on and stab once a second; from the fourth second, turn to Synelia, walk up
			// to her and grab her.
			bool synelia = second > 3;
			Vector3 way = enemies[synelia ? 3 : 0].transform.position - player.transform.position;
			way.y = 0;
			float step = second == 1 ? 2.6f : synelia ? Mathf.Clamp(way.magnitude - 1f, 0f, 4f) : 0f;
			if (synelia) player.transform.rotation = Quaternion.LookRotation(way);
			Input.SetAxis("Vertical", step < 0.1f ? 0f : 1f);
			Input.Set("Grab", second != 4 && step < 0.1f);
			player.GetComponent<CharacterController>().Move(way.normalized * step);
			for (int frame = 0; frame < 60; frame++)
			{
				Input.Set("Stab", second > 1 && !synelia && frame == 0);
				Engine.Frame(1f / 60f);
			}
			Console.WriteLine("t=" + Time.time.ToString("0.0") + " s  player health " + health.GetValue(status));
			for (int i = 0; i < enemies.Length; i++)
			{
				var tree = (Tree)treeField.GetValue(enemies[i].GetComponent<BTImplementation>());
				bool[] flags = enemies[i].GetComponent<EnemyStatus>().Flags;
				var changed = Enumerable.Range(0, flags.Length).Where(f => flags[f] != lastFlags[i][f])
					.Select(f => (flags[f] ? "+" : "-") + (EnemyFlagIDS)f);
				Console.WriteLine("  " + enemies[i].name + ": last action " + (tree == null ? "-" : ((BLBehaviourLibrary.ActionType)tree.LastTickedAction).ToString())
					+ ", flags " + string.Join(" ", changed));
				lastFlags[i] = (bool[])flags.Clone();
			}
		}
		foreach (var log in Debug.logs.Where(l => l.StartsWith("Error")).Distinct().Take(5)) Console.WriteLine("log: " + log);
	}

	static readonly List<GameObject> created = new List<GameObject>();

	// An object of the scene, inactive until the scene is loaded.
	static GameObject Scene(string name, string tag = "Untagged", Transform parent = null, Vector3 position = default(Vector3))
	{
		var g = new GameObject(name) { tag = tag };
		created.Add(g);
		g.active = false;
		if (parent != null) g.transform.parent = parent;
		g.transform.position = position;
		return g;
	}

	// An object of the scene with a trigger box of the size.
	static GameObject TriggerBox(string name, Transform parent, Vector3 position, Vector3 size)
	{
		GameObject g = Scene(name, "Untagged", parent, position);
		BoxCollider box = g.AddComponent<BoxCollider>();
		box.size = size;
		box.isTrigger = true;
		return g;
	}

	// Children wake before their parent, as in a scene load.
	static void Load(GameObject root)
	{
		for (int i = 0; i < root.transform.childCount; i++) Load(root.transform.GetChild(i).gameObject);
		root.active = true;
	}

	// The player as the train scene holds her: CharacterController, PlayerStatus, PlayerEventHandler, MouseLook (yaw),
	// the ragdoll control with its normal body, the IK solvers, and the head with the main camera (MouseLook for pitch).
	static GameObject Player()
	{
		GameObject p = Scene("Player", "Player");
		p.layer = LayerMask.NameToLayer("Characters");
		GameObject body = Scene("NormalBody", "Untagged", p.transform);
		body.AddComponent<Animation>();
		GameObject head = Scene("Head", "Untagged", p.transform, Vector3.up * 1.6f);
		head.AddComponent<RestrictMovement>().DummyJoint = Scene("DummyJoint", "Untagged", p.transform, Vector3.up * 1.6f).transform;
		GameObject cam = Scene("Main Camera", "MainCamera", head.transform, Vector3.up * 1.6f);
		cam.AddComponent<Camera>();
		cam.AddComponent<MouseLook>().axes = MouseLook.RotationAxes.MouseY;
		cam.AddComponent<CameraEffects>();
		p.AddComponent<CharacterController>();
		PlayerRagdollControll ragdoll = p.AddComponent<PlayerRagdollControll>();
		ragdoll.NormalBodyPlayer = body;
		// The knock-down ragdoll, a prefab: its head takes the camera, a shoulder takes the hit.
		GameObject doll = Scene("Ragdoll");
		Scene("RagdollHead", "RagdollHead", doll.transform);
		Scene("Shoulder", "RagdollShoulder", doll.transform).AddComponent<Rigidbody>();
		Engine.Prefab(doll);
		created.Remove(doll);
		ragdoll.RagdollPlayer = doll;
		ragdoll.LookUp = ragdoll.CameraPosition = head;
		ragdoll.RecoverTimer = 2;
		ragdoll.GetUpTimer = 0.5f;
		ragdoll.PushRecoverTimer = 1;
		p.AddComponent<MouseLook>().axes = MouseLook.RotationAxes.MouseX;
		Transform shoulder = Scene("Shoulder", "Untagged", body.transform, new Vector3(0.2f, 1.4f, 0)).transform;
		Transform elbow = Scene("Elbow", "Untagged", shoulder, new Vector3(0.2f, 1.1f, 0.2f)).transform;
		Transform[] arm = { shoulder, elbow, Scene("Hand", "Untagged", elbow, new Vector3(0.2f, 1.1f, 0.5f)).transform };
		p.AddComponent<MyIKSolver>().bones = arm;
		p.AddComponent<MyIKSolverStab>().bones = arm;
		p.AddComponent<PlayerEventHandler>();
		GameObject reach = Scene("ReachTarget", "Untagged", p.transform, Vector3.up);
		reach.AddComponent<MoveIKTarget>();
		p.AddComponent<PlayerStatus>().ReachTarget = reach.transform;
		return p;
	}

	// An enemy tagged "Enemy" with EnemyStatus, its tree, and the helpers that EnemyStatus.Awake wires.
	static GameObject Enemy(EnemyTypeID type, Vector3 position)
	{
		GameObject e = Scene(type.ToString(), "Enemy", null, position);
		e.layer = LayerMask.NameToLayer("EnemyCollider");
		e.AddComponent<BoxCollider>().size = new Vector3(1f, 2f, 1f);
		e.AddComponent<Rigidbody>();
		EnemyStatus status = e.AddComponent<EnemyStatus>();
		status.EnemyType = type;
		status.StartWithoutBT = false;
		status.AnimationObject = Clips(Scene("Body", "Untagged", e.transform, position), type);
		if (type == EnemyTypeID.rebeca) status.AnimationObject.AddComponent<RebecaAnimationEvent>();
		if (type == EnemyTypeID.synelia)
		{
			status.SyneliaHandlle = Scene("Handle", "Untagged", e.transform, position + Vector3.forward).transform;
			status.SyneliaDestination = Scene("SyneliaDestination", "Untagged", null, position - Vector3.forward * 6f).transform;
		}
		if (type != EnemyTypeID.synelia) status.GhostAnimationObject = Clips(Scene("Ghost", "Untagged", e.transform, position), type);
		BTImplementation bt = e.AddComponent<BTImplementation>();
		bt.BehaveTree = (BLBehaviourLibrary.TreeType)Enum.Parse(typeof(BLBehaviourLibrary.TreeType),
			type == EnemyTypeID.jude ? "EnemyBehaviour_JudeEnemyTreeV2" : "EnemyBehaviour_" + char.ToUpper(type.ToString()[0]) + type.ToString().Substring(1) + "Tree");
		bt.MeshHead = Scene("Head", "Untagged", e.transform, position + Vector3.up * 1.8f).transform;
		bt.MeshHead.gameObject.AddComponent<MeshRenderer>();
		bt.GhostMeshHead = Scene("GhostHead", "Untagged", e.transform, position + Vector3.up * 1.8f).transform;
		bt.GhostMeshHead.gameObject.AddComponent<MeshRenderer>();
		e.AddComponent<RotateTowards>();
		if (type == EnemyTypeID.jude || type == EnemyTypeID.synelia) {
			EnemyRandomWalk walk = e.AddComponent<EnemyRandomWalk>();
			walk.HeadObj = bt.MeshHead;
			walk.SymetricalOnAxis = AxisID.xPositive;
		}
		Transform neck = Scene("Neck", "Untagged", e.transform, position + Vector3.up * 1.5f).transform;
		e.AddComponent<EnemyGrab>().WeakPoint = neck;
		// The grab and stab zones around the enemy, on the enemy trigger layer.
		foreach (var zone in new[] { EnemyTriggerTypeID.grab, EnemyTriggerTypeID.stab })
		{
			GameObject z = Scene(zone + "Range", "Untagged", e.transform, position);
			z.layer = LayerMask.NameToLayer("EnemyTrigger");
			z.AddComponent<SphereCollider>().radius = 1.5f;
			z.collider.isTrigger = true;
			EnemyRangeTrigger range = z.AddComponent<EnemyRangeTrigger>();
			range.TriggerType = zone;
			range.WeakPoint = neck;
		}
		// Jude's fist, the hitbox of his punch 1.
		if (type == EnemyTypeID.jude)
			TriggerBox("Fist", e.transform, position + new Vector3(0, 1f, 0.8f), new Vector3(0.6f, 0.6f, 1.2f)).AddComponent<EnemyAttackTrigger>().PunchType = PunchID.punch1;
		e.AddComponent<EnemyStab>();
		e.AddComponent<EnemyHealth>();
		e.AddComponent<EnemyMovement>();
		if (type != EnemyTypeID.synelia) e.AddComponent<EnemyAttack>();
		e.AddComponent<EnemyActions>();
		// Veltetra stays hidden until the player steps on her spawn plate, then appears behind her.
		e.AddComponent<EnemySpawn>().SpawnDistanceMultiplier = 3;
		status.IsSpawned = type != EnemyTypeID.veltetra;
		return e;
	}

	// The body's Animation with the enemy type's clips (their lengths as the host gives them: 1 s).
	static GameObject Clips(GameObject g, EnemyTypeID type)
	{
		Animation a = g.AddComponent<Animation>();
		foreach (AnimationType t in Enum.GetValues(typeof(AnimationType)))
			if (t.ToString().StartsWith(type.ToString())) a.AddClip(AnimationManager.GetAnimationName(t), 1f);
		return g;
	}
}
