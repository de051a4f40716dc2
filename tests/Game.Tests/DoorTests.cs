/*
 * Scene-level tests for the doors and the scripts around them: dragging a door open by its knob,
 * doors held shut until Jude loses her head or Veltetra dies, the exit zone, the early grab
 * scripts, the train door, Virgil's subtitles and the flashback triggers. Builder methods make
 * objects the way the scene arranges them, wire their fields and then pass the new objects to
 * Activate. MakePlayer and MakeDoor also store the player, body, reach target, door, slab and knob
 * in fields that later steps read. Each test moves objects, sets Input keys and axes, and advances
 * time with Engine.Run or Engine.Frame, asserting positions, enabled flags, playing sounds and GUI
 * draws between steps.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// xUnit makes a new instance for each Fact, so these fields start empty in every test.
	/// </summary>
	public class DoorTests : Scene
	{
		/// <summary>
		/// Set only by MakePlayer (player, body, reach) and MakeDoor (door, slab, knob), so a test
		/// must call those builders before it reads the fields.
		/// </summary>
		GameObject player, body, reach;
		Door door;
		Transform slab, knob;

		// The player as the scene holds her: the rig (Animation, arm bones for the IK), the reach target,
		// and the main camera at eye height under her, looking along +z.
		void MakePlayer(Vector3 at)
		{
			player = Make("Player", "Player", null, at);
			// The camera sits 0.6 above the player's origin, so with her at y = 1 its world y is
			// 1.6.
			var cam = Make("Camera", "MainCamera", player.transform, at + new Vector3(0, 0.6f, 0));
			// There are two MouseLook components. The camera's turns on MouseY and the player's on
			// MouseX, and the asserts on look limits, sensitivity and enabled read the player's
			// one.
			cam.AddComponent<Camera>(); cam.AddComponent<MouseLook>().axes = MouseLook.RotationAxes.MouseY;
			// Starts disabled. The Inverted property reads this component on Camera.mainCamera to
			// detect the flashback colour flash.
			cam.AddComponent<InvertColors>().enabled = false;
			body = Make("Body", "Untagged", player.transform, at);
			body.AddComponent<Animation>();
			// Made without a parent, so moving the player does not carry it along. Asserts compare
			// its position with the knob's position or with the hand position saved at the start.
			reach = Make("ReachTarget", "Untagged", null, at);
			reach.AddComponent<MoveIKTarget>();
			var arm = new Transform[3];
			// Builds a chain: Arm0 under the player, Arm1 under Arm0 and Arm2 under Arm1, placed
			// at at + (0.3, 1.4 − 0.1i, 0.3i). With at = (0, 1, 0) this gives (0.3, 2.4, 0), (0.3,
			// 2.3, 0.3) and (0.3, 2.2, 0.6).
			for (int i = 0; i < 3; i++)
				arm[i] = Make("Arm" + i, "Untagged", i == 0 ? player.transform : arm[i - 1], at + new Vector3(0.3f, 1.4f - 0.1f * i, 0.3f * i)).transform;
			player.AddComponent<CharacterController>();
			player.AddComponent<MouseLook>().axes = MouseLook.RotationAxes.MouseX;
			player.AddComponent<PlayerRagdollControll>().NormalBodyPlayer = body;
			player.AddComponent<PlayerEventHandler>();
			// The bones go to the solver in order from root to tip.
			player.AddComponent<MyIKSolver>().bones = arm;
			var status = player.AddComponent<PlayerStatus>();
			status.ReachTarget = reach.transform;
			Activate(cam, player, body, reach, arm[0].gameObject, arm[1].gameObject, arm[2].gameObject);
		}

		// A door at z = 10 as the scene holds it: the trigger in front, the sliding slab (seen through
		// DoorVisibility) with its knob, and the place the player is drawn to while she opens it.
		void MakeDoor(bool veltetras = false)
		{
			var root = Make("DoorCollider", "Untagged", null, new Vector3(0, 1, 10));
			// A 4-unit trigger cube on the door root at z = 10. The player positions used later
			// for "in range" are z = 7.9 and 8.2.
			var box = root.AddComponent<BoxCollider>(); box.isTrigger = true; box.size = new Vector3(4, 4, 4);
			// The slab starts at the same world point as the root, so its z of 10 is the closed
			// position that the asserts compare with.
			slab = Make("Door", "Untagged", root.transform, new Vector3(0, 1, 10)).transform;
			slab.gameObject.AddComponent<MeshRenderer>(); slab.gameObject.AddComponent<DoorVisibility>();
			// The knob is a child of the slab and moves with it, so the reach asserts read
			// knob.position at that moment.
			knob = Make("Knob", "Untagged", slab, new Vector3(0.5f, 1, 9.9f)).transform;
			// The spot the player is drawn to while opening is at z = 8.5. The first test expects
			// her to end between z = 8.1 and 8.5.
			var stand = Make("PlayerPosition", "Untagged", root.transform, new Vector3(0, 1, 8.5f));
			door = root.AddComponent<Door>();
			door.DoorObject = slab.gameObject; door.DoorVisible = slab.gameObject; door.DoorNob = knob.gameObject; door.PlayerPosition = stand.transform;
			// VeltetrasDoor goes on the same root as Door and is found later with
			// door.GetComponent.
			if (veltetras) root.AddComponent<VeltetrasDoor>();
			Activate(root, slab.gameObject, knob.gameObject, stand);
		}

		// Drags the mouse left, as the player does with the knob held, for the given frames.
		static void Drag(int frames)
		{
			// Holds Mouse X at −1 for frames/60 seconds of engine time, so Drag(12) runs 0.2 s. It
			// then sets the axis back to 0 so that later Run calls do not keep dragging.
			Input.SetAxis("Mouse X", -1);
			Engine.Run(frames / 60f);
			Input.SetAxis("Mouse X", 0);
		}

		[Fact]
		public void PlayerReachesForTheVisibleKnobGrabsItAndDragsTheDoorOpen()
		{
			MakePlayer(new Vector3(0, 1, 0));
			MakeDoor();
			SoundSource creak = Sound("Creak", 10);
			var activated = creak.gameObject.AddComponent<DoorActivatedSound>();
			activated.DoorCollider = door.gameObject; activated.NewVolume = 0.4f; activated.DoorSound = creak.gameObject;
			var indication = Make("ReachIndication", "Untagged", null, new Vector3(0, 1, 4));
			var zone = indication.AddComponent<BoxCollider>(); zone.isTrigger = true; zone.size = new Vector3(4, 4, 2);
			indication.AddComponent<DoorReachIndication>().DoorCollider = door.gameObject;
			// Gives the body's Animation the clip whose playback is checked when she leaves the
			// indication zone.
			body.animation.AddClip("Mother_Indication_End", 1);
			Activate(indication);
			Engine.Run(0.2f);
			// The resting hand position. Later asserts use it to show that no reach happened, and
			// the target is put back to it after the zone check.
			Vector3 hand = reach.transform.position;

			// The indication zone before the shut door: she reaches for its knob whichever way she faces, and lets go on leaving.
			player.transform.rotation = Quaternion.Euler(0, 180, 0);
			player.transform.position = new Vector3(0, 1, 4);
			Engine.Run(0.1f);
			// Assert.Equal on Vector3 goes through the stub's exact Equals rather than the 1e-5
			// ==, so the target must land exactly on the knob.
			Assert.Equal(knob.position, reach.transform.position);
			player.transform.position = new Vector3(0, 1, 0);
			Engine.Run(0.1f);
			Assert.True(body.animation.IsPlaying("Mother_Indication_End"));
			reach.transform.position = hand;

			// In range with her back to the door: no reach; facing it: the hand goes to the knob.
			player.transform.rotation = Quaternion.Euler(0, 180, 0);
			// At z = 7.9 with her back to the door, the assert expects the hand to stay at its
			// resting place.
			player.transform.position = new Vector3(0, 1, 7.9f);
			Engine.Run(0.2f);
			Assert.Equal(hand, reach.transform.position);
			player.transform.rotation = Quaternion.identity;
			Engine.Run(0.1f);
			Assert.Equal(knob.position, reach.transform.position);

			// Grab: look and walking are taken; dragging left slides the door open along +z.
			Input.Set("Grab", true);
			Engine.Frame();
			Assert.True(door.IsGrabbing());
			Assert.False(player.GetComponent<MouseLook>().enabled);
			Assert.False(player.GetComponent<CharacterController>().enabled);
			// While she holds the knob, the width of the player's MouseX range must match the
			// door's MouseMaximumX − MouseMinimumX, to 3 decimals.
			Assert.Equal(door.MouseMaximumX - door.MouseMinimumX, player.GetComponent<MouseLook>().maximumX - player.GetComponent<MouseLook>().minimumX, 3);
			Drag(12);
			Assert.True(door.IsDoorOpen());
			Engine.Run(1.5f);
			// After 0.2 s of dragging and 1.5 s more, the slab has moved along +z by exactly
			// OpenAmount from its closed z of 10, to 3 decimals.
			Assert.Equal(10f + door.OpenAmount, slab.position.z, 3);
			Assert.True(Playing(creak));
			Assert.Equal(0.4f, creak.sources[0].volume);
			Assert.False(door.IsGrabbing());
			Assert.True(player.GetComponent<MouseLook>().enabled);
			Assert.True(player.GetComponent<CharacterController>().enabled);
			// After she lets go, the player's yaw sensitivity must read 15.
			Assert.Equal(15f, player.GetComponent<MouseLook>().sensitivityX);
			Assert.InRange(player.transform.position.z, 8.1f, 8.5f);
		}

		// An enemy as the scene holds one, its behaviour tree off (as StartWithoutBT leaves it), its door given.
		static EnemyStatus MakeEnemy(EnemyTypeID type, Transform lockedDoor)
		{
			// x is five times the type's numeric value, so enemies of two different types made in
			// one test do not share a spot.
			var e = Make(type.ToString(), "Enemy", null, new Vector3(5 * (int)type, 1, 20));
			// Rig and Ghost sit at the enemy's position as its children. They serve as the
			// animation objects for EnemyStatus and as the head transforms for BTImplementation.
			GameObject rig = Make("Rig", "Untagged", e.transform, e.transform.position), ghost = Make("Ghost", "Untagged", e.transform, e.transform.position);
			GameObject blood = Make("Blood"), halo = Make("Halo"), head = Make("Head");
			rig.AddComponent<Animation>(); ghost.AddComponent<Animation>(); blood.AddComponent<Light>(); head.AddComponent<Rigidbody>();
			halo.AddComponent<HaloHolder>().Target = e.transform;
			e.AddComponent<Rigidbody>(); e.AddComponent<CapsuleCollider>();
			var bt = e.AddComponent<BTImplementation>(); bt.MeshHead = rig.transform; bt.GhostMeshHead = ghost.transform;
			// These six components are added by type name and are not configured by the test.
			foreach (var t in new[] { "EnemyGrab", "EnemyStab", "EnemyHealth", "EnemyMovement", "EnemyActions", "EnemySpawn" }) e.AddComponent(t);
			var cut = e.AddComponent<JudeHeadOff>(); cut.JudeHead = head; cut.BloodHolder = blood; cut.HaloHold = halo;
			var status = e.AddComponent<EnemyStatus>();
			// LockedDoor is the door these tests expect to stay shut while the enemy lives.
			status.EnemyType = type; status.LockedDoor = lockedDoor; status.AnimationObject = rig; status.GhostAnimationObject = ghost;
			Activate(rig, ghost, blood, halo, e);
			return status;
		}

		[Fact]
		public void JudesDoorStaysShutUntilHerHeadIsCutOff()
		{
			MakePlayer(new Vector3(0, 1, 8.2f));
			MakeDoor();
			var jude = MakeEnemy(EnemyTypeID.jude, door.transform);
			// The body's MotherAnimationEvents points at Jude, so the SendMessage to the body
			// below reaches her through it.
			body.AddComponent<MotherAnimationEvents>().Enemy = jude.gameObject;
			Engine.Run(0.2f);
			Input.Set("Grab", true);
			// 0.5 s of dragging while grabbing. The door must still be exactly at its closed z of
			// 10.
			Drag(30);
			Assert.True(door.IsGrabbing());
			Assert.False(door.IsDoorOpen());
			Assert.Equal(10f, slab.position.z);

			body.SendMessage("TellEnemyToLooseHead");
			Drag(12);
			Assert.True(door.IsDoorOpen());
		}

		[Fact]
		public void VeltetrasDoorSlamsShutUntilVeltetraDies()
		{
			MakePlayer(new Vector3(0, 1, 8.2f));
			MakeDoor(true);
			var trap = door.GetComponent<VeltetrasDoor>();
			// Sets OpenAmount 0.3, DoorDrag 1 and DoorDelay 2. The asserts below depend on these
			// values.
			trap.OpenAmount = 0.3f; trap.DoorDrag = 1; trap.DoorDelay = 2;
			var deathLight = Make("DeathLight");
			trap.VeltetraDeathLight = deathLight.AddComponent<Light>();
			trap.VeltetraDeathLight.enabled = false;
			var veltetra = MakeEnemy(EnemyTypeID.veltetra, door.transform);
			Activate(deathLight);
			Engine.Run(0.2f);
			Input.Set("Grab", true);
			Drag(3);
			// After Drag(3), which is 0.05 s, the slab is at 10 + 2.9 × 0.3 / 2 = 10.435, to 3
			// decimals.
			Assert.Equal(10f + 2.9f * 0.3f / 2, slab.position.z, 3);
			Drag(1);
			// One more frame of dragging and 0.5 s of waiting put the slab back at exactly z = 10.
			Engine.Run(0.5f);
			Assert.Equal(10f, slab.position.z);
			// About 0.67 s of further dragging must still leave the door shut.
			Drag(40);
			Assert.False(door.IsDoorOpen());

			// Killing Veltetra through her behaviour tree lets the door open. It also turns on the
			// death light that was disabled at the start.
			veltetra.GetComponent<BTImplementation>().TickDieAction(null);
			Drag(12);
			Assert.True(door.IsDoorOpen());
			Assert.True(trap.VeltetraDeathLight.enabled);
		}

		[Fact]
		public void TheExitZoneShutsTheDoorBehindADraggingDemonAndFreesThePlayersLook()
		{
			MakePlayer(new Vector3(0, 1, 0));
			MakeDoor();
			// MouseLockTime is raised to 10, so the look stays locked for at least as long as the
			// walk below.
			door.MouseLockTime = 10;
			var zone = Make("ExitZone", "Untagged", null, new Vector3(0, 1, 15));
			var box = zone.AddComponent<BoxCollider>(); box.isTrigger = true; box.size = new Vector3(4, 4, 2);
			zone.AddComponent<DoorExitZone>().DoorCollider = door.gameObject;
			// A DraggingDemon with a solid box at the door's own position. The door opens to 10 +
			// OpenAmount within 1.5 s with no player input.
			var demon = Make("DemonAndChild", "DraggingDemon", null, new Vector3(0, 1, 10));
			demon.AddComponent<BoxCollider>();
			Activate(zone, demon);
			bool closing = false;
			// The closure records that the Closing event fired when the demon reached the exit
			// zone.
			door.Closing += () => closing = true;
			Engine.Run(1.5f);
			Assert.Equal(10f + door.OpenAmount, slab.position.z, 3);
			demon.transform.position = new Vector3(0, 1, 15);
			Engine.Run(1.5f);
			Assert.True(closing);
			Assert.Equal(10f, slab.position.z);

			// The player opens it herself; her look stays locked (limits narrowed) until she walks through.
			demon.transform.position = new Vector3(0, 1, 30);
			player.transform.position = new Vector3(0, 1, 8.2f);
			Engine.Run(0.1f);
			Input.Set("Grab", true);
			Engine.Frame();
			Drag(12);
			Engine.Run(1);
			// After she opens the door herself, maximumX is narrowed from 360. It reads 360 again
			// only once she stands in the exit zone at z = 15.
			Assert.NotEqual(360f, player.GetComponent<MouseLook>().maximumX);
			player.transform.position = new Vector3(0, 1, 15);
			Engine.Run(0.1f);
			Assert.Equal(360f, player.GetComponent<MouseLook>().maximumX);
		}

		[Fact]
		public void TheEarlyGrabScriptsJoinTheHandleOrDoorToTheHandWhileGrabbing()
		{
			var hand = Make("Hand", "Untagged", null, new Vector3(0, 1, 0));
			hand.AddComponent<SphereCollider>().isTrigger = true;
			// This GrabbingScript listens on the key "e". GrabbingScript2 is checked below through
			// "mouse 1".
			var keyGrab = hand.AddComponent<GrabbingScript>(); keyGrab.key = "e";
			hand.AddComponent<GrabbingScript2>();
			GameObject handle = Make("Handle", "Untagged", null, new Vector3(0, 1, 3)), slab = Make("Door", "Untagged", null, new Vector3(0, 1, 6));
			foreach (var g in new[] { handle, slab }) { g.AddComponent<BoxCollider>(); g.AddComponent<FixedJoint>(); }
			Activate(hand, handle, slab);
			Engine.Run(0.1f);
			// With the hand at z = 0, away from the handle at z = 3, pressing e connects nothing.
			Input.Set("e", true); Engine.Frame();
			Assert.Null(handle.GetComponent<FixedJoint>().connectedBody);

			hand.transform.position = new Vector3(0, 1, 3);
			// Frame, release, frame, then press again, so the grab is a new press while the hand
			// sits on the handle.
			Engine.Frame(); Input.Set("e", false); Engine.Frame();
			Input.Set("e", true); Engine.Frame();
			// The test gave the hand no Rigidbody, yet one exists after the grab, and the handle's
			// joint is connected to it.
			Assert.NotNull(hand.rigidbody);
			Assert.Equal(hand.rigidbody, handle.GetComponent<FixedJoint>().connectedBody);
			hand.transform.position = new Vector3(0, 1, 6);
			// With e released and mouse 1 held at the slab's z of 6, the slab's joint is joined to
			// the same hand body.
			Input.Set("e", false); Input.Set("mouse 1", true); Engine.Run(0.1f);
			Assert.Equal(hand.rigidbody, slab.GetComponent<FixedJoint>().connectedBody);
			// Pressing e again with mouse 1 released must free both joints.
			Input.Set("e", true); Input.Set("mouse 1", false); Engine.Frame();
			Assert.Null(handle.GetComponent<FixedJoint>().connectedBody);
			Assert.Null(slab.GetComponent<FixedJoint>().connectedBody);
		}

		/// <summary>
		/// Each mesh gets a MeshRenderer and is activated at once, so only the renderer is
		/// returned.
		/// </summary>
		static MeshRenderer Mesh(string name, Transform parent = null, Vector3 at = default(Vector3))
		{
			var g = Make(name, "Untagged", parent, at);
			var r = g.AddComponent<MeshRenderer>();
			Activate(g);
			return r;
		}

		[Fact]
		public void TheTrainDoorClosesAndTheDummyTrainSlidesOffFadesAndIsRemoved()
		{
			var trigger = Make("DoorCloseAndTrain", "Untagged", null, new Vector3(0, 1, 0));
			var box = trigger.AddComponent<BoxCollider>(); box.isTrigger = true; box.size = new Vector3(2, 2, 2);
			var doorAndTrain = trigger.AddComponent<DoorCloseAndTrain>();
			// Seats is a child of the trigger and is named to match the "Seats" entry in
			// deleteInRuntime. The other meshes are handed over as objects.
			MeshRenderer seat = Mesh("Seats", trigger.transform), wagon = Mesh("Wagon"), extra = Mesh("Lamp"), window = Mesh("Window");
			MeshRenderer dummy = Mesh("DummyTrainBody", Make("DummyTrain").transform);
			doorAndTrain.DoorObject = Make("TrainDoor", "Untagged", null, new Vector3(0, 1, 3));
			doorAndTrain.deleteInRuntime = new[] { "Seats" }; doorAndTrain.TrainToDelete = wagon.gameObject; doorAndTrain.AdditionalDelete = new[] { extra.gameObject };
			doorAndTrain.doorWindow = window.gameObject; doorAndTrain.dummyTrain = dummy.transform.parent.gameObject; doorAndTrain.newTrainPosition = new Vector3(20, 0, 5);
			// Starts white. The last assert expects its alpha still at 1, so the fade seen on the
			// dummy must not write to this material itself.
			doorAndTrain.vanishMaterial = new Material(Shader.Find("Transparent/Diffuse")) { color = Color.white };
			doorAndTrain.splitting = Sound("Split", 10); doorAndTrain.trainDisp = Sound("Away", 10); doorAndTrain.trainDisappear = Sound("Gone", 10);
			// At z = −5 she is outside the 2-unit trigger at the origin, so the first 0.5 s must
			// leave every mesh on.
			var player = Make("Player", "Player", null, new Vector3(0, 1, -5));
			player.AddComponent<CharacterController>();
			Activate(trigger, doorAndTrain.DoorObject, dummy.transform.parent.gameObject, player);
			Engine.Run(0.5f);
			Assert.True(seat.enabled && wagon.enabled && window.enabled);

			player.transform.position = new Vector3(0, 1, 0);
			Engine.Run(0.5f);
			Assert.False(seat.enabled || wagon.enabled || extra.enabled || window.enabled);
			// The door object has moved from z = 3 toward the player by CloseAmount, to 4
			// decimals.
			Assert.Equal(3f - doorAndTrain.CloseAmount, doorAndTrain.DoorObject.transform.position.z, 4);
			Assert.True(Playing(doorAndTrain.splitting));
			// 1.9 s after the close, the departure sound plays and the dummy train is already more
			// than 6 short of its target x of 20.
			Engine.Run(1.9f);
			Assert.True(Playing(doorAndTrain.trainDisp));
			Assert.True(doorAndTrain.dummyTrain.transform.position.x < 20 - 6);
			Engine.Run(2.6f);
			// 4.5 s after entering, the dummy's material alpha is partway faded. One second later
			// the dummy is off and the window is back on.
			Assert.InRange(dummy.sharedMaterial.color.a, 0.01f, 0.9f);
			Engine.Run(1);
			Assert.False(dummy.enabled);
			Assert.True(window.enabled);
			Assert.True(Playing(doorAndTrain.trainDisappear));
			Assert.Equal(1f, doorAndTrain.vanishMaterial.color.a);
		}

		// Virgil's subtitles as the scene holds them: a TextMesh under the speaker, named for him.
		static TextMesh Subtitles(string speaker, Vector3 at)
		{
			var virgil = Make(speaker, "Untagged", null, at);
			var sub = Make("Subtitles", "Untagged", virgil.transform, at);
			sub.AddComponent<MeshRenderer>().material = new Material(Shader.Find("GUI/Text Shader"));
			var text = sub.AddComponent<TextMesh>();
			var show = sub.AddComponent<DisplaySubtitle>();
			show.Virgil = virgil;
			// Three lines in each language. The asserts expect them to change at about 0.1 s, 2.1
			// s and 3.1 s.
			show.SubtitlesEN = new System.Collections.Generic.List<string> { "Follow me", "Hurry", "Here" };
			show.SubtitlesDA = new System.Collections.Generic.List<string> { "Følg mig", "Skynd dig", "Her" };
			sub.AddComponent<RotateSubtitle>().MyEnemy = virgil;
			Activate(virgil, sub);
			return text;
		}

		static GameObject Walker(Vector3 at)
		{
			var p = Make("Player", "Player", null, at);
			p.AddComponent<CharacterController>();
			Activate(p);
			return p;
		}

		[Fact]
		public void VirgilsLinesShowInTheChosenLanguageTurnedTowardThePlayer()
		{
			var cam = Make("Camera", "MainCamera");
			cam.AddComponent<Camera>(); var blur = cam.AddComponent<BlurEffect>();
			var lang = Make("Language", "Language");
			// English is chosen on an object tagged Language. The test below makes no such object
			// and expects the Danish lines.
			lang.AddComponent<ChoseLanguage>().Language = Language.English;
			var player = Walker(new Vector3(0, 1, 0));
			TextMesh text = Subtitles("Virgil (Synelia)", new Vector3(3, 1, 4));
			var zone = Make("BlurZone", "Untagged", null, new Vector3(0, 1, 10));
			zone.AddComponent<BoxCollider>().isTrigger = true;
			zone.AddComponent<DecreaseBlurZone>().Subtitles = text.gameObject;
			Activate(cam, lang, zone);
			Engine.Run(0.1f);
			Assert.Equal("Follow me", text.text);
			Engine.Run(2);
			Assert.Equal("Hurry", text.text);
			Engine.Run(1);
			Assert.Equal("Here", text.text);
			// Half a unit from Virgil toward her, TextHeight up, facing away from her so she reads it.
			Assert.True(Vector3.Distance(new Vector3(2.7f, 1.75f, 3.6f), text.transform.position) < 1e-3f);
			// (3, 0, 4) points from the player toward Virgil, so the text's forward faces away
			// from her.
			Assert.True(Vector3.Angle(new Vector3(3, 0, 4), text.transform.forward) < 1);

			// Inside the blur zone, the camera's blur is off and the text turns green. Back at the
			// origin, the blur comes on again.
			player.transform.position = new Vector3(0, 1, 10);
			Engine.Run(0.1f);
			Assert.False(blur.enabled);
			Assert.Equal(Color.green, text.renderer.material.color);
			player.transform.position = Vector3.zero;
			Engine.Run(0.1f);
			Assert.True(blur.enabled);
		}

		[Fact]
		public void WithNoLanguageChosenTheLinesAreDanish()
		{
			Walker(Vector3.zero);
			TextMesh text = Subtitles("Virgil (Thomas)", new Vector3(0, 0, 5));
			Engine.Run(0.1f);
			Assert.Equal("Følg mig", text.text);
		}

		// A flashback trigger, its kind given by its tag, as the scene holds it, with the GUIManager it plays through.
		static VideoClipTrigger Flashback(string tag, Vector3 at, params GameObject[] relevant)
		{
			var global = Make("GlobalScripts");
			global.AddComponent<GUIManager>();
			var zone = Make("Flashback", tag, null, at);
			var box = zone.AddComponent<BoxCollider>(); box.isTrigger = true; box.size = new Vector3(4, 4, 4);
			var clip = zone.AddComponent<VideoClipTrigger>();
			// The movie lasts 3 s. The flashback tests expect the controls back after 3 s of
			// showing.
			clip.GlobalScripts = global; clip.MovieText = new MovieTexture { duration = 3 }; clip.FlashBackAu = Sound("Flash", 10);
			clip.RelevantObjects = new System.Collections.Generic.List<GameObject>(relevant);
			Activate(global, zone);
			return clip;
		}

		/// <summary>
		/// Reads the InvertColors on the camera that MakePlayer builds, so every test that uses it
		/// calls MakePlayer first.
		/// </summary>
		static bool Inverted { get { return Camera.mainCamera.GetComponent<InvertColors>().enabled; } }
		/// <summary>
		/// Counts as shown only when GUI.drawn holds a Texture draw of this movie at the full
		/// screen width.
		/// </summary>
		static bool MovieShown(VideoClipTrigger t) { return GUI.drawn.Exists(d => d.kind == "Texture" && d.content == t.MovieText && d.rect.width == Screen.width); }

		[Fact]
		public void StandingAtTheDoorPlaysItsFlashbackOnceWithTheColourFlashUntilTheDoorIsOpened()
		{
			MakePlayer(new Vector3(0, 1, 0));
			MakeDoor();
			var flash = Flashback("DoorTrigger", new Vector3(0, 1, 7), door.gameObject);
			flash.PlayOnce = true; flash.PlayStartDelay = 1;
			Engine.Run(0.1f);
			player.transform.position = new Vector3(0, 1, 8.2f);
			// She arrived 0.9 s ago and PlayStartDelay is 1, so no flash yet. The next Run gives
			// the flip up to 0.5 s.
			Engine.Run(0.9f);
			Assert.False(Inverted);
			Engine.Run(0.5f, until: () => Inverted);
			Assert.True(Inverted);
			// During the colour flash the movie is not drawn. It appears 0.3 s later, once the
			// flash is over, while walking and the camera look are off.
			Assert.False(MovieShown(flash));
			Engine.Run(0.3f);
			Assert.False(Inverted);
			Assert.True(MovieShown(flash));
			Assert.True(Playing(flash.FlashBackAu));
			Assert.False(player.GetComponent<CharacterController>().enabled);
			Assert.False(Camera.mainCamera.GetComponent<MouseLook>().enabled);
			Engine.Run(3);
			Assert.False(MovieShown(flash));
			Assert.True(player.GetComponent<CharacterController>().enabled);
			Assert.True(Camera.mainCamera.GetComponent<MouseLook>().enabled);
			Engine.Run(3);
			// Three more seconds in the zone bring no second flash, matching PlayOnce.
			Assert.False(Inverted || MovieShown(flash));

			Input.Set("Grab", true);
			Engine.Frame();
			Drag(12);
			Engine.Frame();
			// Passes only when the trigger's bool conversion reads false, as a destroyed Unity
			// object does, after the door is opened.
			Assert.False(flash);
		}

		[Fact]
		public void DeathFlashbacksPlayOnceWhenJudeLosesHerHeadAndWhenVeltetraDies()
		{
			MakePlayer(new Vector3(0, 1, 0));
			MakeDoor(true);
			var deathLight = Make("DeathLight");
			door.GetComponent<VeltetrasDoor>().VeltetraDeathLight = deathLight.AddComponent<Light>();
			EnemyStatus jude = MakeEnemy(EnemyTypeID.jude, door.transform), veltetra = MakeEnemy(EnemyTypeID.veltetra, door.transform);
			body.AddComponent<MotherAnimationEvents>().Enemy = jude.gameObject;
			// The death flashbacks sit at z = −20 and −40, far from the player at the origin, yet
			// they still play.
			var judeDead = Flashback("JudeDead", new Vector3(0, 1, -20), jude.gameObject);
			var veltetraDead = Flashback("VeltetraDead", new Vector3(0, 1, -40), veltetra.gameObject);
			Activate(deathLight);
			Engine.Run(3);
			Assert.False(Inverted);

			body.SendMessage("TellEnemyToLooseHead");
			// The flash follows the head cut by more than 1.7 s and no more than 1.8 s. For
			// Veltetra's death below, it is more than 4.7 s and no more than 4.8 s.
			Engine.Run(1.7f);
			Assert.False(Inverted);
			Engine.Run(0.1f);
			Assert.True(Inverted);
			Engine.Run(0.3f);
			Assert.True(MovieShown(judeDead));
			Engine.Run(10);
			Assert.False(Inverted || MovieShown(judeDead));

			veltetra.GetComponent<BTImplementation>().TickDieAction(null);
			Engine.Run(4.7f);
			Assert.False(Inverted);
			Engine.Run(0.1f);
			Assert.True(Inverted);
			Engine.Run(0.3f);
			Assert.True(MovieShown(veltetraDead));
		}

		[Fact]
		public void TheShardFlashbackRepeatsWhileSheStandsByTheShardUntilSheTakesIt()
		{
			MakePlayer(new Vector3(0, 1, 0));
			player.AddComponent<MyIKSolverStab>();
			body.AddComponent<MotherAnimationEvents>();
			var shard = Flashback("ShardTrigger1", new Vector3(0, 1, 5));
			// BeforePickupShard is 4, and she arrived 3.9 s ago, so no flash yet. Each loop pass
			// waits up to 8 s for the next flash, proving the flashback repeats.
			shard.PlayOnce = true; shard.BeforePickupShard = 4;
			Engine.Run(0.1f);
			player.transform.position = new Vector3(0, 1, 5);
			Engine.Run(3.9f);
			Assert.False(Inverted);
			for (int n = 0; n < 2; n++)
			{
				Engine.Run(8, until: () => Inverted);
				Engine.Run(0.3f);
				Assert.True(MovieShown(shard));
			}
			// Picking up the glass through the body's animation events must remove the trigger
			// within 0.3 s.
			body.SendMessage("PickUpGlass");
			Engine.Run(0.3f);
			Assert.False(shard);
		}
	}
}
