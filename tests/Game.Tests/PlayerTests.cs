/*
 * Drives the player character's scripts through one rig that mirrors a level's player: a body with
 * its animation clips, a head joint carrying the camera, two three-bone arms for the IK solvers, a
 * flashlight and a ragdoll prefab. Rig creates its objects through M, which records each one in
 * made, then wakes them all with one Activate and clears the list. Later M calls in a test
 * therefore collect only that test's extras, which the test activates itself. Tests then set
 * input, step the engine and check animation, audio, control and camera state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class PlayerTests : Scene
	{
		// The player as a level holds her: the "Player" object with her scripts, the animated body (MotherAnimationEvents),
		// the head joint (RestrictMovement) carrying the main camera, two arms for the IK, her flashlight, the ragdoll prefab.
		readonly List<GameObject> made = new List<GameObject>();
		/// <summary>
		/// hand is the reach arm's hand that the IK should bring onto a target; stabArm is the stab
		/// arm's hand, which becomes the shard's parent on pick-up.
		/// </summary>
		GameObject player, body, cam, joint, dummy, stabArm, reachTarget, door;
		Transform hand;
		PlayerStatus status;
		Animation anim;
		MotherAnimationEvents events;
		Light flashlight;
		CharacterController controller;

		/// <summary>
		/// The stab clips. The shard test accepts any one of them playing after a stab, so all six
		/// are added to the body's animation.
		/// </summary>
		static readonly string[] Stabs = { "Mother_Stab", "Mother_Stab02", "Mother_Stab03", "Mother_Stab_Variation1", "Mother_Stab_Variation2", "Mother_Stab_Variation3" };

		/// <summary>
		/// Make plus a record in made, so everything built for a test can be activated in one call.
		/// </summary>
		GameObject M(string name, string tag = "Untagged", Transform parent = null, Vector3 position = default(Vector3))
		{
			var g = Make(name, tag, parent, position);
			made.Add(g);
			return g;
		}

		/// <summary>
		/// A shoulder, elbow and hand chain under the body at height 1.4, offset sideways by x. The
		/// upper arm is 0.3 long and the forearm about 0.297, so points within about 0.6 of the
		/// shoulder can be reached; the reach test's knobs lie about 0.40 and 0.42 away.
		/// </summary>
		Transform[] Arm(string name, float x)
		{
			var s = M(name, parent: body.transform, position: new Vector3(x, 1.4f, 0));
			var e = M(name + " elbow", parent: s.transform, position: new Vector3(x, 1.4f, 0.3f));
			var h = M(name + " hand", parent: e.transform, position: new Vector3(x, 1.3f, 0.58f));
			return new[] { s.transform, e.transform, h.transform };
		}

		/// <summary>
		/// A mono clip at 100 samples per second with every sample equal to level, so 0.12 s gives
		/// 12 samples. Because the samples are constant, any read of the output equals level, which
		/// lets the breath test tell idle (0.01) from walking (1).
		/// </summary>
		static AudioClip Clip(float seconds, float level = 1f)
		{
			int n = (int)(seconds * 100);
			var c = AudioClip.Create("clip", n, 1, 100, false);
			c.SetData(Enumerable.Repeat(level, n).ToArray(), 0);
			return c;
		}

		/// <summary>
		/// Reads one sample of the source's current output on channel 0; with the constant clips
		/// above it equals the playing clip's level.
		/// </summary>
		static float Level(AudioSource a) { var b = new float[1]; a.GetOutputData(b, 0); return b[0]; }

		/// <summary>
		/// Presses for one frame and releases for one frame, so scripts see both edges; one Grab
		/// tap is heard as grab True followed by grab False.
		/// </summary>
		static void Tap(string button) { Input.Set(button, true); Engine.Frame(); Input.Set(button, false); Engine.Frame(); }

		/// <summary>
		/// An axis-aligned trigger cube with the given edge length, centred on position.
		/// </summary>
		GameObject Zone(string name, Vector3 position, float size)
		{
			var z = M(name, position: position);
			var box = z.AddComponent<BoxCollider>();
			box.isTrigger = true;
			box.size = Vector3.one * size;
			return z;
		}

		void Rig()
		{
			// The camera sits under the head joint at a tiny forward offset, so head bends from
			// clips move the view.
			cam = M("Main Camera", "MainCamera");
			player = M("Player", "Player");
			body = M("Mother", parent: player.transform);
			joint = M("Head joint", parent: body.transform, position: new Vector3(0, 1.6f, 0));
			cam.transform.parent = joint.transform;
			cam.transform.localPosition = new Vector3(0, 0.0015f, 0.0088f);
			dummy = M("Dummy joint", parent: player.transform, position: new Vector3(0, 1.5f, 0.1f));
			var lookUp = M("Look up", parent: player.transform);
			var reach = Arm("Reach arm", 0.3f);
			var stab = Arm("Stab arm", -0.3f);
			hand = reach[2];
			stabArm = stab[2].gameObject;
			reachTarget = M("Reach target");
			door = M("Door");
			var light = M("Flashlight", parent: cam.transform);
			// The ragdoll is built with Make rather than M, so it stays out of the activation
			// below and is registered with Engine.Prefab. The hit tests then find the knocked-down
			// copy by its RagdollHead tag.
			var ragdoll = Make("Ragdoll");
			Make("Ragdoll head", "RagdollHead", ragdoll.transform, new Vector3(0, 1.6f, 0));
			Make("Ragdoll shoulder", "RagdollShoulder", ragdoll.transform).AddComponent<Rigidbody>();
			Engine.Prefab(ragdoll);

			cam.AddComponent<Camera>();
			// Pitch comes from the camera's MouseLook (Y), and yaw comes from the player's
			// MouseLook (X), added below.
			cam.AddComponent<MouseLook>().axes = MouseLook.RotationAxes.MouseY;
			cam.AddComponent<BlurEffect>().enabled = false;
			cam.AddComponent<InvertColors>().enabled = false;
			cam.AddComponent<CameraEffects>();
			joint.AddComponent<RestrictMovement>().DummyJoint = dummy.transform;
			flashlight = light.AddComponent<Light>();
			flashlight.intensity = 2;
			reachTarget.AddComponent<MoveIKTarget>();
			anim = body.AddComponent<Animation>();
			// Idle, walk, hold and stare clips loop, so the tests can still find them playing
			// after several seconds.
			foreach (var c in new[] { "Mother_Idle", "Mother_WalkCycle", "Mother_Glass_Shard_Idle", "Mother_Stare_At_Shard", "Mother_Indication_Hold", "Mother_Hold_Door" })
			{
				anim.AddClip(c, 1);
				anim[c].wrapMode = WrapMode.Loop;
			}
			// One-shot clips: stabs, pick-up, reach start and end, door opening and the two eye
			// stabs.
			foreach (var c in Stabs.Concat(new[] { "Mother_Pickup", "Mother_Glance_At_Shard", "Mother_Indication_Start", "Mother_Indication_End", "Mother_Open", "Mother_EyeStab01", "Mother_EyeStab02" }))
				anim.AddClip(c, 1);
			body.AddComponent<SkinnedMeshRenderer>();
			events = body.AddComponent<MotherAnimationEvents>();

			controller = player.AddComponent<CharacterController>();
			player.AddComponent<PlayerEventHandler>();
			var ragdollControl = player.AddComponent<PlayerRagdollControll>();
			ragdollControl.RagdollPlayer = ragdoll;
			ragdollControl.NormalBodyPlayer = body;
			ragdollControl.LookUp = lookUp;
			ragdollControl.CameraPosition = joint;
			ragdollControl.RecoverTimer = 2;
			ragdollControl.GetUpTimer = 0.5f;
			ragdollControl.PushRecoverTimer = 1;
			status = player.AddComponent<PlayerStatus>();
			status.StabArm = stabArm;
			status.ReachTarget = reachTarget.transform;
			// Mouse look is given back gradually over this time after control returns; the mouse
			// test's first frame sees only a fraction of a turn.
			status.RegainMouseLookTimer = 0.5f;
			status.KnockDownAudio = Sound("knock down");
			status.DieAudio = Sound("die");
			player.AddComponent<MouseLook>().axes = MouseLook.RotationAxes.MouseX;
			player.AddComponent<MyIKSolver>().bones = reach;
			player.AddComponent<MyIKSolverStab>().bones = stab;
			var breath = player.AddComponent<BreatheSystem>();
			breath.BreathAudioSource = player.AddComponent<AudioSource>();
			// Both clips last 0.12 s, at level 1 for walking and 0.01 for idling, so the lungs
			// source's output shows which one plays.
			breath.BreathSounds = new[] { Clip(0.12f, 1) };
			breath.IdleBreath = Clip(0.12f, 0.01f);
			var eyes = player.AddComponent<StabEyesOut>();
			eyes.Door = door.transform;
			eyes.Black = new Texture2D();
			eyes.Flashlight = flashlight;
			eyes.WhereAnimHandlerIs = body;
			// One activation for everything made so far; the clear keeps later activations from
			// waking these objects twice.
			Activate(made.ToArray());
			made.Clear();
		}

		// Input to player events, ToggleControl, Escape.
		[Fact]
		public void InputBecomesHerEventsWhileSheHasControlAndEscapeQuits()
		{
			Rig();
			var heard = new List<string>();
			bool walking = false;
			status.GrabEvent += s => heard.Add("grab " + s);
			status.StabEvent += () => heard.Add("stab");
			status.PickUpGlassEvent += () => heard.Add("pick up");
			status.JumpEvent += () => heard.Add("jump");
			status.WalkingEvent += s => walking = s;
			Engine.Frame();
			Tap("Grab");
			Tap("Jump");
			Tap("Stab");
			Assert.Equal(new[] { "grab True", "grab False", "jump", "pick up" }, heard);  // a stab without glass asks for it
			Input.Set("Vertical", true);
			Engine.Run(0.5f);
			Assert.True(walking);
			Assert.True(anim.IsPlaying("Mother_WalkCycle"));
			Input.Set("Vertical", false);
			Engine.Run(0.5f);
			Assert.False(walking);
			Assert.True(anim.IsPlaying("Mother_Idle"));
			Assert.False(anim.IsPlaying("Mother_WalkCycle"));

			heard.Clear();
			status.ToggleControl(false, true, true);  // as a drag, the pick-up or the end of the game takes it
			Tap("Grab");
			Tap("Stab");
			Input.Set("Horizontal", true);
			Engine.Run(0.5f);
			Assert.Empty(heard);
			// walking still follows the Horizontal axis while control is off, but no walk clip
			// plays, and the controller and both mouse looks are disabled.
			Assert.True(walking);
			Assert.False(anim.IsPlaying("Mother_WalkCycle"));
			Assert.False(controller.enabled);
			Assert.False(player.GetComponent<MouseLook>().enabled);
			Assert.False(cam.GetComponent<MouseLook>().enabled);
			// With control back, Grab is heard again, and the Horizontal axis, still held, brings
			// the walk clip back.
			status.ToggleControl(true, true, true);
			Tap("Grab");
			Engine.Run(0.5f);
			Assert.Equal(new[] { "grab True", "grab False" }, heard);
			Assert.True(anim.IsPlaying("Mother_WalkCycle"));
			Assert.False(Application.quitCalled);
			// Escape quits after control has been toggled off and back on.
			Input.Set(KeyCode.Escape, true);
			Engine.Frame();
			Assert.True(Application.quitCalled);
		}

		// Mouse look and the head joint.
		[Fact]
		public void TheMouseTurnsHerAndPitchesTheCameraWithinItsLimits()
		{
			Rig();
			Input.SetAxis("Mouse X", 1);
			Input.SetAxis("Mouse Y", 1);
			Engine.Frame();
			Assert.InRange(player.transform.eulerAngles.y, 0.01f, 1f);  // look starts frozen and is given back over 0.5 s
			Engine.Run(0.5f);
			float yaw = player.transform.eulerAngles.y;
			joint.transform.localRotation = Quaternion.Euler(40, 0, 0);  // the clip bends her head
			// Once look is fully back, one frame with Mouse X at 1 turns her 15 degrees; the
			// modulo keeps a sum such as 350 + 15 at 5.
			Engine.Frame();
			Assert.Equal((yaw + 15) % 360, player.transform.eulerAngles.y, 2);
			Assert.Equal(300, cam.transform.localEulerAngles.x, 2);  // held at maximumY = 60 up
			Assert.Equal(20, Quaternion.Angle(player.transform.rotation, joint.transform.rotation), 1);  // half the bend

			// With control off she no longer turns, and the head joint is moved to the dummy
			// joint's position while keeping the clip's whole 40 degree bend.
			status.ToggleControl(false, true, false);
			joint.transform.localRotation = Quaternion.Euler(40, 0, 0);
			Engine.Frame();
			Assert.Equal((yaw + 15) % 360, player.transform.eulerAngles.y, 2);
			Assert.True(dummy.transform.position == joint.transform.position);
			Assert.Equal(40, Quaternion.Angle(player.transform.rotation, joint.transform.rotation), 1);
		}

		// Reaching.
		[Fact]
		public void HerArmReachesForAKnobAndLetsGo()
		{
			Rig();
			var knob = M("Knob", position: new Vector3(0.5f, 1.4f, 0.35f));
			Activate(knob);
			Engine.Frame();
			status.ReachOut(knob.transform);  // as Door, EnemyRangeTrigger or a Virgil do when it comes in reach
			Engine.Run(0.2f);
			Assert.Equal(knob.transform.position, reachTarget.transform.position);
			Assert.InRange(Vector3.Distance(hand.position, knob.transform.position), 0, 0.01f);
			Assert.True(anim.IsPlaying("Mother_Indication_Start"));
			Engine.Run(1f);
			Assert.True(anim.IsPlaying("Mother_Indication_Hold"));

			// After UnReachOut the IK stops following the target: raising the target 0.1 leaves
			// the hand where it was.
			status.UnReachOut();
			Engine.Frame();
			Assert.True(anim.IsPlaying("Mother_Indication_End"));
			Vector3 at = hand.position;
			reachTarget.transform.position += new Vector3(0, 0.1f, 0);
			Engine.Run(0.2f);
			Assert.Equal(at, hand.position);

			knob.transform.position = new Vector3(0.4f, 1.5f, 0.4f);
			status.HoldDoor(knob.transform);  // Door, once she grabs the knob
			Engine.Frame();
			Assert.InRange(Vector3.Distance(hand.position, knob.transform.position), 0, 0.01f);
			Assert.True(anim.IsPlaying("Mother_Hold_Door"));
		}

		// The glass shard.
		[Fact]
		public void StabbingByTheShardPicksItUpIntoTheStabbingHandAndThenStabs()
		{
			Rig();
			var halo = M("Halo");
			halo.AddComponent<MeshRenderer>();
			var shard = Zone("Glass shard", new Vector3(0, 0, 3), 1);
			shard.AddComponent<MeshRenderer>().material = new Material((Shader)null);
			var glass = shard.AddComponent<PickableGlass>();
			glass.shardHalo = halo;
			glass.glassPosition = new Vector3(0, 0, 0.1f);
			// A larger zone of edge 4 around the shard, so she enters it before reaching the shard
			// itself.
			var change = Zone("Shard zone", new Vector3(0, 0, 3), 4).AddComponent<ShardChange>();
			change.glassShard = shard;
			change.material = new Material((Shader)null) { name = "Bloody glass" };
			body.AddComponent<PickUpGlassAnim>();
			Activate(made.ToArray());
			int hasGlass = 0, stabs = 0;
			status.HasGlassEvent += () => hasGlass++;
			status.StabEvent += () => stabs++;
			Engine.Frame();
			player.transform.position = new Vector3(0, 0, 2.5f);
			Engine.Run(0.1f);
			// Entering the change zone gives the shard a copy of the bloody material, named with
			// the (Clone) suffix.
			Assert.Equal("Bloody glass(Clone)", shard.renderer.sharedMaterial.name);

			// Without glass, Stab starts the pick-up instead of a stab: no StabEvent,
			// Mother_Pickup plays, and the controller stays off until the clip's events run.
			Tap("Stab");
			Assert.Equal(0, stabs);
			Assert.True(anim.IsPlaying("Mother_Pickup"));
			Assert.False(controller.enabled);
			body.SendMessage("PickUpGlass");  // the pick-up clip's events
			Assert.True(hasGlass > 0);
			Assert.Equal(stabArm.transform, shard.transform.parent);
			Assert.Equal(glass.glassPosition, shard.transform.localPosition);
			body.SendMessage("FinishPickUpGlass");
			Assert.True(controller.enabled);
			Engine.Run(1.5f);
			// Once she holds the shard, Stab is a real stab, raises StabEvent and plays one of the
			// six stab clips.
			Tap("Stab");
			Assert.Equal(1, stabs);
			Assert.Contains(Stabs, anim.IsPlaying);
		}

		// Blinding.
		[Fact]
		public void StabbingHerEyesInTheAllowedZoneBlindsHer()
		{
			Rig();
			Zone("Eye stab zone", new Vector3(0, 0, 5), 2).AddComponent<AllowStabEyesOutTrigger>();
			Activate(made.ToArray());
			var eyes = player.GetComponent<StabEyesOut>();
			var blur = cam.GetComponent<BlurEffect>();
			var invert = cam.GetComponent<InvertColors>();
			bool stabbed = false;
			eyes.EyesStabbed += () => stabbed = true;
			Engine.Frame();
			// She holds the glass and stands inside the zone, so Stab becomes the eye stab instead
			// of a normal stab.
			status.SetIsHoldingGlass(true);
			player.transform.position = new Vector3(0, 0, 5);
			Engine.Run(0.1f);
			Tap("Stab");
			Assert.True(anim.IsPlaying("Mother_EyeStab01"));
			Assert.False(player.GetComponent<MouseLook>().enabled);
			Engine.Run(2.5f);  // her head turns to the shard
			body.SendMessage("ApplyVisualEffects");
			Engine.Run(1f);
			// A second after the first clip's effects event, blur and inverted colours are on and
			// the flashlight has dimmed from 2; 2.5 s later the inversion ends and the flashlight
			// is off.
			Assert.True(blur.enabled && invert.enabled);
			Assert.InRange(flashlight.intensity, 0.5f, 1.9f);
			Engine.Run(2.5f);
			Assert.False(invert.enabled);
			Assert.False(flashlight.enabled);

			// The second stab plays the second eye clip and makes her blind; after its effects the
			// blur runs 3 iterations and the flashlight is at most 0.1.
			Tap("Stab");
			Assert.True(anim.IsPlaying("Mother_EyeStab02"));
			Assert.True(status.IsBlind());
			body.SendMessage("ApplyVisualEffects");
			Engine.Run(3.5f);
			Assert.True(invert.enabled);
			Assert.Equal(3, blur.iterations);
			Assert.InRange(flashlight.intensity, 0, 0.1f);
			Assert.False(stabbed);
			body.SendMessage("ApplyVisualEffects");  // the closing event of the second clip gives control back
			Engine.Frame();
			Assert.True(stabbed);
			Assert.False(door.active);
			Assert.True(player.GetComponent<MouseLook>().enabled);
		}

		// Breath.
		[Fact]
		public void HerBreathFollowsWalkingAndIdling()
		{
			Rig();
			var walkBreath = Sound("walk breath");
			var idleBreath = Sound("idle breath");
			events.NEWiswalkingaudio = walkBreath;
			events.NEWisidleaudio = idleBreath;
			var breathEvents = body.AddComponent<BreathScript>();
			breathEvents.walkbreathin = Sound("in");
			breathEvents.walkbreathout = Sound("out");
			var lungs = player.GetComponent<AudioSource>();
			// After 1.1 s standing still, the body's idle breath plays.
			Engine.Run(1.1f);
			Assert.True(Playing(idleBreath));
			Assert.Equal(0.01f, Level(lungs), 4);  // BreatheSystem's idle breath
			Input.Set("Vertical", true);
			Engine.Run(1.2f);
			Assert.True(Playing(walkBreath));
			Assert.False(Playing(idleBreath));
			Assert.Equal(1f, Level(lungs), 4);
			body.SendMessage("walkbreath");  // the walk clip's events
			Assert.True(Playing(breathEvents.walkbreathin));
			// A second walkbreath event alternates to breathing out.
			body.SendMessage("walkbreath");
			Assert.True(Playing(breathEvents.walkbreathout));
			Input.Set("Vertical", false);
			Engine.Run(1.2f);
			Assert.True(Playing(idleBreath));
			Assert.False(Playing(walkBreath));
			Assert.Equal(0.01f, Level(lungs), 4);
		}

		// Footsteps by ground.
		[Fact]
		public void AFootstepSoundsOfTheGroundSheStandsOn()
		{
			Rig();
			events.forest = Sound("forest step");
			events.water = Sound("water step");
			Zone("Forest", Vector3.zero, 4).AddComponent<GroundZone>().Ground = GroundType.forest;
			Zone("Stream", new Vector3(0, 0, 10), 4).AddComponent<GroundZone>().Ground = GroundType.water;
			Activate(made.ToArray());
			Engine.Run(0.1f);
			body.SendMessage("PlayFootstep");
			Assert.True(Playing(events.forest));
			Engine.Run(1.1f);
			// Moved into the stream zone, her next footstep plays the water clip and the forest
			// clip stops.
			player.transform.position = new Vector3(0, 0, 10);
			Engine.Run(0.1f);
			body.SendMessage("PlayFootstep");
			Assert.True(Playing(events.water));
			Assert.False(Playing(events.forest));
		}

		// The footstep test scripts.
		[Fact]
		public void TheFootstepTestScriptsStepOnKeysAndOverTheGroundAndBridge()
		{
			var keys = M("Footsteps test");
			var test = keys.AddComponent<FootstepsTest>();
			test.FootAudioSource = keys.AddComponent<AudioSource>();
			test.FootstepsSounds = new[] { Clip(0.5f), Clip(0.5f) };
			// The walker starts at y 40, just above the ground box, whose top is at y 39 and which
			// spans z -5 to 15. The bridge box continues from z 15 to 25, so getting past z 16
			// puts the walker on the bridge.
			var walker = M("Walker", position: new Vector3(0, 40, 0));
			walker.AddComponent<CharacterController>();
			var steps = walker.AddComponent<AudioSource>();
			var collider = walker.AddComponent<FootstepsTestCollider>();
			collider.fsGround = Enumerable.Range(0, 6).Select(i => Clip(0.5f)).ToArray();
			collider.fsBridge = Enumerable.Range(0, 6).Select(i => Clip(0.5f)).ToArray();
			M("Ground", position: new Vector3(0, 34, 5)).AddComponent<BoxCollider>().size = new Vector3(10, 10, 20);
			M("Bridge", "BridgeFloor", position: new Vector3(0, 34, 20)).AddComponent<BoxCollider>().size = new Vector3(10, 10, 10);
			Activate(made.ToArray());
			// The G key makes the key-driven test script play a footstep on its own source.
			Input.Set(KeyCode.G, true);
			Engine.Frame();
			Assert.True(test.FootAudioSource.isPlaying);
			Input.SetAxis("Vertical", 1);
			Engine.Run(0.5f);
			Assert.True(steps.isPlaying);
			Assert.Contains(steps.clip, collider.fsGround);
			Engine.Run(3f);
			Assert.True(walker.transform.position.z > 16);
			Assert.Contains(steps.clip, collider.fsBridge);
		}

		// Damage, knock-down, death and respawn.
		[Fact]
		public void HitsKnockHerDownSheGetsUpAndTheThirdKillsHerAndSheRespawns()
		{
			Rig();
			var respawn = M("Respawn point", position: new Vector3(5, 0, 5));
			Activate(respawn);
			var hurt = new List<EnemyTypeID>();
			var died = new List<EnemyTypeID>();
			status.TakeDamageEvent += e => hurt.Add(e);
			status.PlayerDeathEvent += e => died.Add(e);
			var blur = cam.GetComponent<BlurEffect>();
			var skin = body.GetComponent<SkinnedMeshRenderer>();
			Action hit = () => status.TakeDamage(-player.transform.forward, 300, 40, respawn.transform, false, EnemyTypeID.jude);  // as a punch
			Engine.Frame();
			hit();
			Engine.Frame();
			// The knock-down moves the camera onto the ragdoll copy's head, hides the skinned
			// body, disables the controller, turns on the blur and plays the knock-down sound.
			var head = GameObject.FindGameObjectWithTag("RagdollHead");
			Assert.Equal(head.transform, cam.transform.parent);
			Assert.True(GameObject.FindGameObjectWithTag("RagdollShoulder").rigidbody.velocity.z > 0);
			Assert.False(skin.enabled);
			Assert.False(controller.enabled);
			Assert.True(blur.enabled);
			Assert.True(Playing(status.KnockDownAudio));
			Engine.Run(2f, until: () => Time.timeScale < 0.5f);
			Assert.True(Time.timeScale < 0.5f);  // slow motion
			hit();  // no damage while she is down
			// Once the controller is back, only the first hit has counted. The camera is back on
			// the head joint, time runs at 1 and the blur is off. Assert.False(head) relies on a
			// destroyed Unity object comparing as false.
			Engine.Run(10, until: () => controller.enabled);
			Assert.Equal(new[] { EnemyTypeID.jude }, hurt);
			Assert.Equal(joint.transform, cam.transform.parent);
			Assert.True(skin.enabled);
			Assert.Equal(1, Time.timeScale);
			Assert.False(head);
			Assert.False(blur.enabled);

			// The second hit leaves her standing; the third brings her health below zero, kills
			// her and respawns her at the point passed to TakeDamage.
			hit();
			Engine.Run(10, until: () => controller.enabled);
			Assert.Empty(died);
			hit();  // 100 - 3 x 40
			Assert.Equal(new[] { EnemyTypeID.jude }, died);
			Assert.True(Playing(status.DieAudio));
			Engine.Run(10, until: () => controller.enabled);
			Assert.Equal(respawn.transform.position, player.transform.position);
			Assert.Equal(joint.transform, cam.transform.parent);
			Assert.True(skin.enabled);

			// Held down, a further hit spawns no second ragdoll; let go, she gets up and none is left.
			var control = player.GetComponent<PlayerRagdollControll>();
			control.SetGetUpState(false);
			hit();
			Engine.Run(0.5f);
			hit();
			Engine.Frame();
			Assert.Single(GameObject.FindGameObjectsWithTag("RagdollHead"));
			control.SetGetUpState(true);
			Engine.Run(10, until: () => controller.enabled);
			Assert.Null(GameObject.FindGameObjectWithTag("RagdollHead"));
		}

		// The safety zones.
		[Fact]
		public void FallingIntoASafetyZoneKillsHerAndSheRespawnsAtItsPoint()
		{
			Rig();
			var respawn = M("Respawn point", position: new Vector3(0, 0, 20));
			// A pit zone ten units below the start; teleporting her into it counts as a fall.
			Zone("Pit", new Vector3(0, -10, 0), 4).AddComponent<SafetyRespawnTrigger>().RespawnPoint = respawn.transform;
			Activate(made.ToArray());
			var died = new List<EnemyTypeID>();
			status.PlayerDeathEvent += e => died.Add(e);
			Engine.Frame();
			player.transform.position = new Vector3(0, -10, 0);
			Engine.Run(0.1f);
			// A fall is reported as a death by EnemyTypeID.none, and the controller stays off
			// until the respawn.
			Assert.Equal(new[] { EnemyTypeID.none }, died);
			Assert.False(controller.enabled);
			Engine.Run(10, until: () => controller.enabled);
			Assert.Equal(respawn.transform.position, player.transform.position);

			// Veltetra's flashback follows her first kill, and not a later fall.
			var veltetra = Make("Veltetra").AddComponent<EnemyStatus>();
			veltetra.EnemyType = EnemyTypeID.veltetra;
			var flashback = M("Flashback", "HoldOntoBackStabVeltetra").AddComponent<VideoClipTrigger>();
			flashback.RelevantObjects = new List<GameObject> { veltetra.gameObject };
			flashback.GlobalScripts = M("GlobalScripts");
			flashback.GlobalScripts.AddComponent<GUIManager>();
			flashback.MovieText = new MovieTexture { duration = 1 };
			flashback.DisablePlayerControl = false;
			flashback.FlashBackAu = Sound("flashback");
			Activate(flashback.gameObject, flashback.GlobalScripts);
			Engine.Frame();
			// A kill by veltetra starts the flashback sound within 3 s. The later fall, made after
			// control is back and the sound has ended, doesn't start it again.
			status.TakeDamage(Vector3.forward, 0, 100, respawn.transform, false, EnemyTypeID.veltetra);
			Engine.Run(3, until: () => Playing(flashback.FlashBackAu));
			Assert.True(Playing(flashback.FlashBackAu));
			Engine.Run(10, until: () => controller.enabled && !Playing(flashback.FlashBackAu));
			player.transform.position = new Vector3(0, -10, 0);
			Engine.Run(3, until: () => Playing(flashback.FlashBackAu));
			Assert.False(Playing(flashback.FlashBackAu));
		}

		// The ragdoll test scripts.
		[Fact]
		public void TheRagdollTestScriptsKnockHerDownAndPushABody()
		{
			Rig();
			Zone("Ragdoll trigger", new Vector3(0, 0, 5), 2).AddComponent<RagdollTriggerTest>();
			var box = M("Pushed body");
			box.AddComponent<Rigidbody>();
			box.AddComponent<RagdollForceTest>();
			Activate(made.ToArray());
			bool hurt = false;
			status.TakeDamageEvent += e => hurt = true;
			Engine.Frame();
			// The force script pushes the body along +z by the first frame.
			Assert.True(box.rigidbody.velocity.z > 0);
			player.transform.position = new Vector3(0, 0, 5);
			Engine.Run(0.1f);
			// Entering the test trigger knocks her onto the ragdoll without raising
			// TakeDamageEvent, and she gets up again as after a hit.
			Assert.Equal("RagdollHead", cam.transform.parent.tag);
			Engine.Run(10, until: () => controller.enabled);
			Assert.Equal(joint.transform, cam.transform.parent);
			Assert.False(hurt);
		}

		// TestingOnly.
		[Fact]
		public void TestingOnlyStartsHerAtTheChosenPointWithTheShardBlindAndInHell()
		{
			Rig();
			var halo = M("Halo");
			halo.AddComponent<MeshRenderer>();
			var shard = Zone("Glass splinters", Vector3.zero, 1);
			shard.AddComponent<MeshRenderer>().material = new Material((Shader)null);
			shard.AddComponent<PickableGlass>().shardHalo = halo;
			var point = M("Veltetra spawn point", position: new Vector3(30, 0, 40));
			var hell = M("Hell camera man").AddComponent<TerrainHellMovement>();
			hell.enabled = false;  // read at its own Start
			var testing = M("Testing").AddComponent<TestingOnly>();
			testing.EnabledForTesting = true;
			testing.TestSpawnPoint = TestingSpawnPoint.SpawnAtVeltetra;
			testing.VeltetraRespawnPoint = point.transform;
			testing.GlassSplinters = shard;
			testing.SpawnWithoutEyes = true;
			testing.SpawnInHell = true;
			testing.HellCameraMan = hell.gameObject;
			Activate(made.ToArray());
			Engine.Frame();
			// The chosen spawn point, the shard in the stabbing hand and the hell camera man not
			// yet in its tunnel loop are all set within one frame.
			Assert.Equal(point.transform.position, player.transform.position);
			Assert.Equal(stabArm.transform, shard.transform.parent);
			Assert.True(status.IsHoldingGlass());
			Assert.False(hell.inTunnelLoop);
			// The spawn without eyes shows a little later, as blur and inverted colours both being
			// on.
			Engine.Run(1.1f);
			Assert.True(cam.GetComponent<BlurEffect>().enabled);
			Assert.True(cam.GetComponent<InvertColors>().enabled);
		}

		// The rigid-body controller.
		[Fact]
		public void TheRigidBodyControllerWalksTheBodyWithTheMovementAxes()
		{
			// The ground's top face is at y 0, and the body starts 0.9 above it.
			M("Ground", position: new Vector3(0, -5, 0)).AddComponent<BoxCollider>().size = new Vector3(100, 10, 100);
			var walker = M("Body", position: new Vector3(0, 0.9f, 0));
			walker.AddComponent<Rigidbody>();
			walker.AddComponent<CapsuleCollider>();
			walker.AddComponent<RigidBodyFPSController>();
			Activate(made.ToArray());
			Input.SetAxis("Vertical", 1);
			Engine.Run(0.5f);
			// Half a second at full Vertical moves the body 3 to 5 units along z, a speed of about
			// 6 to 10 per second, with no drift along x.
			Assert.InRange(walker.transform.position.z, 3, 5);
			Assert.Equal(0, walker.transform.position.x, 3);
		}
	}
}
