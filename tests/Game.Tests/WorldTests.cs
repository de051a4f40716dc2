/*
 * Tests for the train-ride scene's world scripts, run against a simulated engine. Each test builds
 * objects through M, which records them in made, sets their components' fields, and then calls Go
 * to activate that batch. It then steps time with Engine.Run or Engine.Frame and reads back
 * component state. The helpers build audio clips and sources, a tagged player with a controller,
 * and trigger boxes that the player is moved into and out of. Tap presses a button for a single
 * 0.05 s frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Sound, the train ride and hell, lighting, culling and blinking, editor helpers.</summary>
	public class WorldTests : Scene
	{
		/// <summary>
		/// Objects made since the last Go. Go hands them to Activate and empties the list, so
		/// anything made after a Go waits for the next one, as the second box in the gizmo test
		/// does.
		/// </summary>
		readonly List<GameObject> made = new List<GameObject>();
		/// <summary>
		/// Light colours shared by the cookie, spotlight and gizmo tests.
		/// </summary>
		static readonly Color Red = new Color(1, 0, 0), Blue = new Color(0, 0, 1);

		/// <summary>
		/// Make wraps object creation; M also queues the result for Go. Objects built with Make
		/// directly, as in the tiles test, are not queued.
		/// </summary>
		GameObject M(string name, string tag = "Untagged", Transform parent = null, Vector3 position = default(Vector3))
		{
			var g = Make(name, tag, parent, position);
			made.Add(g);
			return g;
		}

		void Go() { Activate(made.ToArray()); made.Clear(); }

		static AudioClip Clip(string name, float seconds = 1f, float level = 0f)
		{
			// A mono clip at 44100 Hz with 44100 × seconds samples, so a 0.5 s clip holds 22050
			// samples.
			var c = AudioClip.Create(name, (int)(44100 * seconds), 1, 44100, false);
			// A nonzero level fills every sample with that constant; zero leaves the clip at
			// whatever AudioClip.Create gives.
			if (level != 0) c.SetData(Enumerable.Repeat(level, c.samples).ToArray(), 0);
			return c;
		}

		AudioSource Source(string name, GameObject on = null, float seconds = 1f)
		{
			// Puts the source on the given object, or on a new object named after the clip when
			// none is given.
			var a = (on ?? M(name)).AddComponent<AudioSource>();
			a.clip = Clip(name, seconds);
			return a;
		}

		/// <summary>The player as the triggers meet her: tagged, with a controller.</summary>
		GameObject Player(Vector3 at)
		{
			// Spawned through M, so the player is only live after the next Go.
			var p = M("Player", "Player", position: at);
			p.AddComponent<CharacterController>();
			return p;
		}

		/// <summary>
		/// The trigger is a cube of side size centred on at, so a size of 4 spans ±2 on each axis.
		/// </summary>
		GameObject Zone(string name, Vector3 at, float size = 2)
		{
			var z = M(name, position: at);
			var box = z.AddComponent<BoxCollider>();
			box.size = Vector3.one * size;
			box.isTrigger = true;
			return z;
		}

		/// <summary>
		/// Holds the button through exactly one 0.05 s frame, then releases it.
		/// </summary>
		static void Tap(string button) { Input.Set(button, true); Engine.Frame(0.05f); Input.Set(button, false); }

		// The audio engine.
		[Fact]
		public void ASoundSourcePlaysTheNextOfItsSourcesAtARandomPitchAfterEachDelay()
		{
			var ss = M("Sound").AddComponent<SoundSource>();
			ss.sources = new[] { Source("a"), Source("b"), Source("c") };
			ss.initialDelay = 0.5f;
			ss.minDelay = ss.maxDelay = 1;
			ss.minPitch = 0.5f;
			ss.maxPitch = 1.5f;
			Go();
			// Nine 0.05 s frames end at 0.45 s, just before the 0.5 s initial delay, so nothing
			// may have started yet.
			Engine.Run(0.45f, 0.05f);
			Assert.DoesNotContain(ss.sources, s => s.isPlaying);
			var played = new List<int>();
			for (int i = 0; i < 4; i++)
			{
				// The first pass adds the one frame that reaches 0.5 s. Each later pass adds a
				// whole second, because minDelay and maxDelay are both 1.
				Engine.Run(i == 0 ? 0.05f : 1f, 0.05f);
				// A source counts as just started if it plays and is less than one frame into its
				// clip. FindIndex gives -1 when none is.
				played.Add(Array.FindIndex(ss.sources, s => s.isPlaying && s.time < 0.06f));
			}
			Assert.Equal(new[] { 1, 2, 0, 1 }, played);  // the index steps before each play, from initialIndex 0
			// Three distinct pitches show that each play drew a new random pitch, rather than all
			// sources sharing one.
			Assert.All(ss.sources, s => Assert.InRange(s.pitch, 0.5f, 1.5f));
			Assert.Equal(3, ss.sources.Select(s => s.pitch).Distinct().Count());
		}

		[Fact]
		public void ARandomFirstSourceCanBeAnyOfThem()
		{
			var picks = new HashSet<int>();
			for (int i = 0; i < 30; i++)
			{
				var ss = M("Sound " + i).AddComponent<SoundSource>();
				ss.sources = new[] { Source("a"), Source("b"), Source("c") };
				ss.initialIndex = -1;
				// cycleAutomaticly off leaves playback to the explicit TryPlay calls below.
				ss.minIndexStep = ss.maxIndexStep = 3;  // a full turn: the first play is the random first source
				ss.cycleAutomaticly = false;
			}
			// Read before Go, because Go clears made.
			var all = made.Select(g => g.GetComponent<SoundSource>()).Where(s => s != null).ToList();
			Go();
			Engine.Frame();
			foreach (var ss in all)
			{
				SoundSource.TryPlay(ss);
				picks.Add(Array.FindIndex(ss.sources, s => s.isPlaying));
			}
			// Thirty independent picks from three sources; all three showing up is what makes the
			// start index random rather than fixed.
			Assert.Equal(new[] { 0, 1, 2 }, picks.OrderBy(i => i));
		}

		// Ducking.
		[Fact]
		public void ATriggeredSoundDucksTheListenersAndTheyComeBackOverTheirRelease()
		{
			var trigger = Source("Scream").gameObject.AddComponent<AudioTrigger>();
			// The trigger raises all four kinds of effect. Each listener below reacts only to the
			// kinds it listens for.
			trigger.VolumeTrigger = trigger.lowcuttrigger = trigger.pitchdownTrigger = trigger.pitchupTrigger = true;
			var down = Source("Music");
			var l1 = down.gameObject.AddComponent<AudioTriggerListener>();
			l1.volumelisten = l1.pitchdownlisten = l1.lowcutlisten = true;
			var filter = down.gameObject.AddComponent<AudioLowPassFilter>();
			var up = Source("Wind");
			up.gameObject.AddComponent<AudioTriggerListener>().pitchuplisten = true;
			var deaf = Source("Steps");
			// A listener with no flags set, which must stay at volume 1 and pitch 1.
			deaf.gameObject.AddComponent<AudioTriggerListener>();
			Go();
			Engine.Frame(0.05f);
			// The filter's resting cutoff, before any trigger plays.
			Assert.Equal(10000, filter.cutoffFrequency);

			trigger.audio.Play();
			Engine.Frame(0.05f);
			// One frame after the trigger starts, the listening source drops to volume 0.2, pitch
			// 1.5 and cutoff 500. The pitch-up listener drops to 0.5.
			Assert.Equal((0.2f, 1.5f, 500f), (down.volume, down.pitch, filter.cutoffFrequency));
			Assert.Equal(0.5f, up.pitch);
			Assert.Equal((1f, 1f), (deaf.volume, deaf.pitch));
			var pitches = new List<float>();
			// Twenty 0.05 s frames make one second of release.
			for (int i = 0; i < 20; i++) { Engine.Frame(0.05f); pitches.Add(down.pitch); }
			// At one second each value sits halfway back: volume 0.2 to 0.6 of 1, pitch 1.5 to
			// 1.25, 0.5 to 0.75, cutoff 500 to 5250 of 10000.
			Assert.Equal(0.6f, down.volume, 2);
			Assert.Equal(1.25f, down.pitch, 2);
			Assert.Equal(0.75f, up.pitch, 2);
			Assert.Equal(5250f, filter.cutoffFrequency, 0);
			// Another 1.1 s brings every value fully back to rest.
			Engine.Run(1.1f, 0.05f);
			Assert.Equal((1f, 1f, 1f, 10000f), (down.volume, down.pitch, up.pitch, filter.cutoffFrequency));
			// Each recorded pitch must be no higher than the one before it.
			Assert.True(pitches.Zip(pitches.Skip(1), (a, b) => b <= a).All(x => x), "the pitch comes back without swinging");
		}

		// Scream zones.
		[Fact]
		public void AScreamZoneSpawnsScreamsWhileThePlayerIsInIt()
		{
			// Starts well outside the 4-unit zone at the origin.
			var player = Player(new Vector3(0, 0, -10));
			// The second clip is half as long as the first.
			var clips = new[] { Source("Scream 1"), Source("Scream 2", seconds: 0.5f) }.Select(s => s.gameObject).ToArray();
			var spawners = new List<ScreamingSounds>();
			for (int i = 0; i < 2; i++)
			{
				var s = M("Spawner " + i).AddComponent<ScreamingSounds>();
				s.ScreamSounds = M("Ghost sound " + i);
				s.ScreamSounds.AddComponent<AudioSource>();
				s.ScreamSoundsAudio = clips;
				// Disabled until the zone turns it on.
				s.enabled = false;
				spawners.Add(s);
			}
			var zone = Zone("Scream zone", Vector3.zero, 4).AddComponent<ScreamingSoundsTrigger>();
			zone.ScreamSoundsSpawner = spawners[0].gameObject;
			zone.ScreamSoundsSpawner2 = spawners[1].gameObject;
			Go();
			Engine.Run(1f);
			// A second with the player outside spawns nothing.
			Assert.All(spawners, s => Assert.Equal(0, s.transform.childCount));

			player.transform.position = Vector3.zero;
			Engine.Run(0.1f);
			foreach (var s in spawners)
			{
				Assert.True(s.enabled);
				Assert.True(s.ScreamSounds.audio.isPlaying);
				Assert.Contains(s.ScreamSounds.audio.clip, clips.Select(c => c.audio.clip));
				// Within 0.1 s of entering, each spawner plays one of the given clips and has one
				// child.
				Assert.Equal(1, s.transform.childCount);
			}
			Engine.Run(2.05f);
			// About two seconds later each spawner has a second child.
			Assert.All(spawners, s => Assert.Equal(2, s.transform.childCount));

			player.transform.position = new Vector3(0, 0, -10);
			Engine.Run(0.1f);
			// After leaving, three more seconds pass. Each spawner is disabled and silent and
			// keeps its two children, so leaving removes nothing.
			Engine.Run(3f);
			foreach (var s in spawners)
			{
				Assert.False(s.enabled);
				Assert.False(s.ScreamSounds.audio.isPlaying);
				Assert.Equal(2, s.transform.childCount);
			}
		}

		// The low-pass button.
		[Fact]
		public void TheLowPassCutoffDropsWhileItsButtonIsHeldAndRisesBackAfter()
		{
			var g = M("Radio");
			var filter = g.AddComponent<AudioLowPassFilter>();
			var cut = g.AddComponent<ChangeCutOff>();
			// TheTime is 1 here; the cutoff timings asserted below follow from it.
			cut.TheTime = 1;
			cut.SoundEvent = M("Click").AddComponent<SoundSource>();
			cut.SoundEvent.sources = new[] { Source("click", cut.SoundEvent.gameObject) };
			cut.SoundEvent.cycleAutomaticly = false;
			Go();
			Engine.Run(0.5f, 0.05f);
			// The resting cutoff is 5000.
			Assert.Equal(5000, filter.cutoffFrequency);

			Input.Set("Sound", true);
			Engine.Run(0.3f, 0.05f);
			// Holding the Sound button drops the cutoff to 100 within 0.3 s and plays the click.
			Assert.Equal(100, filter.cutoffFrequency);
			Assert.True(cut.SoundEvent.sources[0].isPlaying);
			Input.Set("Sound", false);
			Engine.Run(0.5f, 0.05f);
			// Half a second after release the cutoff has risen a quarter of the 4900 gap: 100 +
			// 1225 = 1325.
			Assert.Equal(1325, filter.cutoffFrequency, 0);
			Engine.Run(2f, 0.05f);
			// Two seconds more brings it close to, but not above, the resting 5000.
			Assert.InRange(filter.cutoffFrequency, 4500, 5000);
		}

		// The level meter.
		[Fact]
		public void TheAudioMeterReadsTheLevelOfWhatPlaysInDecibels()
		{
			var g = M("Meter");
			var a = g.AddComponent<AudioSource>();
			// Every sample is 0.01.
			a.clip = Clip("hum", 1, 0.01f);
			var meter = g.AddComponent<AudioMeter>();
			Go();
			a.Play();
			Engine.Frame();
			// A full-volume source with every sample at 0.01 reads -20 dB.
			Assert.Equal(-20, meter.dbValue, 3);
			a.volume = 0.5f;
			Engine.Frame();
			// Halving the volume halves the amplitude, lowering the reading by 20·log10(2) ≈ 6.02
			// dB.
			Assert.Equal(-26.02f, meter.dbValue, 2);
		}

		// The train ride.
		[Fact]
		public void TheLandscapeLoopsThroughTheTunnelUntilTheHellTriggerThenComesOutOfIt()
		{
			// An ambient colour that the tunnel blacks out and the exit later restores.
			RenderSettings.ambientLight = new Color(0.4f, 0.3f, 0.2f, 1);
			var cam = M("Main Camera", "MainCamera", position: new Vector3(0, 1.6f, 0));
			cam.AddComponent<Camera>();
			var player = Player(Vector3.zero);
			var ceiling = M("LightCeiling", parent: M("Train").transform);
			// Two ceiling lamps: one 10 units ahead and one 100 ahead.
			var near = M("Lamp", parent: ceiling.transform, position: new Vector3(0, 2, 10)).AddComponent<Light>();
			var far = M("Lamp", parent: ceiling.transform, position: new Vector3(0, 2, 100)).AddComponent<Light>();
			var land = M("LandscapeHell");
			var lens = M("HellCamera", parent: M("Pivot", parent: land.transform).transform).AddComponent<Camera>();
			// Disabled here; the hell camera must be switched on by the scripts (asserted below).
			lens.enabled = false;
			var glow = lens.gameObject.AddComponent<GlowEffect>();
			var cube = M("Rock", parent: land.transform);
			// A mesh named Cube, which the scene moves to layer 20.
			cube.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "Cube" };
			var move = land.AddComponent<TerrainHellMovement>();
			move.leftLight = M("LeftTunnelLight").AddComponent<Light>();
			move.rightLight = M("RightTunnelLight").AddComponent<Light>();
			move.landscapeCamera = lens.gameObject;
			move.landscapePlayer = M("LandscapePlayer");
			move.closeObjectsClip = 50;
			move.tunnelLoopEndPosition = -2000;  // the scene's stretches: loop, then tunnel exit and the next tunnel
			move.tunnelInEndPosition = -300;
			move.tunnelOutStartPosition = 1000;
			move.enteringTunnel = Sound("Entering");
			move.leavingTunnel = Sound("Leaving");
			var manager = M("GlobalScripts").AddComponent<TerrainManager>();
			manager.landscapeHell = land;
			manager.landscapeHellCamera = lens;
			Zone("Hell trigger", new Vector3(10, 0, 0)).AddComponent<WorldToHell>();
			Go();
			Engine.Run(0.5f, 0.05f);
			// The landscape's local z, which scrolls while the train rides.
			Func<float> z = () => land.transform.localPosition.z;
			Assert.True(lens.enabled);
			Assert.Equal(20, cube.layer);
			// The close-object layer 12 gets the 50 clip distance; layer 20 is left at 0.
			Assert.Equal((50f, 0f), (lens.layerCullDistances[12], lens.layerCullDistances[20]));
			Assert.True(glow.enabled && move.leftLight.enabled && move.rightLight.enabled);
			Assert.True(Playing(move.enteringTunnel));
			// In the tunnel the near lamp dims to 0.1 while the far lamp stays at 1.
			Assert.Equal((0.1f, 1f), (near.intensity, far.intensity));
			Assert.Equal(Color.black, RenderSettings.ambientLight);
			// The first 0.05 s frame moves the landscape 6 units, which is 120 per second. The
			// other nine frames move 2 each, which is 40 per second. So z goes -2244 + 6 + 18 =
			// -2220.
			Assert.Equal(-2244 + 6 + 9 * 2, z(), 1);  // the first step at full speed, then tunnel speed
			var zs = new List<float>();
			// 140 frames make 7 s, or 280 units at 40 per second. From -2220 the landscape reaches
			// -2000 after 220 units, so it wraps exactly once.
			for (int i = 0; i < 140; i++) { Engine.Frame(0.05f); zs.Add(z()); }
			Assert.Equal(1, zs.Zip(zs.Skip(1), (a, b) => b < a).Count(x => x));  // wrapped once from -2000 back to -2244
			Assert.InRange(zs.Min(), -2244, -2240);

			// Moves the player into the hell trigger at x 10.
			player.transform.position = new Vector3(10, 0, 0);
			Engine.Run(0.1f, 0.05f);
			Assert.False(move.inTunnelLoop);
			// The loop stops and the landscape sits about 60 units short of the -300 tunnel end.
			Assert.InRange(z(), -362, -355);
			Engine.Run(2f, 0.05f);  // out of the tunnel at -300
			Assert.False(glow.enabled || move.leftLight.enabled || move.rightLight.enabled);
			Assert.True(Playing(move.leavingTunnel));
			Engine.Run(4f, 0.05f);
			// After four more seconds the landscape has passed zero. The near lamp is back at 1,
			// and the ambient colour is back to the values set at the start.
			Assert.True(z() > 0);
			Assert.Equal(1, near.intensity, 1);
			Assert.Equal(0.4f, RenderSettings.ambientLight.r, 1);
			Assert.Equal(0.2f, RenderSettings.ambientLight.b, 1);
		}


		// The tracks.
		[Fact]
		public void TrackPiecesScrollAndJumpBackThreeLengthsPastTheirRun()
		{
			// Three 50-unit pieces laid end to end at z 0, 50 and 100.
			var pieces = Enumerable.Range(0, 3).Select(i => M("Track " + i, position: new Vector3(0, 0, 50 * i)).AddComponent<TrackMove>()).ToList();
			pieces.ForEach(t => { t.TrackLength = 50; t.TrackNumber = 3; });
			Go();
			Engine.Run(2f, 0.05f);
			// After 2 s each piece has moved 50, so pieces scroll at 25 per second.
			Assert.Equal(new[] { 50f, 100f, 150f }, pieces.Select(t => (float)Math.Round(t.transform.position.z, 1)));
			Engine.Run(4.05f, 0.05f);  // each is past its start + 150
			// After 6.05 s in all each piece has moved 151.25. Jumping back three lengths (150)
			// leaves it 1.25 past its start.
			Assert.Equal(new[] { 1.25f, 51.25f, 101.25f }, pieces.Select(t => (float)Math.Round(t.transform.position.z, 2)));
		}

		[Fact]
		public void TheTrackSpawnerLaysAPieceAtItsPointAndRemovesTheOneLeaving()
		{
			var prefab = M("Track piece", "Track");
			// The spawner's trigger is 4 deep, spanning z 18 to 22.
			var spawner = Zone("Spawner", new Vector3(0, 0, 20), 4).AddComponent<TrackSpawning>();
			spawner.TrackPrefab = prefab.transform;
			spawner.SpawnPosition = M("Spawn point", position: new Vector3(0, 0, -30)).transform;
			var piece = M("Track", "Track");
			// A 10-long collider, so the piece's front is 5 ahead of its centre.
			piece.AddComponent<BoxCollider>().size = new Vector3(2, 1, 10);
			var move = piece.AddComponent<TrackMove>();
			move.TrackLength = 50;
			move.TrackNumber = 3;
			// Overlaps the spawner too, but carries no Track tag.
			var other = Zone("Sleeper", new Vector3(0, 0, 20), 1);  // not a track: neither copied nor removed
			Go();
			// Registered after Go; the spawner copies it when a track reaches its point.
			Engine.Prefab(prefab);
			Engine.Run(0.4f);
			Assert.Null(GameObject.Find("Track piece(Clone)"));
			Engine.Run(0.3f);  // 25 per second: it reaches the spawner at z 13
			var laid = GameObject.Find("Track piece(Clone)");
			Assert.Equal(new Vector3(0, 0, -30), laid.transform.position);
			// The laid copy is turned half a turn about some axis.
			Assert.Equal(180, Quaternion.Angle(Quaternion.identity, laid.transform.rotation), 1);
			// Only one copy is laid, even though the piece stays in the trigger over several
			// frames.
			Assert.Single(GameObject.FindGameObjectsWithTag("Track"), t => t.name == laid.name);
			Engine.Run(1f);  // it leaves at z 27
			Assert.False(piece);
			Assert.True(other);
		}

		[Fact]
		public void TheTrackSwaysToOneSideForHalfItsTimeThenFullyToTheOther()
		{
			var track = M("Tracks").AddComponent<TrainTrackRotation>();
			track.RotationMax = 4;
			// With RotationSpeed 1 this is a tenth of a radian per second.
			track.RotationSpeed = 1;  // a tenth of a radian per second
			Go();
			// Maps the yaw into -180..180 so that small negative angles compare directly.
			Func<float> yaw = () => (track.transform.eulerAngles.y + 180) % 360 - 180;
			Engine.Run(2f, 0.05f);
			// Two seconds to one side reach -0.2 rad.
			Assert.Equal(-0.2f * Mathf.Rad2Deg, yaw(), 0);
			Engine.Run(4f, 0.05f);
			// The next four seconds sweep the full 0.4 rad to +0.2, and the four after that come
			// back.
			Assert.Equal(0.2f * Mathf.Rad2Deg, yaw(), 0);
			Engine.Run(4f, 0.05f);
			Assert.Equal(-0.2f * Mathf.Rad2Deg, yaw(), 0);
		}

		// Comets.
		[Fact]
		public void CometsSpawnInTheirAreaFallAndStopEmitting()
		{
			var comet = M("Comet");
			comet.AddComponent<ParticleEmitter>();
			// Each comet stops emitting two seconds after it spawns.
			comet.AddComponent<CommetMovement>().DestroyAfterSeconds = 2;
			// The area is centred at y 100, z 50. A height of 10 and a width of 20 give y 95..105
			// and z 40..60.
			var spawner = M("Comets", position: new Vector3(0, 100, 50)).AddComponent<CommetSpawner>();
			spawner.Commet = comet;
			spawner.Height = 10;
			spawner.Width = 20;
			// One spawn per second, not randomised, so the first comet appears just after 1 s.
			spawner.SpawnFrequency = 1;
			spawner.RandomizeFrequency = false;
			spawner.Direction = new Vector2(1, 2);
			spawner.HalfAngle = 25;
			Go();
			Engine.Prefab(comet);
			Func<CommetMovement[]> comets = () => (CommetMovement[])UnityEngine.Object.FindObjectsOfType(typeof(CommetMovement));
			Engine.Run(0.9f);
			Assert.Empty(comets());
			Engine.Run(0.15f);
			var first = comets().Single();
			Vector3 at = first.transform.position;
			Assert.InRange(at.y, 95, 105);
			Assert.InRange(at.z, 40, 60);
			// The spawned comet is on layer 20, while the prefab it was copied from stays on layer
			// 0.
			Assert.Equal((20, 0), (first.gameObject.layer, comet.layer));
			Assert.InRange(first.particleEmitter.minSize, 0.1f, 0.11f);
			Engine.Run(1f);
			Assert.Equal(2, comets().Length);
			// Over one second a comet moves 20 units against its own up axis.
			Assert.Equal(0, Vector3.Distance(at - first.transform.up * 20, first.transform.position), 3);
			Assert.True(first.particleEmitter.emit);
			Engine.Run(1.1f);
			// At about 2.1 s of age, past DestroyAfterSeconds, it no longer emits.
			Assert.False(first.particleEmitter.emit);

			// Each comet's up axis lies within HalfAngle of Direction (z mirrored or not), spread across it.
			Engine.Run(16f);
			// Direction (1, 2) is compared as (0, 2, ±1), i.e. x on the z axis. The smaller of the
			// two angles is taken.
			var offAxis = comets().Select(c => Mathf.Min(Vector3.Angle(c.transform.up, new Vector3(0, 2, 1)), Vector3.Angle(c.transform.up, new Vector3(0, 2, -1)))).ToList();
			// After about twenty spawns, the widest angle must lie past 15° but within the 25°
			// HalfAngle.
			Assert.InRange(offAxis.Max(), 15f, 25.01f);
		}

		// Scenery.
		[Fact]
		public void ASignDriftsAsideEachFrameAndIsRemovedAfterItsTime()
		{
			var sign = M("Sign").AddComponent<MoveSign>();
			Go();
			for (int i = 0; i < 10; i++) Engine.Frame();
			// Ten frames move the sign 3 units along -x, 0.3 per frame.
			Assert.Equal(-3, sign.transform.position.x, 3);
			Engine.Run(4.9f);
			Assert.False(sign);
		}

		[Fact]
		public void TheInnerLeatherHandlesSwingAroundHanging()
		{
			var handles = M("Handles").AddComponent<HandlePhysics>();
			var strap = M("LeatherHandle", parent: handles.transform);
			var inner = M("LeatherHandle", parent: strap.transform);
			Go();
			var angles = new List<float>();
			// Each angle is measured from hanging straight down, which is 90° about x.
			for (int i = 0; i < 60; i++) { Engine.Frame(); angles.Add(Quaternion.Angle(Quaternion.Euler(90, 0, 0), inner.transform.localRotation)); }
			// The outer strap, a direct child of the handles object, is left alone and gets no
			// HandleData.
			Assert.Null(strap.GetComponent<HandleData>());
			Assert.Equal(Quaternion.identity, strap.transform.localRotation);
			// The inner handle swings out by one to three degrees and back to nearly straight.
			Assert.InRange(angles.Skip(1).Max(), 1.2f, 2.6f);
			Assert.InRange(angles.Skip(1).Min(), 0, 0.3f);
		}

		[Fact]
		public void DelayedAnimationsStopAtStartAndRestartOutOfStep()
		{
			var anims = Enumerable.Range(0, 3).Select(i => M("Bat " + i).AddComponent<Animation>()).ToList();
			foreach (var a in anims)
			{
				a.AddClip("Fly", 1);
				a.wrapMode = WrapMode.Loop;
				a.gameObject.AddComponent<DelayAnimation>();
			}
			Go();
			anims.ForEach(a => a.Play());  // played automatically
			Engine.Frame();
			// The component stops the animation within the first frame.
			Assert.DoesNotContain(anims, a => a.IsPlaying("Fly"));
			var started = new float[3];
			for (float t = 0; t < 5.1f; t += 0.05f)
			{
				Engine.Frame(0.05f);
				// Records the time of each animation's first restart. Zero means not yet.
				for (int i = 0; i < 3; i++) if (started[i] == 0 && anims[i].IsPlaying("Fly")) started[i] = Time.time;
			}
			Assert.All(started, t => Assert.InRange(t, 0.01f, 5.1f));
			// Three different start times put the animations out of step.
			Assert.Equal(3, started.Distinct().Count());
		}

		[Fact]
		public void SomeOfTheRenderersAreHiddenAtRandomAtStart()
		{
			var group = M("Passengers");
			for (int i = 0; i < 20; i++) M("Passenger " + i, parent: group.transform).AddComponent<MeshRenderer>();
			group.AddComponent<objectInvisible>();
			Go();
			Engine.Frame();
			int shown = group.GetComponentsInChildren<Renderer>().Count(r => r.enabled);
			// Out of twenty renderers, some are hidden and some stay shown.
			Assert.InRange(shown, 4, 16);
		}

		[Fact]
		public void ClickingMakesTheHatPlayItsClipAndSound()
		{
			var hat = M("Hat");
			hat.AddComponent<Animation>().AddClip("Take 001", 1);
			hat.AddComponent<AudioSource>();
			var script = hat.AddComponent<Hat>();
			script.sound = Clip("Hat", 0.5f);
			Go();
			Engine.Frame();
			// Nothing plays until the click.
			Assert.False(hat.animation.IsPlaying("Take 001"));
			Tap("mouse 0");
			Assert.True(hat.animation.IsPlaying("Take 001"));
			Assert.Same(script.sound, hat.audio.clip);
			Assert.True(hat.audio.isPlaying);
		}

		[Fact]
		public void TheFadePlaneIsScaledToTheViewAtItsDepthWhenTheScreenChanges()
		{
			M("Main Camera", "MainCamera").AddComponent<Camera>();
			var plane = M("Fade plane").AddComponent<LandscapePlaneAdjust>();
			Go();
			Engine.Frame();
			// The view height at depth 99 for a 60° vertical field of view is 2 × 99 × tan 30° ≈
			// 114.3, scaled by 0.1 to about 11.43.
			float h = 2 * 99 * (float)Math.Tan(Math.PI / 6) * 0.1f;
			Assert.Equal(h, plane.transform.localScale.z, 3);
			// The width is the height times the 1024/768 aspect.
			Assert.Equal(h * 1024 / 768, plane.transform.localScale.x, 3);
			Screen.width = 1536;
			Engine.Frame();
			// Widening the screen to 1536 makes the aspect 1536/768 = 2, so the next frame doubles
			// the height.
			Assert.Equal(h * 2, plane.transform.localScale.x, 3);
		}


		// The tunnel triggers.
		[Fact]
		public void TriggersOnTheWayChangeTheTunnelLightsTheForestLightsAndTheFarPlane()
		{
			// Starts before the first 2-unit trigger at z 5. The triggers are 5 apart, so the
			// player is only ever in one.
			var player = Player(new Vector3(0, 0, -5));
			// The main camera rides with the player. The far-plane trigger reads it through
			// Camera.mainCamera.
			M("Main Camera", "MainCamera", player.transform).AddComponent<Camera>();
			var left = M("LeftTunnelLight").AddComponent<Light>();
			var right = M("RightTunnelLight").AddComponent<Light>();
			var cookie = Zone("Cookie on", new Vector3(0, 0, 5)).AddComponent<CookieTrigger>();
			cookie.cookie = new Texture2D();
			cookie.color = Red;
			var plain = Zone("Cookie off", new Vector3(0, 0, 10)).AddComponent<CookieTrigger>();
			plain.enable = false;
			plain.intensity = 0.5f;
			plain.color = Blue;
			Zone("Far plane", new Vector3(0, 0, 15)).AddComponent<FarPlaneFix>();
			var forest = Zone("Forest lights off", new Vector3(0, 0, 20)).AddComponent<TestingForestLightTrigger>();
			forest.light1 = M("Forest light 1").AddComponent<Light>();
			forest.light2 = M("Forest light 2").AddComponent<Light>();
			Go();
			Engine.Run(0.1f);
			Func<Light, (Texture, Color, float)> state = l => (l.cookie, l.color, l.intensity);
			Assert.Equal((null, Color.white, 1f), state(left));

			player.transform.position = new Vector3(0, 0, 5);
			Engine.Run(0.1f);
			// The first trigger gives both tunnel lights the cookie, red and intensity 1.92.
			Assert.All(new[] { left, right }, l => Assert.Equal((cookie.cookie, Red, 1.92f), state(l)));
			player.transform.position = new Vector3(0, 0, 10);
			Engine.Run(0.1f);
			// The second trigger clears the cookie and sets blue at the given 0.5.
			Assert.All(new[] { left, right }, l => Assert.Equal((null, Blue, 0.5f), state(l)));
			Assert.Equal(1000, Camera.mainCamera.farClipPlane);
			player.transform.position = new Vector3(0, 0, 15);
			Engine.Run(0.1f);
			// Until the far-plane trigger the far plane is 1000; after it, 60.
			Assert.Equal(60, Camera.mainCamera.farClipPlane);
			Assert.True(forest.light1.enabled && forest.light2.enabled);
			player.transform.position = new Vector3(0, 0, 20);
			Engine.Run(0.1f);
			// The forest lights stay on until their own trigger switches both off.
			Assert.False(forest.light1.enabled || forest.light2.enabled);
		}

		[Fact]
		public void TheSpotlightBlendsThroughItsColoursInTurnAndWrapsAround()
		{
			var spot = M("Spot").AddComponent<ChangeSpotLightColor>();
			spot.gameObject.AddComponent<Light>();
			spot.colors = new[] { Red, Color.green, Blue };
			spot.durationOfColorChange = 1;
			Go();
			Action<float, float, float> at = (r, g, b) =>
			{
				Color c = spot.light.color;
				Assert.Equal((r, g, b), ((float)Math.Round(c.r, 1), (float)Math.Round(c.g, 1), (float)Math.Round(c.b, 1)));
			};
			Engine.Run(0.5f, 0.05f);
			// Half a second in, the light is halfway from red to green.
			at(0.5f, 0.5f, 0);
			// The next assertion falls halfway through the second pair.
			Engine.Run(1.05f, 0.05f);  // one frame moves on to the next pair
			at(0, 0.5f, 0.5f);
			Engine.Run(1.05f, 0.05f);
			// From blue it blends back towards the first colour, red.
			at(0.5f, 0, 0.5f);
		}

		[Fact]
		public void TheLightmapKeySwitchesTheLightmapsOffAndBackOn()
		{
			var room = M("Room");
			var wall = M("Wall", parent: room.transform).AddComponent<MeshRenderer>();
			var floor = M("Floor", parent: room.transform).AddComponent<MeshRenderer>();
			wall.lightmapIndex = 3;
			floor.lightmapIndex = 5;
			room.AddComponent<LightMapTest>();
			Go();
			Engine.Frame();
			Tap("e");
			Engine.Frame();
			// The key sets every renderer's index to 255.
			Assert.Equal((255, 255), (wall.lightmapIndex, floor.lightmapIndex));
			Tap("e");
			Engine.Frame();
			// Pressing again restores each renderer's own index, so the originals were kept per
			// renderer.
			Assert.Equal((3, 5), (wall.lightmapIndex, floor.lightmapIndex));
		}

		// Tilt-shift.
		[Fact]
		public void WhileTiltShiftIsOnOnlyTheMeshesNearTheCameraAreHidden()
		{
			var cam = M("Main Camera", "MainCamera");
			cam.AddComponent<Camera>();
			var tilt = cam.AddComponent<TiltShift>();
			var group = M("Scenery").AddComponent<TiltShiftFix>();
			var near = M("Bench", parent: group.transform, position: new Vector3(0, 0, 5)).AddComponent<MeshRenderer>();
			var far = M("Tree", parent: group.transform, position: new Vector3(0, 0, 20)).AddComponent<MeshRenderer>();
			var carriage = M("Carriage");
			var seat = M("Seat", parent: group.transform, position: new Vector3(0, 0, 30));
			seat.AddComponent<TiltShiftFixParent>().parentTransform = carriage.transform;
			var seatMesh = seat.AddComponent<MeshRenderer>();
			Go();
			Engine.Frame();
			// The helper reparents the seat under the carriage.
			Assert.Equal(carriage.transform, seat.transform.parent);
			// With tilt-shift on, the bench 5 units from the camera is hidden. The tree at 20 and
			// the seat at 30 stay shown.
			Assert.Equal((false, true, true), (near.enabled, far.enabled, seatMesh.enabled));
			tilt.enabled = false;
			Engine.Frame();
			// With tilt-shift off, all three meshes are disabled.
			Assert.Equal((false, false, false), (near.enabled, far.enabled, seatMesh.enabled));
			carriage.active = false;
			tilt.enabled = true;
			Engine.Frame();
			// An inactive carriage keeps the seat hidden even with tilt-shift on.
			Assert.Equal((false, true, false), (near.enabled, far.enabled, seatMesh.enabled));

			// The group's own mesh, at the top of the scene, shows again once the camera is far from it.
			var sign = group.gameObject.AddComponent<MeshRenderer>();
			sign.enabled = false;
			cam.transform.position = new Vector3(0, 0, -50);
			Engine.Frame();
			// Moving the camera 50 units back re-enables the group's own renderer.
			Assert.True(sign.enabled);
		}

		// Culling.
		[Fact]
		public void CullingAreasAroundTheCameraShowOrHideTheirGroups()
		{
			var cam = M("Main Camera", "MainCamera");
			cam.AddComponent<Camera>();
			var a = Group("Carriage A");
			var b = Group("Carriage B");
			// Each area is a 10-unit cube, so the three cover z -5..5, 15..25 and 19..29.
			Area(Vector3.zero, (a, CullingOptions.Show));
			Area(new Vector3(0, 0, 20), (a, CullingOptions.AlwaysHide), (b, CullingOptions.Show));
			Area(new Vector3(0, 0, 24), (b, CullingOptions.AlwaysHide));
			Go();
			Func<CullingGroup_Manual, bool> shown = g => g.GetComponentsInChildren<MeshRenderer>().All(r => r.enabled);
			Func<Vector3, (bool, bool)> from = p => { cam.transform.position = p; Engine.Frame(); return (shown(a), shown(b)); };
			Assert.Equal((true, false), from(Vector3.zero));
			// At z 17 only the middle area applies: A is hidden and B is shown.
			Assert.Equal((false, true), from(new Vector3(0, 0, 17)));
			// At z 22 both the middle and the last areas apply. B is shown by one and hidden by
			// the other, and it ends up hidden.
			Assert.Equal((false, false), from(new Vector3(0, 0, 22)));  // hidden by one of the two areas it is in
			// Outside every area nothing changes, so both stay as z 22 left them.
			Assert.Equal((false, false), from(new Vector3(0, 0, 100)));  // outside every area: left as it was
		}

		/// <summary>
		/// A group with two child meshes, so shown means both are enabled.
		/// </summary>
		CullingGroup_Manual Group(string name)
		{
			var g = M(name).AddComponent<CullingGroup_Manual>();
			for (int i = 0; i < 2; i++) M("Mesh", parent: g.transform).AddComponent<MeshRenderer>();
			return g;
		}

		CullingArea_Manual Area(Vector3 at, params (CullingGroup_Manual g, CullingOptions o)[] groups)
		{
			var area = M("Area", position: at).AddComponent<CullingArea_Manual>();
			// Scale sets the area's extent: 10 gives ±5 around at.
			area.transform.localScale = new Vector3(10, 10, 10);
			// Each tuple pairs a group with what this area does to it.
			area.groupsList = groups.Select(x => new CullingAreaGroupSettings { script = x.g, cullingOptions = x.o }).ToList();
			return area;
		}

		// Blinking.
		[Fact]
		public void AHeadBlinksOutAfterItsDelayThenIsRemoved()
		{
			// The first blink-out is due at StartBlinkOutAfter plus VisibleTimeStart, 1 + 0.5 =
			// 1.5 s. The head is gone by about 3.2 to 3.6 s.
			var head = M("Head").AddComponent<BlinkOutHead>();
			head.StartBlinkOutAfter = 1;
			head.BlinkTime = 2;
			head.VisibleTimeStart = 0.5f;
			head.VisibleTimeEnd = head.InvisibleTimeStart = 0.25f;
			head.InvisibleTimeEnd = 0.5f;
			var mesh = M("Mesh", parent: head.transform).AddComponent<MeshRenderer>();
			var light = M("Halo", parent: head.transform).AddComponent<Light>();
			var blood = M("Blood", parent: head.transform);
			var emitter = blood.AddComponent<ParticleEmitter>();
			var drops = blood.AddComponent<ParticleRenderer>();
			Go();
			var shown = new List<(float t, bool on)>();
			// Steps in 0.02 s frames until the head is removed or 5 s have passed.
			while (head && Time.time < 5)
			{
				Engine.Frame(0.02f);
				// The mesh, halo, emitter and particle renderer switch on and off together.
				Assert.True(mesh.enabled == light.enabled && mesh.enabled == emitter.emit && mesh.enabled == drops.enabled);
				shown.Add((Time.time, mesh.enabled));
			}
			Assert.All(shown.Where(s => s.t < 1.49f), s => Assert.True(s.on));
			// The times at which the head went from shown to hidden.
			var hides = shown.Zip(shown.Skip(1), (p, q) => p.on && !q.on ? q.t : -1).Where(t => t > 0).ToList();
			Assert.InRange(hides.Count, 2, 4);
			Assert.Equal(1.5f, hides[0], 1);
			Assert.InRange(Time.time, 3.2f, 3.6f);
			Assert.False(head);
		}

		[Fact]
		public void ATestMeshIsHiddenForItsFramesAfterItsFramesOn()
		{
			var mesh = M("Mesh").AddComponent<MeshRenderer>();
			var blink = mesh.gameObject.AddComponent<MeshBlinkTest>();
			blink.TurnOffTimer = 3;
			blink.TurnOffDuration = 2;
			Go();
			var seen = new List<bool>();
			for (int i = 0; i < 12; i++) { Engine.Frame(); seen.Add(mesh.enabled); }
			// Three frames shown, two hidden, then four shown, two hidden, and on again.
			Assert.Equal(new[] { true, true, true, false, false, true, true, true, true, false, false, true }, seen);
		}

		[Fact]
		public void TheTilesAreRenderedOnceAtStartPointFilteredAndAgainWhileAsked()
		{
			var tiles = M("Tiles").AddComponent<SmartTilesRenderer>();
			tiles.mask = new ProceduralMaterial();
			tiles.mask.SetTexture("_MainTex", new Texture2D());
			// Built with Make directly, so these are not queued in made.
			var procam = Make("ProCam", parent: tiles.transform);
			procam.AddComponent<Camera>().targetTexture = new RenderTexture();
			var tile = Make("Tile", parent: procam.transform).AddComponent<MeshRenderer>();
			tile.sharedMaterial = new Material((Shader)null);
			tile.sharedMaterial.SetTexture("_MainTex", new Texture2D());
			Go();
			Engine.Frame();
			Assert.Equal(FilterMode.Point, tiles.mask.GetTexture("_MainTex").filterMode);
			Assert.Equal(FilterMode.Point, tile.sharedMaterial.GetTexture("_MainTex").filterMode);
			Assert.True(procam.camera.targetTexture.useMipMap);
			// After the first render the camera and the tile are both inactive.
			Assert.False(procam.active || tile.gameObject.active);
			// A filter mode changed afterwards stays as set, because nothing re-renders.
			tile.sharedMaterial.GetTexture("_MainTex").filterMode = FilterMode.Bilinear;
			Engine.Frame();
			Assert.Equal(FilterMode.Bilinear, tile.sharedMaterial.GetTexture("_MainTex").filterMode);
			// Setting update renders again and forces point filtering back.
			tiles.update = true;
			Engine.Frame();
			Assert.Equal(FilterMode.Point, tile.sharedMaterial.GetTexture("_MainTex").filterMode);
			Assert.False(procam.active);
		}

		// Gizmos.
		[Fact]
		public void TheEditorGizmosFollowTheirObjectsAndTheCubeNeedsTheEditor()
		{
			// Some gizmo scripts check this flag; see the box built after it is cleared below.
			Application.isEditor = true;
			var cube = M("Box", position: new Vector3(1, 2, 3));
			cube.AddComponent<BoxCollider>().size = new Vector3(2, 3, 4);
			cube.AddComponent<DrawWireframeCubeInEditor>();
			var ball = M("Ball", position: new Vector3(5, 0, 0)).AddComponent<DrawWireframeSphereInEditor>();
			ball.radius = 2;
			var area = M("Area", position: new Vector3(0, 0, 10)).AddComponent<CullingArea_Manual>();
			area.transform.localScale = new Vector3(10, 5, 20);
			area.gizmoColor = Red;
			Go();
			Engine.Frame();
			Func<List<(string, Vector3, Vector3, Color)>> draw = () => { Gizmos.drawn.Clear(); Engine.DrawGizmos(); return Gizmos.drawn.ToList(); };
			Assert.Equal(new[]
			{
				("WireCube", new Vector3(1, 2, 3), new Vector3(2, 3, 4), Color.green),
				("WireSphere", new Vector3(5, 0, 0), Vector3.one * 2, Color.magenta),
				("Cube", new Vector3(0, 0, 10), new Vector3(10, 5, 20), new Color(1, 0, 0, 0.5f)),
			}, draw());
			cube.transform.position = new Vector3(1, 2, 13);
			ball.transform.position = Vector3.zero;
			Engine.Frame();
			// The next draw follows the new positions, so gizmos are drawn from current
			// transforms.
			Assert.Equal(new[] { new Vector3(1, 2, 13), Vector3.zero }, draw().Take(2).Select(d => d.Item2));

			Application.isEditor = false;  // a build: the cube measures no collider, so it draws nothing
			var built = M("Built box");
			built.AddComponent<BoxCollider>();
			built.AddComponent<DrawWireframeCubeInEditor>();
			Go();
			Engine.Frame();
			// Only the first box still draws a wire cube; the box built outside the editor adds
			// none.
			Assert.Single(draw(), d => d.Item1 == "WireCube");
		}

		SoundSource Sound(string name)
		{
			// One source on the sound's own object. Automatic cycling is off, so it plays only
			// when a script starts it.
			var ss = M(name).AddComponent<SoundSource>();
			ss.sources = new[] { Source(name, ss.gameObject) };
			ss.cycleAutomaticly = false;
			return ss;
		}

	}
}
