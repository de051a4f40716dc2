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
			v.GetComponent<EnemyMovement>().PlayerRotationSpeed = 3;
			v.GetComponent<EnemyMovement>().LookAtHeight = 0;
			v.rigidbody.drag = 2;
			GameObject door = Make("VeltetrasDoor", "Untagged", null, new Vector3(0, 1, 40));
			door.AddComponent<VeltetrasDoor>().VeltetraDeathLight = deathLight = Make("DeathLight", "Untagged", door.transform).AddComponent<Light>();
			deathLight.enabled = false;
			s.LockedDoor = door.transform;
			GameObject jump = Box("JumpOn", at + new Vector3(0, 1.5f, -0.8f), new Vector3(1.5f, 2f, 2.5f), true, v.transform, "EnemyTrigger");
			EnemyJumpOnTrigger j = jump.AddComponent<EnemyJumpOnTrigger>();
			j.JumpSpot = Make("JumpSpot", "Untagged", v.transform, at + new Vector3(0, 2.4f, -0.3f)).transform;
			j.AttachTo = Make("AttachTo", "Untagged", v.transform, at + new Vector3(0, 2f, 0)).transform;
			j.LookAtPos = Make("LookAtPos", "Untagged", v.transform, at + new Vector3(0, 1.6f, 0.4f)).transform;
			j.WeakPoint = Make("Back", "Untagged", v.transform, at + new Vector3(0, 2f, -0.2f)).transform;
			Box("Horns", at + new Vector3(0, 1, 0.7f), new Vector3(1, 1, 0.6f), true, v.transform, "EnemyTrigger").AddComponent<EnemyAttackTrigger>().PunchType = PunchID.punch2;
			v.transform.Find("Body").gameObject.AddComponent<VeltetraAudioEvents>();
			GameObject blood = Make("BloodEffect");
			blood.AddComponent<ParticleEmitter>(); blood.AddComponent<BloodSquirt>();
			VeltetraBleed bleed = v.AddComponent<VeltetraBleed>();
			bleed.BloodEffect = blood;
			bleed.BloodPositions = new[] { Make("Wound0", "Untagged", v.transform, at + Vector3.up * 2).transform, Make("Wound1", "Untagged", v.transform, at + Vector3.up * 2).transform, Make("Wound2", "Untagged", v.transform, at + Vector3.up * 2).transform };
			return v;
		}

		string Dump(EnemyStatus s)
		{
			string r = "";
			for (int i = 0; i < s.Flags.Length; i++) if (s.Flags[i]) r += (EnemyFlagIDS)i + " ";
			return r;
		}

		void Walk(Vector3 step, Func<bool> until, EnemyStatus s, float max = 20)
		{
			CharacterController cc = player.GetComponent<CharacterController>();
			for (int f = 0; f < max * 60 && !until(); f++)
			{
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

		[Fact]
		public void Explore()
		{
			player = MakePlayer(new Vector3(0, 1, 0));
			floor = Box("Floor", new Vector3(0, -0.5f, 0), new Vector3(100, 1, 100), false, null, "Train");
			GameObject wall = Box("Wall", new Vector3(0, 1.5f, 25), new Vector3(20, 3, 1), false);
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
			Vector3 back = veltetra.transform.position - veltetra.transform.forward * 1.2f; back.y = 1;
			player.transform.position = back;
			Run(0.1f, null, s);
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
