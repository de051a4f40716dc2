using System;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

namespace Game.Tests
{
	public class VeltetraRebecaTests : EnemyScene
	{
		readonly ITestOutputHelper log;
		public VeltetraRebecaTests(ITestOutputHelper log) { this.log = log; }

		GameObject player, veltetra, floor;
		Light deathLight;

		// The player as EnemyScene builds her, with what the enemy scripts reach through her: the reach target
		// (MoveIKTarget), the arm bones of the IK, the mother's animation events, the shard in hand.
		GameObject MakePlayer(Vector3 at)
		{
			GameObject p = Player(at);
			GameObject reach = Make("ReachTarget", "Untagged", p.transform, at);
			reach.AddComponent<MoveIKTarget>();
			p.GetComponent<PlayerStatus>().ReachTarget = reach.transform;
			Transform[] arm = new Transform[3];
			for (int i = 0; i < 3; i++)
				arm[i] = Make("Arm" + i, "Untagged", i == 0 ? p.transform : arm[i - 1], at + new Vector3(0.3f, 1.4f - 0.1f * i, 0.3f * i)).transform;
			p.GetComponent<MyIKSolver>().bones = arm;
			p.transform.Find("NormalBody").gameObject.AddComponent<MotherAnimationEvents>();
			Transform head = p.transform.Find("Head");
			head.Find("Main Camera").gameObject.AddComponent<CameraEffects>();
			PlayerRagdollControll ragdoll = p.GetComponent<PlayerRagdollControll>();
			ragdoll.LookUp = ragdoll.CameraPosition = head.gameObject;
			GameObject doll = Make("Ragdoll");
			Make("RagdollHead", "RagdollHead", doll.transform);
			Make("Shoulder", "RagdollShoulder", doll.transform).AddComponent<Rigidbody>();
			ragdoll.RagdollPlayer = Prefab(doll);
			return p;
		}

		static GameObject Box(string name, Vector3 at, Vector3 size, bool trigger, Transform parent = null, string layer = null)
		{
			GameObject g = Make(name, "Untagged", parent, at);
			BoxCollider b = g.AddComponent<BoxCollider>();
			b.size = size; b.isTrigger = trigger;
			if (layer != null) g.layer = LayerMask.NameToLayer(layer);
			return g;
		}

		static GameObject Trigger(TriggerID id, Vector3 at, Vector3 size)
		{
			GameObject g = Box(id.ToString(), at, size, true, null, "Trigger");
			g.AddComponent<TriggerEventHandler>().ThisTriggerID = id;
			return g;
		}

		// Veltetra as her scene holds her: hidden far off until her spawn trigger, her tree on; the jump-on
		// trigger over her back with its spots, the hitbox in front, her audio events on the body, the
		// bleeding on the root, and the door that she locks with its death light.
		GameObject MakeVeltetra(Vector3 at)
		{
			GameObject v = Enemy(EnemyTypeID.veltetra, at);
			EnemyStatus s = v.GetComponent<EnemyStatus>();
			s.IsSpawned = false; s.StartWithoutBT = false;
			v.GetComponent<EnemySpawn>().SpawnDistanceMultiplier = 3;
			v.GetComponent<EnemyMovement>().PlayerRotationSpeed = 0.5f;
			v.GetComponent<EnemyMovement>().LookAtHeight = 0;
			v.rigidbody.drag = 2;
			GameObject door = Make("VeltetrasDoor", "Untagged", null, new Vector3(0, 1, 40));
			door.AddComponent<VeltetrasDoor>().VeltetraDeathLight = deathLight = Make("DeathLight", "Untagged", door.transform).AddComponent<Light>();
			deathLight.enabled = false;
			s.LockedDoor = door.transform;
			v.GetComponent<BoxCollider>().size = new Vector3(1.2f, 2f, 2.4f);
			GameObject jump = Box("JumpOn", at + new Vector3(0, 0.3f, -1.7f), new Vector3(1.5f, 1.6f, 1.2f), true, v.transform, "EnemyTrigger");
			EnemyJumpOnTrigger j = jump.AddComponent<EnemyJumpOnTrigger>();
			j.JumpSpot = Make("JumpSpot", "Untagged", v.transform, at + new Vector3(0, 0.7f, -1.3f)).transform;
			j.AttachTo = Make("AttachTo", "Untagged", v.transform, at + new Vector3(0, 0.7f, -0.5f)).transform;
			j.LookAtPos = Make("LookAtPos", "Untagged", v.transform, at + new Vector3(0, 0.8f, 1f)).transform;
			j.WeakPoint = Make("Back", "Untagged", v.transform, at + new Vector3(0, 1f, -0.8f)).transform;
			Box("Horns", at + new Vector3(0, 0.3f, 1.4f), new Vector3(1, 1, 0.6f), true, v.transform, "EnemyTrigger").AddComponent<EnemyAttackTrigger>().PunchType = PunchID.punch2;
			v.transform.Find("Body").gameObject.AddComponent<VeltetraAudioEvents>();
			GameObject blood = Make("BloodEffect");
			blood.AddComponent<ParticleEmitter>(); blood.AddComponent<BloodSquirt>();
			VeltetraBleed bleed = v.AddComponent<VeltetraBleed>();
			bleed.BloodEffect = blood;
			bleed.BloodPositions = new[] { Make("Wound0", "Untagged", v.transform, at + Vector3.up * 2).transform, Make("Wound1", "Untagged", v.transform, at + Vector3.up * 2).transform, Make("Wound2", "Untagged", v.transform, at + Vector3.up * 2).transform };
			return v;
		}

		GameObject rebeca, blocker;

		static GameObject Prefab(GameObject g) { Engine.Prefab(g); return g; }

		// Rebeca as her arena holds her, built facing +z and then turned to face the player (-z): the neck grab
		// zone, the belly stab zone and the melee zone in front, the beak hitbox, the jump-on trigger on her back,
		// her animation events on the body, the bleeding (belly and back), the dead textures, the head that flies off.
		GameObject MakeRebeca(Vector3 at)
		{
			GameObject r = Enemy(EnemyTypeID.rebeca, at);
			EnemyStatus s = r.GetComponent<EnemyStatus>();
			s.StartWithoutBT = false;
			r.GetComponent<EnemySpawn>().StartWithoutMesh = false;
			r.GetComponent<BoxCollider>().size = new Vector3(1.2f, 2f, 1.6f);
			r.rigidbody.drag = 2;
			EnemyAttack attack = r.GetComponent<EnemyAttack>();
			attack.ChargeAttackRangeMin = 0.3f; attack.ChargeAttackRangeMax = 8;
			r.GetComponent<EnemyMovement>().RotationSpeed = 2;
			Transform neck = r.GetComponent<EnemyGrab>().WeakPoint;
			GameObject grab = Box("NeckZone", at + new Vector3(0, 0.5f, 1.3f), new Vector3(1.2f, 1.4f, 1f), true, r.transform, "EnemyTrigger");
			EnemyRangeTrigger g = grab.AddComponent<EnemyRangeTrigger>(); g.TriggerType = EnemyTriggerTypeID.grab; g.WeakPoint = neck;
			GameObject belly = Box("BellyZone", at + new Vector3(0, 0f, 1.2f), new Vector3(1f, 1f, 1f), true, r.transform, "EnemyTrigger");
			belly.AddComponent<EnemyRangeTrigger>().TriggerType = EnemyTriggerTypeID.stab;
			GameObject melee = Box("MeleeZone", at + new Vector3(0, 0.2f, 2f), new Vector3(2f, 1.6f, 2.5f), true, r.transform, "EnemyTrigger");
			melee.AddComponent<EnemyRangeTrigger>().TriggerType = EnemyTriggerTypeID.meleeAttack;
			EnemyAttackTrigger beak = Box("Beak", at + new Vector3(0, 0.6f, 1.3f), new Vector3(0.6f, 0.6f, 1f), true, r.transform, "EnemyTrigger").AddComponent<EnemyAttackTrigger>();
			beak.PunchType = PunchID.punch2; beak.Punch2Type = Punch2Id.weapon;
			GameObject jump = Box("JumpOn", at + new Vector3(0, 0.3f, -1.5f), new Vector3(1.5f, 1.6f, 1.2f), true, r.transform, "EnemyTrigger");
			EnemyJumpOnTrigger j = jump.AddComponent<EnemyJumpOnTrigger>();
			j.JumpSpot = Make("JumpSpot", "Untagged", r.transform, at + new Vector3(0, 0.7f, -1.1f)).transform;
			j.AttachTo = Make("AttachTo", "Untagged", r.transform, at + new Vector3(0, 0.7f, -0.5f)).transform;
			j.LookAtPos = Make("LookAtPos", "Untagged", r.transform, at + new Vector3(0, 0.8f, 0.6f)).transform;
			j.WeakPoint = Make("Back", "Untagged", r.transform, at + new Vector3(0, 1f, -0.6f)).transform;
			r.transform.Find("Body").gameObject.AddComponent<RebecaAnimationEvent>();
			GameObject blood = Make("Blood"); blood.AddComponent<ParticleEmitter>(); blood.AddComponent<BloodSquirt>(); Prefab(blood);
			TummyBleed tummy = r.AddComponent<TummyBleed>(); tummy.BloodEffect = blood;
			tummy.BloodPositions = new[] { Make("Tummy0", "Untagged", r.transform, at + new Vector3(0, 0, 0.8f)).transform, Make("Tummy1", "Untagged", r.transform, at + new Vector3(0, 0, 0.8f)).transform };
			VeltetraBleed back = r.AddComponent<VeltetraBleed>(); back.BloodEffect = blood;
			back.BloodPositions = new[] { Make("Back0", "Untagged", r.transform, at + Vector3.up).transform, Make("Back1", "Untagged", r.transform, at + Vector3.up).transform, Make("Back2", "Untagged", r.transform, at + Vector3.up).transform };
			EnemyChangeTexture tex = r.AddComponent<EnemyChangeTexture>();
			tex.MeshObj = r.transform.Find("Body");
			tex.MeshObj.gameObject.AddComponent<SkinnedMeshRenderer>().sharedMaterials = new[] { new Material((Shader)null), new Material((Shader)null) };
			tex.DeadOnlyBack = new Texture2D(); tex.DeadOnlyTummy = new Texture2D();
			GameObject head = Make("FlyingHead"); head.AddComponent<Rigidbody>(); Prefab(head);
			GameObject bloodHolder = Make("NeckBlood", "Untagged", r.transform, at + Vector3.up * 1.8f);
			bloodHolder.AddComponent<ParticleEmitter>(); bloodHolder.AddComponent<Light>();
			JudeHeadOff off = Make("HeadCut", "Untagged", r.transform, at + Vector3.up * 1.8f).AddComponent<JudeHeadOff>();
			off.JudeHead = head; off.BloodHolder = bloodHolder;
			r.transform.rotation = Quaternion.Euler(0, 180, 0);
			return r;
		}

		[Fact]
		public void ExploreRebeca()
		{
			player = MakePlayer(new Vector3(0, 1, 0));
			floor = Box("Floor", new Vector3(0, -0.5f, 0), new Vector3(100, 1, 100), false, null, "Train");
			GameObject aggressive = Trigger(TriggerID.RebecaAgressive, new Vector3(0, 0.2f, 4), new Vector3(6, 0.4f, 1));
			rebeca = MakeRebeca(new Vector3(0, 1, 14));
			veltetra = rebeca;
			blocker = Box("ArenaWall", new Vector3(0, 1.5f, 2), new Vector3(10, 3, 0.5f), false);
			blocker.GetComponent<BoxCollider>().enabled = false;
			RebecaPlayerBlocker rb = blocker.AddComponent<RebecaPlayerBlocker>(); rb.Rebekka = rebeca; rb.StartFightTrigger = aggressive.GetComponent<TriggerEventHandler>();
			Load(player, floor, aggressive, rebeca, blocker);
			player.GetComponent<PlayerStatus>().SetIsHoldingGlass(true);
			EnemyStatus s = rebeca.GetComponent<EnemyStatus>();
			Walk(new Vector3(0, 0, 0.05f), () => player.transform.position.z > 5f, s);
			log.WriteLine("--- aggressive " + blocker.collider.enabled);
			Walk(new Vector3(0, 0, 0.05f), () => s.Flags[(int)EnemyFlagsID.readyToGrab], s);
			log.WriteLine("--- at neck");
			Input.Set("Grab", true);
			Run(0.5f, null, s);
			log.WriteLine("--- stab neck");
			Input.Set("Stab", true); Engine.Frame(); Input.Set("Stab", false);
			player.transform.Find("NormalBody").gameObject.SendMessage("TellEnemyToLooseHead");
			Run(2, null, s);
			Input.Set("Grab", false);
			log.WriteLine("--- let go");
			player.GetComponent<PlayerStatus>().TakeDamageEvent += t => log.WriteLine("DAMAGE " + t + " at " + Time.time);
			Walk(new Vector3(0, 0, -0.05f), () => player.transform.position.z < 8, s);
			Run(8, null, s);
			foreach (var e in Engine.exceptions) log.WriteLine(e.ToString());
		}

		string Dump(EnemyStatus s)
		{
			string r = "";
			for (int i = 0; i < s.Flags.Length; i++) if (s.Flags[i]) r += (EnemyFlagIDS)i + " ";
			return r;
		}

		void Walk(Vector3 step, Func<bool> until, EnemyStatus s, float max = 20, bool toBack = false)
		{
			CharacterController cc = player.GetComponent<CharacterController>();
			for (int f = 0; f < max * 60 && !until(); f++)
			{
				if (toBack) { Vector3 b = veltetra.transform.position - veltetra.transform.forward * 2.6f - player.transform.position; b.y = 0; step = b.magnitude > 0.1f ? b.normalized * 0.1f : b; }
				cc.Move(step);
				Engine.Frame();
				if (f % 10 == 0) L(f, s);
			}
		}
		void Run(float t, Func<bool> until, EnemyStatus s)
		{
			for (int f = 0; f < t * 60 && (until == null || !until()); f++)
			{
				Engine.Frame();
				if (f % 10 == 0) L(f, s);
			}
		}
		void L(int f, EnemyStatus s) { log.WriteLine(f + " T" + Time.time.ToString("F2") + " P" + player.transform.position + " r" + player.transform.eulerAngles + (player.transform.parent ? "^" + player.transform.parent.name : "") + " V" + veltetra.transform.position + " vel" + veltetra.rigidbody.velocity + " : " + Dump(s)); }

		//[Fact]
		public void Explore()
		{
			player = MakePlayer(new Vector3(0, 1, 0));
			floor = Box("Floor", new Vector3(0, -0.5f, 0), new Vector3(100, 1, 100), false, null, "Train");
			GameObject wall = Box("Wall", new Vector3(0, 1.5f, 16), new Vector3(20, 3, 1), false);
			GameObject spawn = Trigger(TriggerID.VeltetraSpawn, new Vector3(0, 0.2f, 5), new Vector3(6, 0.4f, 1));
			GameObject turn = Trigger(TriggerID.VeltetraTurn, new Vector3(0, 0.2f, 10), new Vector3(6, 0.4f, 1));
			veltetra = MakeVeltetra(new Vector3(0, 1, -50));
			Load(player, floor, wall, spawn, turn, veltetra, deathLight.transform.parent.gameObject);
			player.GetComponent<PlayerStatus>().SetIsHoldingGlass(true);
			EnemyStatus s = veltetra.GetComponent<EnemyStatus>();
			Walk(new Vector3(0, 0, 0.05f), () => player.transform.position.z > 10.5f, s);
			log.WriteLine("--- at turn");
			Run(10, () => s.Flags[39], s);
			log.WriteLine("--- stunned");
			Walk(Vector3.zero, () => s.Flags[53], s, 3, true);
			log.WriteLine("--- in jump trigger");
			Input.Set("Grab", true);
			Run(3, null, s);
			log.WriteLine("--- stab");
			for (int i = 0; i < 3; i++)
			{
				Input.Set("Stab", true); Engine.Frame(); Input.Set("Stab", false);
				player.transform.Find("NormalBody").gameObject.SendMessage("MotherBackStab");
				Run(0.6f, null, s);
			}
			Run(4, null, s);
			log.WriteLine("light " + deathLight.enabled);
			foreach (var e in Engine.exceptions) log.WriteLine(e.ToString());
		}
	}
}
