using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Veltetra (tree C0T1) and Rebeca (tree C0T2), each fought from her trigger on, as the player plays it.</summary>
	public class VeltetraRebecaTests : EnemyScene
	{
		GameObject player, enemy;
		EnemyStatus status;

		// The player as EnemyScene builds her, with what the enemy scripts reach through her besides: the mother's
		// animation events and the knock-down ragdoll; she holds the shard.
		GameObject MakePlayer(Vector3 at)
		{
			GameObject p = Player(at);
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

		static GameObject Prefab(GameObject g) { Engine.Prefab(g); return g; }

		static GameObject Box(string name, Vector3 at, Vector3 size, bool trigger, Transform parent = null, string layer = null)
		{
			GameObject g = Make(name, "Untagged", parent, at);
			BoxCollider b = g.AddComponent<BoxCollider>();
			b.size = size; b.isTrigger = trigger;
			if (layer != null) g.layer = LayerMask.NameToLayer(layer);
			return g;
		}

		// A floor plate the player steps on: a TriggerEventHandler of the id.
		static GameObject Plate(TriggerID id, float z)
		{
			GameObject g = Box(id.ToString(), new Vector3(0, 0.2f, z), new Vector3(6, 0.4f, 1), true, null, "Trigger");
			g.AddComponent<TriggerEventHandler>().ThisTriggerID = id;
			return g;
		}

		static GameObject Floor() { return Box("Floor", new Vector3(0, -0.5f, 0), new Vector3(100, 1, 100), false, null, "Train"); }

		// The jump-on trigger over the rump (built facing +z from at), with its spots: the rider sits just behind the
		// body, looking along it, parented to the neck.
		static EnemyJumpOnTrigger JumpOn(GameObject e, Vector3 at, float rump)
		{
			EnemyJumpOnTrigger j = Box("JumpOn", at + new Vector3(0, 0.3f, -rump - 0.5f), new Vector3(1.5f, 1.6f, 1.2f), true, e.transform, "EnemyTrigger").AddComponent<EnemyJumpOnTrigger>();
			j.JumpSpot = Make("JumpSpot", "Untagged", e.transform, at + new Vector3(0, 0.7f, -rump - 0.1f)).transform;
			j.AttachTo = Make("AttachTo", "Untagged", e.transform, at + new Vector3(0, 0.7f, -0.5f)).transform;
			j.LookAtPos = Make("LookAtPos", "Untagged", e.transform, at + new Vector3(0, 0.8f, rump)).transform;
			j.WeakPoint = Make("Back", "Untagged", e.transform, at + new Vector3(0, 1f, -rump + 0.4f)).transform;
			return j;
		}

		// The blood effect prefab (BloodSquirt on a particle emitter) and three wound spots on the enemy.
		static GameObject Blood()
		{
			GameObject blood = Make("Blood");
			blood.AddComponent<ParticleEmitter>(); blood.AddComponent<BloodSquirt>();
			return Prefab(blood);
		}

		static Transform[] Wounds(GameObject e, Vector3 at, string name)
		{
			return new[] { Make(name + 0, "Untagged", e.transform, at).transform, Make(name + 1, "Untagged", e.transform, at).transform, Make(name + 2, "Untagged", e.transform, at).transform };
		}

		// ---- Veltetra: hidden far off until her spawn plate, her tree on; the jump-on trigger on her back, her audio
		// events on the body, the bleeding on the root, and her door with its death light. The wagon has a floor
		// (Train layer), a wall at z = 16, the spawn plate at z = 5 and the turn plate at z = 10. Inspector values:
		// drag stands for the floor's friction; the player is turned slowly enough (0.2 degrees a frame, level) for
		// IsPlayerFacing to catch her before her field of vision does (else the turn ends without a charge).
		Light deathLight;
		VeltetraAudioEvents sounds;

		void VeltetraScene()
		{
			player = MakePlayer(new Vector3(0, 1, 0));
			Vector3 at = new Vector3(0, 1, -50);
			enemy = Enemy(EnemyTypeID.veltetra, at);
			status = enemy.GetComponent<EnemyStatus>();
			status.IsSpawned = false; status.StartWithoutBT = false;
			enemy.GetComponent<BoxCollider>().size = new Vector3(1.2f, 2f, 2.4f);
			enemy.rigidbody.drag = 3;
			enemy.GetComponent<EnemySpawn>().SpawnDistanceMultiplier = 3;
			EnemyMovement move = enemy.GetComponent<EnemyMovement>();
			move.PlayerRotationSpeed = 0.2f; move.LookAtHeight = 0;
			GameObject door = Make("VeltetrasDoor", "Untagged", null, new Vector3(0, 1, 40));
			deathLight = Make("DeathLight", "Untagged", door.transform).AddComponent<Light>();
			deathLight.enabled = false;
			door.AddComponent<VeltetrasDoor>().VeltetraDeathLight = deathLight;
			status.LockedDoor = door.transform;
			JumpOn(enemy, at, 1.2f);
			sounds = enemy.transform.Find("Body").gameObject.AddComponent<VeltetraAudioEvents>();
			sounds.hitwall_au = Sound("HitWall"); sounds.jumpon_au = Sound("JumpOn");
			VeltetraBleed bleed = enemy.AddComponent<VeltetraBleed>();
			bleed.BloodEffect = Blood(); bleed.BloodPositions = Wounds(enemy, at + Vector3.up, "Wound");
			Load(player, Floor(), Box("Wall", new Vector3(0, 1.5f, 16), new Vector3(20, 3, 1), false), Plate(TriggerID.VeltetraSpawn, 5),
				Plate(TriggerID.VeltetraTurn, 10), enemy, door, deathLight.gameObject);
			player.GetComponent<PlayerStatus>().SetIsHoldingGlass(true);
		}

		bool Playing(AnimationType t) { return AnimationManager.IsAnimationPlaying(enemy.transform.Find("Body").animation, t); }
		bool Flag(EnemyFlagIDS f) { return status.Flags[(int)f]; }

		// The player's motor: walks by the step each frame until the condition holds; false if it never did.
		bool Walk(Vector3 step, Func<bool> until, float seconds = 20)
		{
			for (int f = 0; f < seconds * 60; f++)
			{
				if (until()) return true;
				CharacterController cc = player.GetComponent<CharacterController>();
				if (cc.enabled) cc.Move(step);
				Engine.Frame();
			}
			return until();
		}

		// The motor walking toward a moving target.
		bool WalkToward(Func<Vector3> target, Func<bool> until, float seconds)
		{
			for (int f = 0; f < seconds * 60 && !until(); f++)
			{
				Vector3 d = target() - player.transform.position; d.y = 0;
				CharacterController cc = player.GetComponent<CharacterController>();
				if (cc.enabled) cc.Move(d.magnitude > 0.08f ? d.normalized * 0.08f : d);
				Engine.Frame();
			}
			return until();
		}

		static void Press(string button) { Input.Set(button, true); Engine.Frame(); Input.Set(button, false); }

		// A back stab as the player gives it: Stab pressed starts a back-stab clip, whose event MotherBackStab stabs.
		void BackStab()
		{
			Press("Stab");
			player.transform.Find("NormalBody").gameObject.SendMessage("MotherBackStab");
			Engine.Run(1.05f);
		}

		// From the start: the player walks into the spawn plate and on until the turn plate stops her; she is turned to
		// face Veltetra, who charges her, passes and runs into the wall.
		void VeltetraChargesIntoTheWall()
		{
			Assert.True(Walk(new Vector3(0, 0, 0.05f), () => !player.GetComponent<CharacterController>().enabled));
			Assert.True(Walk(Vector3.zero, () => Flag(EnemyFlagIDS.isAfterChargeStun), 30));
		}

		[Fact]
		public void VeltetraSpawnsBehindThePlayerChargesIntoTheWallAndDiesOfThreeBackStabs()
		{
			VeltetraScene();
			int dead = 0;
			status.Dead += () => dead++;
			Renderer head = enemy.GetComponent<BTImplementation>().MeshHead.renderer;
			Engine.Frame();
			Assert.False(head.enabled);

			Assert.True(Walk(new Vector3(0, 0, 0.05f), () => head.enabled));
			Vector3 p = player.transform.position, v = enemy.transform.position;
			Assert.Equal(p.z - 6.6f, v.z, 1);
			Assert.Equal(0f, v.x, 2);
			Assert.True(enemy.transform.forward.z > 0.99f);

			CharacterController controls = player.GetComponent<CharacterController>();
			Assert.True(Walk(new Vector3(0, 0, 0.05f), () => !controls.enabled));
			Assert.True(enemy.transform.position.z > v.z + 2);
			Assert.False(Camera.mainCamera.GetComponent<MouseLook>().enabled);
			Assert.True(Walk(Vector3.zero, () => Playing(AnimationType.veltetraCharge), 25));
			Assert.True(player.transform.forward.z < -0.95f);
			Assert.True(Camera.mainCamera.GetComponent<MouseLook>().enabled);
			Engine.Run(1);
			Assert.True(enemy.rigidbody.velocity.z > 5);

			Assert.True(Walk(Vector3.zero, () => Flag(EnemyFlagIDS.isAfterChargeStun), 5));
			Assert.True(Playing(AnimationType.veltetraStunned));
			Assert.True(sounds.hitwall_au.sources[0].isPlaying);
			Assert.InRange(enemy.transform.position.z + 1.2f, 15f, 16.5f);

			Assert.True(WalkToward(() => enemy.transform.position - enemy.transform.forward * 2.6f, () => Flag(EnemyFlagIDS.isAtJumpOnRange), 3));
			Input.Set("Grab", true);
			Transform neck = enemy.transform.Find("LookAtPos");
			Engine.Run(3, until: () => player.transform.parent == neck);
			Assert.Equal(neck, player.transform.parent);
			Assert.True(sounds.jumpon_au.sources[0].isPlaying);
			Assert.Equal(1f, Time.timeScale);

			VeltetraBleed bleed = enemy.GetComponent<VeltetraBleed>();
			BackStab();
			Assert.False(bleed.BloodPositions[0].GetComponentInChildren<ParticleEmitter>().emit);
			Assert.False(status.IsDead());
			BackStab(); BackStab();
			Assert.All(bleed.BloodPositions, w => Assert.NotNull(w.GetComponentInChildren<BloodSquirt>()));
			Assert.True(status.IsDead());
			Assert.True(deathLight.enabled);
			Assert.Null(status.LockedDoor.GetComponent<VeltetrasDoor>());
			Engine.Run(3);
			Assert.Equal(1, dead);
		}

		[Fact]
		public void VeltetraThrowsOffARiderWhoDoesNotStab()
		{
			VeltetraScene();
			VeltetraChargesIntoTheWall();
			Assert.True(WalkToward(() => enemy.transform.position - enemy.transform.forward * 2.6f, () => Flag(EnemyFlagIDS.isAtJumpOnRange), 3));
			Input.Set("Grab", true);
			Engine.Run(3, until: () => player.transform.parent != null);
			Assert.NotNull(player.transform.parent);

			Engine.Run(4, until: () => player.transform.parent == null && player.GetComponent<CharacterController>().enabled);
			Assert.Null(player.transform.parent);
			Assert.True(player.GetComponent<CharacterController>().enabled);
			Assert.Equal(1.2f, player.transform.position.y, 1);
			Assert.False(Flag(EnemyFlagIDS.isStuckOn));
			Assert.False(status.IsDead());
		}

		// ---- Rebeca: in her arena, built facing +z and turned to face the player (-z): the neck grab zone, the belly
		// stab zone and the melee zone in front, the beak hitbox, the jump-on trigger on her back, her animation
		// events on the body, the bleeding (belly, back), the dead textures and the head that flies off. The player
		// comes from z = 0; the aggressive plate (z = 4) is also the arena wall's fight trigger; the wall is at z = 2.
		// Inspector values: her charge range is 0.1..8 m (the defaults, 5..5, leave none) and drag for friction.
		GameObject arenaWall;
		RebecaAnimationEvent swan;
		JudeHeadOff headOff;
		EnemyChangeTexture textures;

		void RebecaScene()
		{
			player = MakePlayer(new Vector3(0, 1, 0));
			Vector3 at = new Vector3(0, 1, 16);
			enemy = Enemy(EnemyTypeID.rebeca, at);
			status = enemy.GetComponent<EnemyStatus>();
			status.StartWithoutBT = false;
			enemy.GetComponent<EnemySpawn>().StartWithoutMesh = false;
			enemy.GetComponent<BoxCollider>().size = new Vector3(1.2f, 2f, 1.6f);
			enemy.rigidbody.drag = 3;
			EnemyAttack attack = enemy.GetComponent<EnemyAttack>();
			attack.ChargeAttackRangeMin = 0.1f; attack.ChargeAttackRangeMax = 8;
			EnemyRangeTrigger grab = Box("NeckZone", at + new Vector3(0, 0.5f, 1.3f), new Vector3(1.2f, 1.4f, 1f), true, enemy.transform, "EnemyTrigger").AddComponent<EnemyRangeTrigger>();
			grab.TriggerType = EnemyTriggerTypeID.grab; grab.WeakPoint = enemy.GetComponent<EnemyGrab>().WeakPoint;
			Box("BellyZone", at + new Vector3(0, 0, 1.2f), Vector3.one, true, enemy.transform, "EnemyTrigger").AddComponent<EnemyRangeTrigger>().TriggerType = EnemyTriggerTypeID.stab;
			Box("MeleeZone", at + new Vector3(0, 0.2f, 2f), new Vector3(2f, 1.6f, 2.5f), true, enemy.transform, "EnemyTrigger").AddComponent<EnemyRangeTrigger>().TriggerType = EnemyTriggerTypeID.meleeAttack;
			EnemyAttackTrigger beak = Box("Beak", at + new Vector3(0, 0.6f, 0.9f), new Vector3(0.8f, 0.8f, 1.8f), true, enemy.transform, "EnemyTrigger").AddComponent<EnemyAttackTrigger>();
			beak.PunchType = PunchID.punch2; beak.Punch2Type = Punch2Id.weapon;
			JumpOn(enemy, at, 0.8f);
			swan = enemy.transform.Find("Body").GetComponent<RebecaAnimationEvent>();
			swan.hitwall_au = Sound("HitWall"); swan.jumpon_au = Sound("JumpOn");
			TummyBleed tummy = enemy.AddComponent<TummyBleed>();
			tummy.BloodEffect = Blood(); tummy.BloodPositions = Wounds(enemy, at + new Vector3(0, 0, 0.8f), "Tummy");
			VeltetraBleed back = enemy.AddComponent<VeltetraBleed>();
			back.BloodEffect = Blood(); back.BloodPositions = Wounds(enemy, at + Vector3.up, "Wound");
			textures = enemy.AddComponent<EnemyChangeTexture>();
			textures.MeshObj = enemy.transform.Find("Body");
			textures.MeshObj.gameObject.AddComponent<SkinnedMeshRenderer>().sharedMaterials = new[] { new Material((Shader)null), new Material((Shader)null) };
			textures.DeadOnlyBack = new Texture2D(); textures.DeadOnlyTummy = new Texture2D();
			GameObject flyingHead = Make("FlyingHead");
			flyingHead.AddComponent<Rigidbody>();
			GameObject neckBlood = Make("NeckBlood", "Untagged", enemy.transform, at + Vector3.up * 1.8f);
			neckBlood.AddComponent<ParticleEmitter>(); neckBlood.AddComponent<Light>();
			headOff = Make("HeadCut", "Untagged", enemy.transform, at + Vector3.up * 1.8f).AddComponent<JudeHeadOff>();
			headOff.JudeHead = Prefab(flyingHead); headOff.BloodHolder = neckBlood;
			enemy.transform.rotation = Quaternion.Euler(0, 180, 0);
			GameObject plate = Plate(TriggerID.RebecaAgressive, 4);
			arenaWall = Box("ArenaWall", new Vector3(0, 1.5f, 2), new Vector3(10, 3, 0.5f), false);
			arenaWall.collider.enabled = false;
			RebecaPlayerBlocker blocker = arenaWall.AddComponent<RebecaPlayerBlocker>();
			blocker.Rebekka = enemy; blocker.StartFightTrigger = plate.GetComponent<TriggerEventHandler>();
			Load(player, Floor(), plate, enemy, arenaWall);
			player.GetComponent<PlayerStatus>().SetIsHoldingGlass(true);
		}

		float Gap() { return enemy.transform.position.z - player.transform.position.z; }

		// From the start: the player walks into the arena, Rebeca turns on her and walks up; the player walks up to
		// her neck (close enough to be inside her front zones, looking at her).
		void RebecaWaitsInFront(float gap)
		{
			Assert.True(Walk(new Vector3(0, 0, 0.05f), () => Flag(EnemyFlagIDS.isAgressive)));
			Engine.Run(3);
			Assert.True(Walk(new Vector3(0, 0, 0.05f), () => Gap() < gap));
		}

		void HoldRebecasNeck()
		{
			RebecaWaitsInFront(1.6f);
			Input.Set("Grab", true);
			Engine.Run(0.3f);
		}

		[Fact]
		public void RebecaTurnsOnThePlayerBehindTheArenaWallLosesHerHeadAndChargesIntoTheWall()
		{
			RebecaScene();
			int damage = 0;
			status.EnemyTakeDamageEvent += () => damage++;
			Engine.Run(0.5f);
			Assert.True(Playing(AnimationType.rebecaIdle));
			Assert.False(arenaWall.collider.enabled);

			Assert.True(Walk(new Vector3(0, 0, 0.05f), () => Flag(EnemyFlagIDS.isAgressive)));
			Assert.True(arenaWall.collider.enabled);
			float z = enemy.transform.position.z;
			Engine.Run(2);
			Assert.True(Playing(AnimationType.rebecaWalk));
			Assert.True(enemy.transform.position.z < z - 0.5f);

			HoldRebecasNeck();
			Assert.True(Flag(EnemyFlagIDS.isGrabed));
			Assert.True(player.transform.Find("NormalBody").animation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherGrabNeck)));
			Press("Stab");
			player.transform.Find("NormalBody").gameObject.SendMessage("TellEnemyToLooseHead");
			Engine.Run(0.3f);
			Assert.Equal(1, damage);
			Assert.Null(enemy.GetComponent<BTImplementation>().MeshHead.renderer);
			Assert.NotNull(GameObject.Find("FlyingHead(Clone)"));
			Assert.True(headOff.BloodHolder.GetComponent<Light>().enabled);
			Assert.False(Flag(EnemyFlagIDS.isGrabed));

			Input.Set("Grab", false);
			Assert.True(Walk(new Vector3(0, 0, -0.05f), () => Gap() > 4));
			Assert.True(Walk(Vector3.zero, () => Playing(AnimationType.rebecaCharge), 5));

			Assert.True(Walk(Vector3.zero, () => Flag(EnemyFlagIDS.isAfterChargeStun), 5));
			Assert.True(swan.hitwall_au.sources[0].isPlaying);
			Assert.True(Playing(AnimationType.rebecaStun));
			Assert.InRange(enemy.transform.position.z, 2.5f, 3.5f);
			Assert.True(arenaWall.collider.enabled);
		}

		[Fact]
		public void RebecaShakesOffAHoldAndPunchesAPlayerWhoStaysAtHerBeak()
		{
			RebecaScene();
			EnemyTypeID hitBy = EnemyTypeID.none;
			player.GetComponent<PlayerStatus>().TakeDamageEvent += t => hitBy = t;
			HoldRebecasNeck();
			Engine.Run(1.5f);
			Assert.True(Flag(EnemyFlagIDS.isGrabed));
			Engine.Run(0.5f);
			Assert.False(Flag(EnemyFlagIDS.isGrabed));
			Input.Set("Grab", false);
			Assert.True(Walk(new Vector3(0, 0, 0.05f), () => Gap() < 1.15f));
			Assert.True(Walk(Vector3.zero, () => Playing(AnimationType.rebecaAttack), 5));
			Assert.Equal(EnemyTypeID.none, hitBy);
			Engine.Run(1, until: () => hitBy != EnemyTypeID.none);
			Assert.Equal(EnemyTypeID.rebeca, hitBy);
			Assert.NotNull(player.GetComponent<PlayerRagdollControll>().GetRagdoll());
		}

		[Fact]
		public void RebecaStabbedInTheBellyBleedsAndThrowsThePlayerBack()
		{
			RebecaScene();
			EnemyTypeID hitBy = EnemyTypeID.none;
			player.GetComponent<PlayerStatus>().TakeDamageEvent += t => hitBy = t;
			RebecaWaitsInFront(1.6f);
			Press("Stab");
			Engine.Run(0.5f);
			Assert.True(Playing(AnimationType.rebecaStab));
			Assert.NotNull(enemy.GetComponent<TummyBleed>().BloodPositions[0].GetComponentInChildren<BloodSquirt>());
			Assert.Null(enemy.GetComponent<TummyBleed>().BloodPositions[1].GetComponentInChildren<BloodSquirt>());
			Assert.Equal(EnemyTypeID.none, hitBy);

			Engine.Run(2.5f, until: () => hitBy != EnemyTypeID.none);
			Assert.True(Playing(AnimationType.rebecaPush));
			Assert.Equal(EnemyTypeID.rebeca, hitBy);
		}

		[Fact]
		public void RebecaRiddenAndStabbedThreeTimesInTheBackDiesAndTheArenaWallFalls()
		{
			RebecaScene();
			RebecaWaitsInFront(4);
			Vector3 c = enemy.transform.position;
			Assert.True(WalkToward(() => c + new Vector3(2.2f, 0, 0), () => (player.transform.position - c - new Vector3(2.2f, 0, 0)).magnitude < 0.1f, 3));
			Assert.True(WalkToward(() => enemy.transform.position - enemy.transform.forward * 2.2f, () => Flag(EnemyFlagIDS.isAtJumpOnRange), 3));
			Input.Set("Grab", true);
			Engine.Run(3, until: () => player.transform.parent != null);
			Assert.True(swan.jumpon_au.sources[0].isPlaying);
			Assert.True(arenaWall.collider.enabled);

			BackStab(); BackStab();
			Assert.False(status.IsDead());
			BackStab();
			Assert.All(enemy.GetComponent<VeltetraBleed>().BloodPositions, w => Assert.NotNull(w.GetComponentInChildren<BloodSquirt>()));
			Assert.Same(textures.DeadOnlyBack, textures.MeshObj.renderer.materials[0].mainTexture);
			Assert.True(status.IsDead());
			Engine.Run(0.3f);
			Assert.True(Playing(AnimationType.rebecaDamage3));
			Assert.False(arenaWall.collider.enabled);
		}
	}
}
