using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Jude (EnemyStatus jude, tree C0T0) as his scene holds him: his locked door, grab and stab zones, path points.</summary>
	public class JudeTests : EnemyScene
	{
		GameObject player, jude;
		EnemyStatus status;
		Door door;

		bool Flag(EnemyFlagIDS id) { return status.Flags[(int)id]; }
		bool Playing(GameObject g, AnimationType clip) { return g.animation.IsPlaying(AnimationManager.GetAnimationName(clip)); }

		// Jude at the origin, tree on, his door locked; six path points across z (sides z > 0 and z < 0); the player at
		// `at`, facing +z; his stab zone of the radius. Wake() loads them.
		void Scene(Vector3 at, float stabRadius = 1.5f)
		{
			player = Player(at);
			jude = Enemy(EnemyTypeID.jude);
			status = jude.GetComponent<EnemyStatus>();
			status.StartWithoutBT = false;
			// His walking clips loop, as his asset's do.
			status.AnimationObject.animation[AnimationManager.GetAnimationName(AnimationType.judeIdle)].wrapMode = WrapMode.Loop;
			status.AnimationObject.animation[AnimationManager.GetAnimationName(AnimationType.judeHeadlessIdle)].wrapMode = WrapMode.Loop;
			GameObject d = Door(new Vector3(10, 0, -10));
			door = d.GetComponent<Door>();
			status.LockedDoor = d.transform;
			jude.GetComponent<EnemyRandomWalk>().SymetricalOnAxis = AxisID.xPositive;
			RangeTrigger(jude, EnemyTriggerTypeID.grab, 1.5f);
			RangeTrigger(jude, EnemyTriggerTypeID.stab, stabRadius);
			PathPoints(EnemyTypeID.jude, new Vector3(-6, 0, 4), new Vector3(0, 0, 4), new Vector3(6, 0, 4),
				new Vector3(-6, 0, -4), new Vector3(0, 0, -4), new Vector3(6, 0, -4));
		}

		void Wake(params GameObject[] others)
		{
			Load(player, status.LockedDoor.gameObject);
			Load(others);
			Load(jude);
		}

		// The player, in his grab zone in front of him, presses Grab once his zone has seen her; runs until his tree took
		// the grab (his grabbed clip plays).
		void GrabHim()
		{
			Engine.Frame();
			Input.Set("Grab", true);
			Engine.Run(1f, until: () => Playing(status.AnimationObject, AnimationType.judeGrabbed));
		}

		[Fact]
		public void WithNothingHoldingHimJudeWalksAtRandomBetweenHisPathPoints()
		{
			Scene(new Vector3(0, 0, -20));
			Wake();
			float minZ = 0, maxZ = 0;
			Engine.Run(20f, until: () => { minZ = Mathf.Min(minZ, jude.transform.position.z); maxZ = Mathf.Max(maxZ, jude.transform.position.z); return false; });

			Assert.True(jude.GetComponent<EnemyRandomWalk>().GetIsActive());
			Assert.True(Playing(status.AnimationObject, AnimationType.judeIdle));
			// He reached the path points of both sides (within DistanceToWaypoint of z = 4 and z = -4).
			Assert.True(maxZ > 3f && minZ < -3f, "z went from " + minZ + " to " + maxZ);

			// A seventh point, on the z > 0 side: four against three, and he still crosses between them.
			Assert.Empty(Engine.exceptions);
			Engine.Reset();
			Scene(new Vector3(0, 0, -20));
			PathPoints(EnemyTypeID.jude, new Vector3(12, 0, 4));
			Wake();
			minZ = maxZ = 0;
			Engine.Run(20f, until: () => { minZ = Mathf.Min(minZ, jude.transform.position.z); maxZ = Mathf.Max(maxZ, jude.transform.position.z); return false; });
			Assert.True(maxZ > 3f && minZ < -3f, "z went from " + minZ + " to " + maxZ);
		}

		[Fact]
		public void GrabbedAtGrabRangeJudeShakesThePlayerOff()
		{
			// She stands outside his smaller stab zone: her line of sight to him meets that child zone first.
			Scene(new Vector3(0, 0, -1.2f), 1f);
			Wake();
			GrabHim();
			Assert.True(Flag(EnemyFlagIDS.isGrabed));
			Assert.True(Playing(status.AnimationObject, AnimationType.judeGrabbed));
			Assert.True(Playing(player.GetComponent<PlayerRagdollControll>().NormalBodyPlayer, AnimationType.motherGrabNeck));
			Assert.False(jude.GetComponent<EnemyRandomWalk>().GetIsActive());

			// ShakeOffAfter (2 s) later he throws her off, and walks at random again once his tree has come round to it.
			Engine.Run(2.5f);
			Assert.False(Flag(EnemyFlagIDS.isGrabed));
			Assert.True(Flag(EnemyFlagIDS.isClimbingOff));
			Engine.Run(1f);
			Assert.True(jude.GetComponent<EnemyRandomWalk>().GetIsActive());
		}

		[Fact]
		public void GrabbedByTheNeckAndStabbedThereJudeLosesHisHeadAndHisDoorUnlocks()
		{
			// His head-off parts: JudeHeadOff with the head it flings, the blood and the halo holder (HaloHolder over his
			// head, its halo CustomHalo and HaloRotation); the mother's animation events point at him.
			Scene(new Vector3(0, 0, -1.2f));
			GameObject headPrefab = Make("JudeHead", "Untagged", null, new Vector3(0, -50, 0));
			headPrefab.AddComponent<Rigidbody>();
			GameObject haloHold = Make("HaloHold", "Untagged", null, new Vector3(0, 2.3f, 0));
			GameObject halo = Make("Halo", "Untagged", haloHold.transform, haloHold.transform.position);
			halo.AddComponent<MeshRenderer>();
			halo.AddComponent<HaloRotation>();
			CustomHalo fade = halo.AddComponent<CustomHalo>();
			fade.ShaderMaterial = new Material((Shader)null);
			fade.FadeTime = 0.5f;
			HaloHolder holder = haloHold.AddComponent<HaloHolder>();
			holder.HaloHeight = 0.5f;
			GameObject blood = Make("Blood", "Untagged", null, new Vector3(0, 1.5f, 0));
			blood.AddComponent<Light>();
			blood.AddComponent<ParticleEmitter>();
			JudeHeadOff headOff = jude.AddComponent<JudeHeadOff>();
			headOff.JudeHead = headPrefab;
			headOff.BloodHolder = blood;
			headOff.HaloHold = haloHold;
			holder.Target = status.GetComponent<BTImplementation>().MeshHead;
			fade.Enemy = jude;
			GameObject body = player.GetComponent<PlayerRagdollControll>().NormalBodyPlayer;
			body.AddComponent<MotherAnimationEvents>().Enemy = jude;
			Wake(headPrefab, blood, haloHold);
			player.GetComponent<PlayerStatus>().SetIsHoldingGlass(true);
			Assert.True(door.IsDoorLocked);

			GrabHim();
			Input.Set("Stab", true);
			Engine.Frame();
			Assert.True(Playing(body, AnimationType.motherStabNeck));
			body.SendMessage("TellEnemyToLooseHead");
			Engine.Run(0.5f);

			Assert.False(door.IsDoorLocked);
			Assert.False(Flag(EnemyFlagIDS.isHeadOn));
			Assert.True(blood.GetComponent<Light>().enabled);
			Assert.True(holder.Target.position.y > 1f && holder.Target != status.GetComponent<BTImplementation>().MeshHead);
			Engine.Run(2f);
			Assert.True(haloHold == null);
			Assert.True(jude.GetComponent<EnemyRandomWalk>().GetIsActive());
			Assert.True(Playing(status.AnimationObject, AnimationType.judeHeadlessIdle));
		}

		[Fact]
		public void AnActivationTriggerTurnsJudesTreeOnAndShowsHimAndTurnsAnotherEnemyOff()
		{
			Scene(new Vector3(0, 0, -20));
			status.StartWithoutBT = true;
			GameObject other = Enemy(EnemyTypeID.rebeca, new Vector3(0, 0, 30));
			other.GetComponent<EnemyStatus>().StartWithoutBT = false;
			Animation otherClips = other.GetComponent<EnemyStatus>().AnimationObject.animation;
			GameObject trigger = Make("ActivationTrigger", "Untagged", null, new Vector3(0, 0, -10));
			trigger.AddComponent<BoxCollider>().size = new Vector3(4, 4, 1);
			trigger.collider.isTrigger = true;
			EnemyActivationTrigger activation = trigger.AddComponent<EnemyActivationTrigger>();
			activation.IncludeMesh = true;
			activation.EnemyActivate = jude.transform;
			activation.EnemyDeactivate = other.transform;
			Wake(trigger, other);
			Renderer head = status.GetComponent<BTImplementation>().MeshHead.renderer;
			Engine.Run(1f);
			Assert.False(jude.GetComponent<BTImplementation>().enabled);
			Assert.False(head.enabled);
			// Rebeca, not yet aggressive, idles (her tree's IsAgressive failing starts her idle clip).
			Assert.True(otherClips.IsPlaying(AnimationManager.GetAnimationName(AnimationType.rebecaIdle)));

			player.transform.position = new Vector3(0, 0, -10);
			Engine.Run(1.5f);
			Assert.True(head.enabled);
			Assert.True(jude.GetComponent<EnemyRandomWalk>().GetIsActive());
			Assert.Null(other.GetComponent<BTImplementation>());
			Assert.False(otherClips.IsPlaying(AnimationManager.GetAnimationName(AnimationType.rebecaIdle)));
		}

		[Fact]
		public void JudesReachTriggerEndsHisWaitForThePlayer()
		{
			Scene(new Vector3(0, 0, -20));
			GameObject wall = Make("Wall", "SyneliaWall", null, new Vector3(0, 0, -12));
			wall.AddComponent<BoxCollider>().isTrigger = true;
			GameObject trigger = Make("ReachTrigger", "Untagged", null, new Vector3(3, 0, -10));
			trigger.AddComponent<BoxCollider>().size = new Vector3(8, 4, 1);
			trigger.collider.isTrigger = true;
			trigger.AddComponent<EnemyReachTrigger>().Enemy = jude.transform;
			GameObject carrier = Make("Carrier", "Untagged", null, player.transform.position);
			carrier.AddComponent<BoxCollider>();
			Wake(wall, trigger, carrier);
			// He waits for the player (awaitPlayer: no script of the game sets it; his cut-scene would); she is carried, her
			// controls off, and what carries her enters the trigger (it takes any collider).
			Engine.Frame();
			status.Flags[(int)EnemyFlagsID.awaitPlayer] = true;
			player.transform.parent = carrier.transform;
			player.GetComponent<PlayerStatus>().ToggleControl(false, true, false);

			carrier.transform.position = new Vector3(0, 0, -10);
			Engine.Run(0.1f);
			Assert.False(status.Flags[(int)EnemyFlagsID.awaitPlayer]);
			Assert.True(status.Flags[(int)EnemyFlagsID.judeIsCutScene]);
			Assert.Null(player.transform.parent);
			Assert.InRange(Vector3.Angle(player.transform.forward, Vector3.right), 0f, 1f);
			Assert.True(player.GetComponent<CharacterController>().enabled && player.GetComponent<MouseLook>().enabled);
			Assert.False(wall.collider.isTrigger);
		}
	}
}
