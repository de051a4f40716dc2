/*
 * Tests Virgil's variants (held, beheaded, carrying, dragging, blinking, waving, head turning),
 * Synelia's drag through a wall, the dragging demons and the bats, in scenes built on EnemyScene.
 * Each test builds objects with Make, Trigger and the helpers here, and each helper sets a
 * component's fields before passing its object to Load or Activate. Tests then advance time with
 * Engine.Run or Engine.Frame and press buttons with Input.Set before checking transforms,
 * colliders, clips and event counts. MakePlayer has to run first in the tests that use a player,
 * because it fills the player, body, cam and status fields that later helpers and asserts read.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Virgil, Synelia's drag, the dragging demons and the bats.</summary>
	public class VirgilTests : EnemyScene
	{
		// EnemyScene's player, with what these jobs reach besides: the reach target and arm for the IK, the body's
		// animation events, the ragdoll prefab and the camera's knock-down effects.
		GameObject player, body, cam;
		/// <summary>
		/// Taken from the player in MakePlayer; tests use it to give her the glass, stab her eyes
		/// and poll whether she is still knocked down.
		/// </summary>
		PlayerStatus status;

		/// <summary>
		/// Builds on EnemyScene's Player(at), fills the shared fields and also returns the player.
		/// </summary>
		GameObject MakePlayer(Vector3 at)
		{
			player = Player(at);
			// Relies on the player having children named "NormalBody" and "Head"/"Main Camera";
			// Transform.Find returns null otherwise, and reading .gameObject from that null
			// throws.
			body = player.transform.Find("NormalBody").gameObject;
			body.AddComponent<MotherAnimationEvents>();
			cam = player.transform.Find("Head").Find("Main Camera").gameObject;
			cam.AddComponent<CameraEffects>();
			var reach = Make("ReachTarget", parent: player.transform, position: at);
			reach.AddComponent<MoveIKTarget>();
			var arm = new Transform[3];
			// Builds a three-bone chain: Arm0 hangs from the body and each later bone from the one
			// before, at at+(0.3, 1.4, 0.3·i); for at (0,0,-10) the bones sit at z -10, -9.7 and
			// -9.4.
			for (int i = 0; i < 3; i++) arm[i] = Make("Arm" + i, parent: i == 0 ? body.transform : arm[i - 1], position: at + new Vector3(0.3f, 1.4f, 0.3f * i)).transform;
			player.GetComponent<MyIKSolver>().bones = arm;
			// The ragdoll gets a tagged head and a shoulder with a Rigidbody; the drop test later
			// expects GetRagdoll to return one.
			var ragdoll = Make("Ragdoll");
			Make("RagdollHead", "RagdollHead", ragdoll.transform);
			Make("Shoulder", "RagdollShoulder", ragdoll.transform).AddComponent<Rigidbody>();
			Engine.Prefab(ragdoll);
			var control = player.GetComponent<PlayerRagdollControll>();
			control.RagdollPlayer = ragdoll;
			control.LookUp = control.CameraPosition = player.transform.Find("Head").gameObject;
			// One-second timers keep the knock-down and recovery inside the few seconds that the
			// tests run for.
			control.RecoverTimer = control.GetUpTimer = control.PushRecoverTimer = 1;
			status = player.GetComponent<PlayerStatus>();
			status.ReachTarget = reach.transform;
			// Load comes last, after every field of the player's components is set.
			Load(player);
			return player;
		}

		/// <summary>
		/// Makes an empty box trigger of the given size, optionally parented; the caller adds
		/// whatever script should react to it.
		/// </summary>
		static GameObject Trigger(string name, Vector3 at, Vector3 size, Transform parent = null)
		{
			var g = Make(name, parent: parent, position: at);
			var c = g.AddComponent<BoxCollider>();
			c.size = size;
			c.isTrigger = true;
			return g;
		}

		/// <summary>
		/// The shader is null; only the name matters, because the tests compare material names.
		/// </summary>
		static Material Mat(string name) { return new Material((Shader)null) { name = name }; }

		// Virgil's clips as his model holds them: the gestures play once, the rest loop.
		static Animation VirgilClips(GameObject g)
		{
			var anim = g.AddComponent<Animation>();
			foreach (var c in new[] { "Virgil_Standing_Idle", "Virgil_walk 1", "Virgil_Pointing", "Virgil_Vomiting", "Virgil_Carrying_New", "Virgil_Waving", "Virgil_Drag" })
			{
				anim.AddClip(c, 1);
				// Only Pointing, Vomiting and Waving are set to Once; the waving test depends on
				// Waving ending on its own and idle taking over.
				anim[c].wrapMode = c.Contains("Point") || c.Contains("Vomit") || c.Contains("Wav") ? WrapMode.Once : WrapMode.Loop;
			}
			return anim;
		}

		// Virgil's model: his clips, his puke emitter (PukingAnimationEvents, off until the clip starts it), his skin with the head in slot 1.
		static GameObject VirgilModel(Transform virgil)
		{
			var model = Make("VirgilModel", parent: virgil, position: virgil.position);
			VirgilClips(model);
			// Slot 0 is the body and slot 1 the head; the beheading test expects slot 1 to be
			// swapped for "HeadOff".
			model.AddComponent<SkinnedMeshRenderer>().sharedMaterials = new[] { Mat("Body"), Mat("Head") };
			var puke = Make("Puke", parent: model.transform);
			model.AddComponent<PukingAnimationEvents>().PukeEmitter = puke.AddComponent<ParticleEmitter>();
			// The emitter starts off so that the test can see StartPuking turn it on.
			puke.GetComponent<ParticleEmitter>().emit = false;
			return model;
		}

		// Virgil in Jude's chapter: his reach zone, model, blood, head slice, the head prefab that pops off, three waypoints.
		Virgil_Jude JudeVirgil()
		{
			// The player starts at z -10, far outside the radius-2 sphere around Virgil at z 5, so
			// nothing can be grabbed until a test moves her to z 4.
			MakePlayer(new Vector3(0, 0, -10));
			var virgil = Make("Virgil (Jude)", position: new Vector3(0, 0, 5));
			virgil.AddComponent<SphereCollider>().radius = 2;
			virgil.collider.isTrigger = true;
			var model = VirgilModel(virgil.transform);
			var blood = Make("Blood", parent: virgil.transform);
			blood.AddComponent<Light>();
			Make("Spurt", parent: blood.transform).AddComponent<ParticleEmitter>();
			var slice = Make("HeadSlice", parent: virgil.transform);
			slice.AddComponent<MeshRenderer>();
			var head = Make("Head");
			head.AddComponent<Rigidbody>();
			Engine.Prefab(head);
			var jude = virgil.AddComponent<Virgil_Jude>();
			jude.Player = player; jude.VirgilModel = model; jude.BloodHolder = blood; jude.HeadSlice = slice; jude.Head = head;
			jude.HeadOffMaterial = Mat("HeadOff"); jude.HeadSliceMaterial = Mat("Slice"); jude.HeadstuffRenderers = new SkinnedMeshRenderer[0];
			// The one "Neck" transform serves as weak point, reach point and head holder.
			jude.WeakPoint = jude.ReachPoint = jude.HeadHolder = Make("Neck", parent: virgil.transform, position: new Vector3(0, 1.5f, 5)).transform;
			// The waypoints are at z 10, z 15 and (5, 0, 15); at Speed 5 each 5-unit leg of the
			// first two takes about a second.
			jude.Waypoints = new[] { new Vector3(0, 0, 10), new Vector3(0, 0, 15), new Vector3(5, 0, 15) }
				.Select(w => Make("Waypoint", position: w).transform).ToArray();
			jude.Speed = 5; jude.RotationTime = 0.5f;
			Load(virgil);
			// The body's animation events are pointed at this Virgil; the beheading test sends
			// TellEnemyToLooseHead through the body and expects his HeadEvent.
			body.GetComponent<MotherAnimationEvents>().Virgil = virgil;
			return jude;
		}

		[Fact]
		public void VirgilJudeIsHeldByTheNeckStabbedHeadlessAndWalksHisWaypoints()
		{
			var jude = JudeVirgil();
			GameObject virgil = jude.gameObject, model = jude.VirgilModel, blood = jude.BloodHolder, slice = jude.HeadSlice;
			var spurt = blood.GetComponentInChildren<ParticleEmitter>();
			status.SetIsHoldingGlass(true);
			string stabNeck = AnimationManager.GetAnimationName(AnimationType.motherStabNeck);
			int grabs = 0, headEvents = 0;
			jude.Grab += () => grabs++;
			jude.HeadEvent += () => headEvents++;
			// After 1.1 s StartPuking turns on the puke emitter, while the blood spurt stays off.
			Engine.Run(1.1f);
			model.SendMessage("StartPuking");
			var puke = model.GetComponent<PukingAnimationEvents>().PukeEmitter;
			Assert.True(puke.emit && !spurt.emit);

			// z 4 is one unit from Virgil's centre, inside his radius-2 zone; the 0.1 s run lets
			// the trigger notice her.
			player.transform.position = new Vector3(0, 0, 4);
			Engine.Run(0.1f);
			Input.Set("Grab", true);
			Engine.Frame();
			Assert.Equal(1, grabs);
			// Being held stops the vomiting and switches him to standing idle.
			Assert.True(model.animation.IsPlaying("Virgil_Standing_Idle"));
			Input.Set("Stab", true);
			Engine.Frame();
			Assert.True(body.animation.IsPlaying(stabNeck));
			// Sends the stab clip's animation event by hand; the effects show one frame later.
			body.SendMessage("TellEnemyToLooseHead");
			Engine.Frame();

			// Beheading fires HeadEvent once, drops Health to 0 and turns off his collider.
			Assert.Equal(1, headEvents);
			Assert.Equal(0, jude.Health);
			Assert.False(virgil.collider.enabled);
			var flying = GameObject.Find("Head(Clone)");
			// The head clone must fly up and toward -z, the side where the player stands.
			Assert.True(flying.rigidbody.velocity.y > 0 && flying.rigidbody.velocity.z < 0);
			Assert.Equal("HeadOff", model.renderer.sharedMaterials[1].name);
			Assert.Equal("Slice", slice.renderer.sharedMaterial.name);
			// The puke stops while the blood spurt and its light come on.
			Assert.True(!puke.emit && spurt.emit && blood.GetComponent<Light>().enabled);
			// Runs until he points, at most 8 s, and he must then stand within a unit of the
			// second waypoint at z 15.
			Engine.Run(8f, until: () => model.animation.IsPlaying("Virgil_Pointing"));
			Assert.True(model.animation.IsPlaying("Virgil_Pointing"));
			Assert.True(Vector3.Distance(virgil.transform.position, jude.Waypoints[1].position) < 1);
		}

		[Fact]
		public void VirgilJudeIsHeldOnlyInHisZoneAndLetGoByButtonOrByWalkingOff()
		{
			var jude = JudeVirgil();
			var anim = jude.VirgilModel.animation;
			int grabs = 0;
			jude.Grab += () => grabs++;
			// At z -10 the player is outside the zone, so pressing Grab counts nothing.
			Engine.Run(0.5f);
			Input.Set("Grab", true);
			Engine.Frame();
			Assert.Equal(0, grabs);
			Input.Set("Grab", false);
			player.transform.position = new Vector3(0, 0, 4);
			Engine.Run(0.1f);

			Input.Set("Grab", true);
			Engine.Frame();
			Assert.Equal(1, grabs);
			Input.Set("Grab", false);
			Engine.Frame();
			// Letting go of the button sends him back to vomiting.
			Assert.True(anim.IsPlaying("Virgil_Vomiting"));

			Engine.Run(1.1f);
			Input.Set("Grab", true);
			Engine.Frame();
			// The Grab event counts each grab, so a second hold makes it 2.
			Assert.Equal(2, grabs);
			Assert.True(anim.IsPlaying("Virgil_Standing_Idle"));
			// Walking out of the zone while still holding Grab also lets go, and he vomits again.
			player.transform.position = new Vector3(0, 0, -10);
			Engine.Run(0.1f);
			Assert.True(anim.IsPlaying("Virgil_Vomiting"));
		}

		// Virgil at the river bank (x 0), carrying toward x 6 then setting her down at the landing; the respawn point behind.
		Virgil_Veltetra RiverVirgil(out GameObject subtitles)
		{
			MakePlayer(new Vector3(0, 0, -10));
			var virgil = Make("Virgil (Veltetra)", position: new Vector3(0, 0, 5));
			// A 4-unit box around z 5 spans z 3 to 7, so the player at z 4 is inside it.
			virgil.AddComponent<BoxCollider>().size = Vector3.one * 4;
			virgil.collider.isTrigger = true;
			subtitles = Make("Subtitles", parent: virgil.transform);
			var carry = virgil.AddComponent<Virgil_Veltetra>();
			carry.VirgilModel = VirgilModel(virgil.transform);
			carry.GrabOnLocation = Make("GrabOn", parent: virgil.transform, position: new Vector3(0, 1, 5.5f)).transform;
			carry.WeakPoint = Make("Shoulder", parent: virgil.transform, position: new Vector3(0, 1.5f, 5)).transform;
			// The landing is at x 8, beyond where Virgil stops; the tests expect the player set
			// down exactly on it.
			carry.LandingLocation = Make("Landing", position: new Vector3(8, 0, 5)).transform;
			carry.RespawnPosition = Make("Respawn", position: new Vector3(-10, 0, 0)).transform;
			// The tests expect him to end near x 6, which is Speed 3 times WalkTime 2.
			carry.RotationTime = 1; carry.WalkTime = 2; carry.Speed = 3;
			Load(virgil);
			// After one frame the player steps into the zone and Grab is pressed and left held, so
			// every river test starts with the carry under way.
			Engine.Frame();
			player.transform.position = new Vector3(0, 0, 4);
			Engine.Run(0.1f);
			Input.Set("Grab", true);
			return carry;
		}

		[Fact]
		public void VirgilVeltetraCarriesThePlayerAcrossTheRiverWhileGrabIsHeld()
		{
			GameObject subtitles;
			var carry = RiverVirgil(out subtitles);
			var virgil = carry.gameObject;
			int holds = 0, falls = 0;
			carry.HoldingEvent += () => holds++;
			carry.FallEvent += () => falls++;
			Engine.Run(2.5f);
			Assert.Equal(1, holds);
			// While carried she is parented to Virgil, her CharacterController is off and the
			// subtitles are hidden.
			Assert.Equal(virgil.transform, player.transform.parent);
			Assert.False(player.GetComponent<CharacterController>().enabled || subtitles.active);
			Assert.True(carry.VirgilModel.animation.IsPlaying("Virgil_Carrying_New"));
			// The carry ends when his collider turns off; the run stops there or after 6 s.
			Engine.Run(6f, until: () => !virgil.collider.enabled);

			Assert.Equal(0, falls);
			Assert.False(virgil.collider.enabled);
			Assert.Null(player.transform.parent);
			Assert.True(player.GetComponent<CharacterController>().enabled);
			// She ends on the landing at x 8, not at Virgil's x 6, so she is placed rather than
			// dropped where he stands.
			Assert.Equal(0f, Vector3.Distance(player.transform.position, carry.LandingLocation.position), 2);
			Assert.InRange(virgil.transform.position.x, 5.95f, 6.1f);
			Assert.True(carry.VirgilModel.animation.IsPlaying("Virgil_Standing_Idle"));
		}

		[Fact]
		public void VirgilVeltetraLettingGoWhileLandingStillLands()
		{
			GameObject subtitles;
			var carry = RiverVirgil(out subtitles);
			int falls = 0;
			carry.FallEvent += () => falls++;
			Engine.Run(4.4f);
			// By 4.4 s he is past x 5.9 with his collider still on, so the set-down is still in
			// progress when Grab is released.
			Assert.True(player.transform.parent == carry.transform && carry.collider.enabled && carry.transform.position.x > 5.9f);
			Input.Set("Grab", false);
			Engine.Run(2f, until: () => !carry.collider.enabled);
			Assert.Equal(0, falls);
			Assert.False(carry.collider.enabled);
			Assert.Equal(0f, Vector3.Distance(player.transform.position, carry.LandingLocation.position), 2);
		}

		[Fact]
		public void VirgilVeltetraLetGoMidRiverDropsThePlayerWhoRespawns()
		{
			GameObject subtitles;
			var carry = RiverVirgil(out subtitles);
			var virgil = carry.gameObject;
			int falls = 0;
			carry.FallEvent += () => falls++;
			Engine.Run(3.5f);
			// By 3.5 s he has turned toward the far bank, so the release falls mid-crossing.
			Assert.NotEqual(Quaternion.identity, virgil.transform.rotation);
			Input.Set("Grab", false);
			Engine.Frame();

			// Letting go mid-river fires one FallEvent, frees the player into a ragdoll and snaps
			// Virgil back to his start position and rotation.
			Assert.Equal(1, falls);
			Assert.Null(player.transform.parent);
			Assert.NotNull(player.GetComponent<PlayerRagdollControll>().GetRagdoll());
			Assert.Equal(new Vector3(0, 0, 5), virgil.transform.position);
			Assert.Equal(Quaternion.identity, virgil.transform.rotation);
			// The subtitles reappear and he waves.
			Assert.True(subtitles.active && carry.VirgilModel.animation.IsPlaying("Virgil_Waving"));
			// Runs until she is no longer knocked down; she must then be at the respawn point with
			// her controller back on.
			Engine.Run(5f, until: () => !status.IsKnockedDown());
			Assert.Equal(carry.RespawnPosition.position, player.transform.position);
			Assert.True(player.GetComponent<CharacterController>().enabled);

			// Grabbed again, he lifts her onto his shoulder before he turns.
			player.transform.position = new Vector3(0, 0, 4);
			Engine.Run(0.1f);
			Input.Set("Grab", true);
			// Runs until he starts to turn; at that moment she has to be at GrabOnLocation
			// already.
			Engine.Run(5f, until: () => !virgil.transform.rotation.Equals(Quaternion.identity));
			Assert.Equal(0f, Vector3.Distance(player.transform.position, carry.GrabOnLocation.position), 2);
		}

		[Fact]
		public void VirgilSyneliaDragsThePlayerAlongAndSetsHerDown()
		{
			MakePlayer(new Vector3(0, 0, -10));
			var virgil = Make("Virgil (Synelia)", position: new Vector3(0, 0, 5));
			virgil.AddComponent<BoxCollider>().size = Vector3.one * 4;
			virgil.collider.isTrigger = true;
			var drag = virgil.AddComponent<Virgil_Synelia>();
			drag.VirgilModel = VirgilModel(virgil.transform);
			// One "Hand" transform is both the grab point and the drag location, so the player is
			// parented to it during the drag.
			drag.GrabPoint = drag.PlayerDragLocation = Make("Hand", parent: virgil.transform, position: new Vector3(0, 1, 5.5f)).transform;
			// The test expects him past x 0.5 after a second and at x 4 (MoveBy) at the end.
			drag.MoveSpeed = 2; drag.MoveBy = 4;
			Load(virgil);
			Engine.Frame();
			player.transform.position = new Vector3(0, 0, 4);
			Engine.Run(0.1f);
			Input.Set("Grab", true);
			Engine.Run(1f);
			Assert.Equal(drag.PlayerDragLocation, player.transform.parent);
			Assert.False(player.GetComponent<CharacterController>().enabled);
			Assert.True(drag.VirgilModel.animation.IsPlaying("Virgil_Drag"));
			Assert.True(virgil.transform.position.x > 0.5f);
			// The drag is over when the DragPlayer component has been removed from him.
			Engine.Run(4f, until: () => !virgil.GetComponent<DragPlayer>());

			Assert.Null(virgil.GetComponent<DragPlayer>());
			Assert.InRange(virgil.transform.position.x, 3.95f, 4.1f);
			Assert.Null(player.transform.parent);
			Assert.True(player.GetComponent<CharacterController>().enabled);
			Vector3 p = player.transform.position, h = drag.PlayerDragLocation.position;
			// She is put down at the hand's x, at y 0.6 and 0.25 beyond the hand's z.
			Assert.Equal(0f, Vector3.Distance(p, new Vector3(h.x, 0.6f, h.z + 0.25f)), 2);
			Assert.True(drag.VirgilModel.animation.IsPlaying("Virgil_Standing_Idle"));
		}

		[Fact]
		public void VirgilBlinksInWhenRebekkasFightStartsAndOutWhenSheDies()
		{
			MakePlayer(new Vector3(0, 0, -10));
			var rebekka = Enemy(EnemyTypeID.rebeca, new Vector3(0, 0, 30));
			Load(rebekka);
			var virgil = Make("Virgil (Rebekka)", position: new Vector3(5, 0, 5));
			var blink = virgil.AddComponent<VirgilBlinking>();
			// Blink times of 2 s bound the windows checked below.
			blink.BlinkInTime = blink.BlinkOutTime = 2;
			var mesh = Make("Mesh", parent: virgil.transform).AddComponent<SkinnedMeshRenderer>();
			var glow = Make("Glow", parent: virgil.transform).AddComponent<Light>();
			var start = Trigger("StartFight", new Vector3(0, 0, 10), Vector3.one * 2);
			start.AddComponent<TriggerEventHandler>();
			var wall = Make("ArenaWall", position: new Vector3(0, 0, 12));
			// The wall's collider starts disabled; the test expects the blocker to enable it when
			// the start trigger fires and disable it again once Rebekka dies.
			wall.AddComponent<BoxCollider>().enabled = false;
			var blocker = wall.AddComponent<RebecaPlayerBlocker>();
			blocker.StartFightTrigger = start.GetComponent<TriggerEventHandler>();
			blocker.Rebekka = rebekka;
			Load(virgil, start, wall);
			Engine.Run(0.5f);
			// Before the fight Virgil's mesh and glow are both hidden.
			Assert.False(mesh.enabled || glow.enabled);

			player.transform.position = start.transform.position;
			bool shown = false, hiddenAfterShown = false;
			Engine.Run(0.1f);
			Assert.True(wall.collider.enabled);
			// The callback never stops the run; it records a mesh that was seen on and later off,
			// meaning he blinked during the 2.9 s.
			Engine.Run(2.9f, until: () => { hiddenAfterShown |= shown && !mesh.enabled; shown |= mesh.enabled; return false; });
			Assert.True(hiddenAfterShown);
			Engine.Run(1.5f);
			// After the blink-in he stays fully shown.
			Assert.True(mesh.enabled && glow.enabled);

			// Three hits end Rebekka's fight; a frame later the wall no longer blocks.
			for (int i = 0; i < 3; i++) rebekka.GetComponent<EnemyHealth>().TakeDamage();
			Engine.Frame();
			Assert.False(wall.collider.enabled);
			bool hidden = false;
			// Runs until the Virgil object is destroyed (a destroyed Unity object tests false),
			// noting that his mesh went off before that.
			Engine.Run(4f, until: () => { hidden |= virgil && !mesh.enabled; return !virgil; });
			Assert.True(hidden);
			Assert.False(virgil);
		}

		[Fact]
		public void VirgilTurnsHisHeadAboutTheVerticalWhileThePlayerIsBelowAndInFront()
		{
			// The walker stands below the head (y 0 against 1.8) and in front of it (z 10 against
			// 5).
			var walker = Make("Player", "Player", position: new Vector3(3, 0, 10));
			var virgil = Make("Virgil", position: new Vector3(0, 1.8f, 5));
			var head = Make("Head", parent: virgil.transform, position: new Vector3(0, 1.8f, 5));
			virgil.AddComponent<RotateHead>().MyHead = head;
			Load(walker, virgil);
			Engine.Frame();
			// away = (0,1.8,5) − (3,0,10) = (-3, 1.8, -5); the head must face that direction
			// flattened to (-3, 0, -5), level with no pitch.
			Vector3 away = head.transform.position - walker.transform.position;
			Vector3 forward = head.transform.forward;
			Assert.Equal(0f, forward.y, 4);
			Assert.Equal(0f, Vector3.Angle(forward, new Vector3(away.x, 0, away.z)), 1);

			Quaternion kept = head.transform.rotation;
			// At z 0 the walker is behind him, and the head keeps its last rotation.
			walker.transform.position = new Vector3(-3, 0, 0);
			Engine.Run(0.1f);
			Assert.Equal(kept, head.transform.rotation);
		}

		[Fact]
		public void VirgilWavesWhenThePlayerComesThenGoesBackToHisIdle()
		{
			var walker = Make("Player", "Player", position: new Vector3(0, 0, -10));
			walker.AddComponent<CharacterController>();
			var crate = Make("Crate", position: new Vector3(0, 0, 10));
			crate.AddComponent<BoxCollider>();
			// Virgil himself is the 4-unit trigger at the origin; the crate carries an ordinary
			// box collider.
			var virgil = Trigger("Virgil", Vector3.zero, Vector3.one * 4);
			var anim = VirgilClips(virgil);
			var change = virgil.AddComponent<VirgilChangeAnimation>();
			change.Enabled = true;
			change.StartAnim = AnimationType.virgilIdle;
			change.NewAnim = AnimationType.virgilWaving;
			Load(walker, crate, virgil);
			Engine.Frame();
			// Pushing the crate into the trigger starts neither clip, so only the player sets him
			// off.
			crate.transform.position = Vector3.zero;
			Engine.Run(0.1f);
			Assert.False(anim.IsPlaying("Virgil_Waving") || anim.IsPlaying("Virgil_Standing_Idle"));

			walker.transform.position = Vector3.zero;
			Engine.Run(0.1f);
			Assert.True(anim.IsPlaying("Virgil_Waving"));
			// One second later the once-only Waving has ended and standing idle plays.
			Engine.Run(1f);
			Assert.False(anim.IsPlaying("Virgil_Waving"));
			Assert.True(anim.IsPlaying("Virgil_Standing_Idle"));
		}

		[Fact]
		public void SyneliaGrabsThePlayerAndCarriesHerThroughTheWallToHerDestination()
		{
			MakePlayer(Vector3.zero);
			var wall = Make("Wall", "SyneliaWall", position: new Vector3(0, 0, 7));
			wall.AddComponent<BoxCollider>().size = new Vector3(4, 4, 0.5f);
			var spots = new[] { Make("ThirdPerson", "3rdPersonCamera", position: new Vector3(0, 3, 0)),
				Make("CarriedHand", "MotherCarriedHandPos", position: new Vector3(0, 1, 3)), Make("Carried", "SyneliaPlayerPos", position: new Vector3(0, 1, 3.5f)) };
			// Synelia stands at z 3 and her destination is z 11, past the 0.5-thick wall at z 7.
			var synelia = Enemy(EnemyTypeID.synelia, new Vector3(0, 0, 3));
			var es = synelia.GetComponent<EnemyStatus>();
			es.StartWithoutBT = false;
			es.SyneliaDestination.position = new Vector3(0, 0, 11);
			synelia.GetComponent<EnemyMovement>().ChargeMoveSpeed = 1.5f; // a snail's pace, as her scene sets it
			// A grab range of 2 reaches the player at z 1.5, who is 1.5 from her.
			RangeTrigger(synelia, EnemyTriggerTypeID.grab, 2);
			Load(wall, spots[0], spots[1], spots[2], synelia, es.SyneliaDestination.gameObject);
			// The camera's parent rig is kept so the test can check it is back under the player at
			// the end.
			var rig = cam.transform.parent;
			Engine.Run(0.5f);
			Assert.False(wall.collider.isTrigger);

			player.transform.position = new Vector3(0, 0, 1.5f);
			Engine.Run(0.3f);
			Input.Set("Grab", true);
			// After the grab Synelia gains DragPlayerSynelia, the player hangs from SyneliaHandlle
			// with her controller off, and the wall becomes a trigger so they can pass through.
			Engine.Run(2.5f);
			Assert.NotNull(synelia.GetComponent<DragPlayerSynelia>());
			Assert.Equal(es.SyneliaHandlle, player.transform.parent);
			Assert.False(player.GetComponent<CharacterController>().enabled);
			Assert.True(wall.collider.isTrigger);
			bool carriedThrough = false;
			// Runs until the isOnOtherSide flag is set, recording that the player was still held
			// past z 8 while the wall was a trigger.
			Engine.Run(15f, until: () =>
			{
				carriedThrough |= player.transform.parent == es.SyneliaHandlle && player.transform.position.z > 8 && wall.collider.isTrigger;
				return es.Flags[(int)EnemyFlagIDS.isOnOtherSide];
			});
			Assert.True(carriedThrough);
			Assert.InRange(synelia.transform.position.z, 10.8f, 11.2f);
			// Captured before the set-down: one unit behind the handle along Synelia's forward;
			// the player must land there within 0.1 in x and z.
			Vector3 setDown = es.SyneliaHandlle.position - synelia.transform.forward;
			Engine.Run(1.5f);

			// After 1.5 s the wall is solid again, the drag component is gone and the player is
			// freed with her controller on.
			Assert.False(wall.collider.isTrigger);
			Assert.Null(synelia.GetComponent<DragPlayerSynelia>());
			Assert.Null(player.transform.parent);
			Assert.Equal(player.transform, rig.parent);
			Assert.True(player.GetComponent<CharacterController>().enabled);
			Vector3 at = player.transform.position;
			Assert.Equal(0f, Vector3.Distance(new Vector3(at.x, 0, at.z), new Vector3(setDown.x, 0, setDown.z)), 1);
		}

		// A "DemonAndChild" group as the scene holds it: asleep, with its wake trigger awake beside it (Unity 3 activity is per object).
		static GameObject DemonGroup(string name, Vector3 at, GameObject door, out GameObject wake)
		{
			var root = Make(name, position: at);
			// The demon is tagged "DraggingDemon"; its mesh is its first child, which the tests
			// reach through GetChild(0).
			var demon = Make("Demon", "DraggingDemon", root.transform, at);
			demon.AddComponent<BoxCollider>();
			var drag = demon.AddComponent<DemonDraggingChild>();
			drag.speedFactor = 2; drag.BlinkTime = 2; drag.DoorCollider = door;
			Make("DemonMesh", parent: demon.transform, position: at).AddComponent<Animation>();
			// The wake trigger sits 5 units toward -z from the demon, inside the group root.
			wake = Trigger("Wake", at + new Vector3(0, 0, -5), Vector3.one * 2, root.transform);
			wake.AddComponent<ActivateDraggingDemon>();
			Activate(wake);
			return demon;
		}

		[Fact]
		public void DemonWakesDragsItsChildThroughTheDoorBlinksAndGoesWhenTheDoorCloses()
		{
			MakePlayer(new Vector3(0, 0, -20));
			// The door is at x 14, between the demons at x 10 and the exit zone at x 18.
			var door = Door(new Vector3(14, 0, 0));
			Load(door);
			var exit = Trigger("ExitZone", new Vector3(18, 0, 0), Vector3.one);
			exit.AddComponent<DoorExitZone>().DoorCollider = door;
			Activate(exit);
			GameObject wake, demon = DemonGroup("DemonAndChild 1", new Vector3(10, 0, 0), door, out wake);
			// A "SpecialDrag" one beside it keeps still until the door closes, then blinks for the whole BlinkTime.
			GameObject specialWake, special = DemonGroup("DemonAndChild 2", new Vector3(10, 0, 0), door, out specialWake);
			special.tag = "SpecialDrag";
			var mesh = demon.transform.GetChild(0).gameObject;
			var specialMesh = special.transform.GetChild(0).gameObject;
			var panel = door.GetComponent<Door>().DoorObject.transform;
			float closedAt = -1, specialGoneAt = -1;
			// Only the first Closing event sets closedAt, so it marks when the door first starts
			// to close.
			door.GetComponent<Door>().Closing += () => { if (closedAt < 0) closedAt = Time.time; };
			Engine.Run(0.5f);
			Assert.False(demon.active);

			player.transform.position = wake.transform.position;
			Engine.Run(0.1f);
			Assert.True(demon.active && mesh.active);
			bool blinkedOut = false, specialBlinkedEarly = false, specialBlinkedOut = false; float widest = 0;
			// Per frame the callback tracks the plain demon's blink, any blink of the special one
			// before the door closes, its blink and removal time, and the furthest the door panel
			// opens; it stops once both demons are destroyed.
			Engine.Run(10f, until: () =>
			{
				blinkedOut |= demon && !mesh.active;
				specialBlinkedEarly |= closedAt < 0 && !specialMesh.active;
				specialBlinkedOut |= special && !specialMesh.active;
				if (!special && specialGoneAt < 0) specialGoneAt = Time.time;
				widest = Mathf.Max(widest, panel.position.z);
				return !demon && !special;
			});
			Assert.True(blinkedOut);
			Assert.False(specialBlinkedEarly);
			Assert.True(specialBlinkedOut);
			// The special demon is gone about BlinkTime (2 s) after the door starts closing.
			Assert.InRange(specialGoneAt - closedAt, 1.9f, 2.2f);
			// The panel opens to about z 3 and ends shut at z 0.
			Assert.InRange(widest, 2.9f, 3f);
			Assert.Equal(0f, panel.position.z, 2);
			Assert.False(demon);
			// The whole sequence ends between 5 and 6.5 s of simulated time.
			Assert.InRange(Time.time, 5f, 6.5f);
		}

		[Fact]
		public void DemonSixStaysAsleepForABlindPlayer()
		{
			MakePlayer(new Vector3(0, 0, -20));
			var door = Door(new Vector3(14, 0, 0));
			Load(door);
			GameObject wake5, wake6;
			var five = DemonGroup("DemonAndChild 5", new Vector3(10, 0, 0), door, out wake5);
			var six = DemonGroup("DemonAndChild 6", new Vector3(10, 0, 0), door, out wake6);
			Engine.Frame();
			// Two eye stabs 1.1 s apart leave the player blind.
			status.EyeStabbing();
			Engine.Run(1.1f);
			status.EyeStabbing();
			Assert.True(status.IsBlind());
			// Both wake triggers sit at the same spot, yet only group 5's demon wakes.
			player.transform.position = wake5.transform.position;
			Engine.Run(0.1f);
			Assert.True(five.active);
			Assert.False(six.active);
		}

		[Fact]
		public void BatsPlayRandomClipsAndShowOrHideWithTheirTriggers()
		{
			var bat = Make("Bat");
			var anim = bat.AddComponent<Animation>();
			anim.AddClip("Bat_Shoulder_Idle", 1);
			anim.AddClip("Bat_Breathing_Idle", 10);
			var rb = bat.AddComponent<RandomBatAnimation>();
			// The test expects the shoulder idle back between 3 and 5 s, FixedDelay 3 plus up to
			// RandomDelay 2.
			rb.FixedDelay = 3; rb.RandomDelay = 2;
			bat.AddComponent<BatToggleMesh>();
			var mesh = Make("BatMesh", parent: bat.transform);
			var r = mesh.AddComponent<SkinnedMeshRenderer>();
			var show = Trigger("ShowBats", new Vector3(10, 0, 0), Vector3.one * 2);
			show.AddComponent<EnemyActivationTrigger>().EnemyActivate = bat.transform;
			var hide = Trigger("HideBats", new Vector3(20, 0, 0), Vector3.one * 2);
			hide.AddComponent<EnemyActivationTrigger>().EnemyDeactivate = bat.transform;
			var walker = Make("Player", "Player");
			walker.AddComponent<CharacterController>();
			Activate(bat, mesh, show, hide, walker);

			Engine.Frame();
			// The bat mesh starts hidden.
			Assert.False(r.enabled);
			Assert.True(anim.IsPlaying("Bat_Shoulder_Idle"));
			Engine.Run(1.1f);
			Assert.True(anim.IsPlaying("Bat_Breathing_Idle"));
			Assert.False(anim.IsPlaying("Bat_Shoulder_Idle"));
			Engine.Run(5f, until: () => anim.IsPlaying("Bat_Shoulder_Idle"));
			Assert.InRange(Time.time, 3f, 5.1f);

			// Entering the show trigger turns the bat's renderer on; entering the hide trigger
			// turns it off again.
			walker.transform.position = show.transform.position;
			Engine.Run(0.1f);
			Assert.True(r.enabled);
			walker.transform.position = hide.transform.position;
			Engine.Run(0.1f);
			Assert.False(r.enabled);
		}
	}
}
