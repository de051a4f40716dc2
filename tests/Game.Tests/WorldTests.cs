using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Issue 11, items 4-7: sound, the train ride and hell, lighting, culling and blinking, editor helpers.</summary>
	public class WorldTests : Scene
	{
		readonly List<GameObject> made = new List<GameObject>();

		GameObject M(string name, string tag = "Untagged", Transform parent = null, Vector3 position = default(Vector3))
		{
			var g = Make(name, tag, parent, position);
			made.Add(g);
			return g;
		}

		void Go() { Activate(made.ToArray()); made.Clear(); }

		static AudioClip Clip(string name, float seconds = 1f, float level = 0f)
		{
			var c = AudioClip.Create(name, (int)(44100 * seconds), 1, 44100, false);
			if (level != 0) c.SetData(Enumerable.Repeat(level, c.samples).ToArray(), 0);
			return c;
		}

		AudioSource Source(string name, GameObject on = null, float seconds = 1f)
		{
			var a = (on ?? M(name)).AddComponent<AudioSource>();
			a.clip = Clip(name, seconds);
			return a;
		}

		/// <summary>The player as the triggers meet her: tagged, with a controller.</summary>
		GameObject Player(Vector3 at)
		{
			var p = M("Player", "Player", position: at);
			p.AddComponent<CharacterController>();
			return p;
		}

		GameObject Zone(string name, Vector3 at, float size = 2)
		{
			var z = M(name, position: at);
			var box = z.AddComponent<BoxCollider>();
			box.size = Vector3.one * size;
			box.isTrigger = true;
			return z;
		}

		static void Tap(string button) { Input.Set(button, true); Engine.Frame(0.05f); Input.Set(button, false); }

		// Item 4: the audio engine.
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
			Engine.Run(0.45f, 0.05f);
			Assert.DoesNotContain(ss.sources, s => s.isPlaying);
			var played = new List<int>();
			for (int i = 0; i < 4; i++)
			{
				Engine.Run(i == 0 ? 0.05f : 1f, 0.05f);
				played.Add(Array.FindIndex(ss.sources, s => s.isPlaying && s.time < 0.06f));
			}
			Assert.Equal(new[] { 1, 2, 0, 1 }, played);  // the index steps before each play, from initialIndex 0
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
				ss.minIndexStep = ss.maxIndexStep = 3;  // a full turn: the first play is the random first source
				ss.cycleAutomaticly = false;
			}
			var all = made.Select(g => g.GetComponent<SoundSource>()).Where(s => s != null).ToList();
			Go();
			Engine.Frame();
			foreach (var ss in all)
			{
				SoundSource.TryPlay(ss);
				picks.Add(Array.FindIndex(ss.sources, s => s.isPlaying));
			}
			Assert.Equal(new[] { 0, 1, 2 }, picks.OrderBy(i => i));
		}

		// Item 4: ducking.
		[Fact]
		public void ATriggeredSoundDucksTheListenersAndTheyComeBackOverTheirRelease()
		{
			var trigger = Source("Scream").gameObject.AddComponent<AudioTrigger>();
			trigger.VolumeTrigger = trigger.lowcuttrigger = trigger.pitchdownTrigger = trigger.pitchupTrigger = true;
			var down = Source("Music");
			var l1 = down.gameObject.AddComponent<AudioTriggerListener>();
			l1.volumelisten = l1.pitchdownlisten = l1.lowcutlisten = true;
			var filter = down.gameObject.AddComponent<AudioLowPassFilter>();
			var up = Source("Wind");
			up.gameObject.AddComponent<AudioTriggerListener>().pitchuplisten = true;
			var deaf = Source("Steps");
			deaf.gameObject.AddComponent<AudioTriggerListener>();
			Go();
			Engine.Frame(0.05f);
			Assert.Equal(10000, filter.cutoffFrequency);

			trigger.audio.Play();
			Engine.Frame(0.05f);
			Assert.Equal((0.2f, 1.5f, 500f), (down.volume, down.pitch, filter.cutoffFrequency));
			Assert.Equal(0.5f, up.pitch);
			Assert.Equal((1f, 1f), (deaf.volume, deaf.pitch));
			var pitches = new List<float>();
			for (int i = 0; i < 20; i++) { Engine.Frame(0.05f); pitches.Add(down.pitch); }
			Assert.Equal(0.6f, down.volume, 2);
			Assert.Equal(1.25f, down.pitch, 2);
			Assert.Equal(0.75f, up.pitch, 2);
			Assert.Equal(5250f, filter.cutoffFrequency, 0);
			Engine.Run(1.1f, 0.05f);
			Assert.Equal((1f, 1f, 1f, 10000f), (down.volume, down.pitch, up.pitch, filter.cutoffFrequency));
			Assert.True(pitches.Zip(pitches.Skip(1), (a, b) => b <= a).All(x => x), "the pitch comes back without swinging");
		}

		// Item 4: scream zones.
		[Fact]
		public void AScreamZoneSpawnsScreamsWhileThePlayerIsInIt()
		{
			var player = Player(new Vector3(0, 0, -10));
			var clips = new[] { Source("Scream 1"), Source("Scream 2", seconds: 0.5f) }.Select(s => s.gameObject).ToArray();
			var spawners = new List<ScreamingSounds>();
			for (int i = 0; i < 2; i++)
			{
				var s = M("Spawner " + i).AddComponent<ScreamingSounds>();
				s.ScreamSounds = M("Ghost sound " + i);
				s.ScreamSounds.AddComponent<AudioSource>();
				s.ScreamSoundsAudio = clips;
				s.enabled = false;
				spawners.Add(s);
			}
			var zone = Zone("Scream zone", Vector3.zero, 4).AddComponent<AudioTrigger_renamed>();
			zone.ScreamSoundsSpawner = spawners[0].gameObject;
			zone.ScreamSoundsSpawner2 = spawners[1].gameObject;
			Go();
			Engine.Run(1f);
			Assert.All(spawners, s => Assert.Equal(0, s.transform.childCount));

			player.transform.position = Vector3.zero;
			Engine.Run(0.1f);
			foreach (var s in spawners)
			{
				Assert.True(s.enabled);
				Assert.True(s.ScreamSounds.audio.isPlaying);
				Assert.Contains(s.ScreamSounds.audio.clip, clips.Select(c => c.audio.clip));
				Assert.Equal(1, s.transform.childCount);
			}
			Engine.Run(2.05f);
			Assert.All(spawners, s => Assert.Equal(2, s.transform.childCount));

			player.transform.position = new Vector3(0, 0, -10);
			Engine.Run(0.1f);
			Engine.Run(3f);
			foreach (var s in spawners)
			{
				Assert.False(s.enabled);
				Assert.False(s.ScreamSounds.audio.isPlaying);
				Assert.Equal(2, s.transform.childCount);
			}
		}

		// Item 4: the low-pass button.
		[Fact]
		public void TheLowPassCutoffDropsWhileItsButtonIsHeldAndRisesBackAfter()
		{
			var g = M("Radio");
			var filter = g.AddComponent<AudioLowPassFilter>();
			var cut = g.AddComponent<ChangeCutOff>();
			cut.TheTime = 1;
			cut.SoundEvent = M("Click").AddComponent<SoundSource>();
			cut.SoundEvent.sources = new[] { Source("click", cut.SoundEvent.gameObject) };
			cut.SoundEvent.cycleAutomaticly = false;
			Go();
			Engine.Run(0.5f, 0.05f);
			Assert.Equal(5000, filter.cutoffFrequency);

			Input.Set("Sound", true);
			Engine.Run(0.3f, 0.05f);
			Assert.Equal(100, filter.cutoffFrequency);
			Assert.True(cut.SoundEvent.sources[0].isPlaying);
			Input.Set("Sound", false);
			Engine.Run(0.5f, 0.05f);
			Assert.Equal(1325, filter.cutoffFrequency, 0);
			Engine.Run(2f, 0.05f);
			Assert.InRange(filter.cutoffFrequency, 4500, 5000);
		}

		// Item 4: the level meter.
		[Fact]
		public void TheAudioMeterReadsTheLevelOfWhatPlaysInDecibels()
		{
			var g = M("Meter");
			var a = g.AddComponent<AudioSource>();
			a.clip = Clip("hum", 1, 0.01f);
			var meter = g.AddComponent<AudioMeter>();
			Go();
			a.Play();
			Engine.Frame();
			Assert.Equal(-20, meter.dbValue, 3);
			a.volume = 0.5f;
			Engine.Frame();
			Assert.Equal(-26.02f, meter.dbValue, 2);
		}

		// Item 5: the train ride.
		[Fact]
		public void TheLandscapeLoopsThroughTheTunnelUntilTheHellTriggerThenComesOutOfIt()
		{
			RenderSettings.ambientLight = new Color(0.4f, 0.3f, 0.2f, 1);
			var cam = M("Main Camera", "MainCamera", position: new Vector3(0, 1.6f, 0));
			cam.AddComponent<Camera>();
			var player = Player(Vector3.zero);
			var ceiling = M("LightCeiling", parent: M("Train").transform);
			var near = M("Lamp", parent: ceiling.transform, position: new Vector3(0, 2, 10)).AddComponent<Light>();
			var far = M("Lamp", parent: ceiling.transform, position: new Vector3(0, 2, 100)).AddComponent<Light>();
			var land = M("LandscapeHell");
			var lens = M("HellCamera", parent: M("Pivot", parent: land.transform).transform).AddComponent<Camera>();
			lens.enabled = false;
			var glow = lens.gameObject.AddComponent<GlowEffect>();
			var cube = M("Rock", parent: land.transform);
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
			Func<float> z = () => land.transform.localPosition.z;
			Assert.True(lens.enabled);
			Assert.Equal(20, cube.layer);
			Assert.Equal((50f, 0f), (lens.layerCullDistances[12], lens.layerCullDistances[20]));
			Assert.True(glow.enabled && move.leftLight.enabled && move.rightLight.enabled);
			Assert.True(Playing(move.enteringTunnel));
			Assert.Equal((0.1f, 1f), (near.intensity, far.intensity));
			Assert.Equal(Color.black, RenderSettings.ambientLight);
			Assert.Equal(-2244 + 6 + 9 * 2, z(), 1);  // the first step at full speed, then tunnel speed
			var zs = new List<float>();
			for (int i = 0; i < 140; i++) { Engine.Frame(0.05f); zs.Add(z()); }
			Assert.Equal(1, zs.Zip(zs.Skip(1), (a, b) => b < a).Count(x => x));  // wrapped once from -2000 back to -2244
			Assert.InRange(zs.Min(), -2244, -2240);

			player.transform.position = new Vector3(10, 0, 0);
			Engine.Run(0.1f, 0.05f);
			Assert.False(move.inTunnelLoop);
			Assert.InRange(z(), -362, -355);
			Engine.Run(2f, 0.05f);  // out of the tunnel at -300
			Assert.False(glow.enabled || move.leftLight.enabled || move.rightLight.enabled);
			Assert.True(Playing(move.leavingTunnel));
			Engine.Run(4f, 0.05f);
			Assert.True(z() > 0);
			Assert.Equal(1, near.intensity, 1);
			Assert.Equal(0.4f, RenderSettings.ambientLight.r, 1);
			Assert.Equal(0.2f, RenderSettings.ambientLight.b, 1);
		}

		SoundSource Sound(string name)
		{
			var ss = M(name).AddComponent<SoundSource>();
			ss.sources = new[] { Source(name, ss.gameObject) };
			ss.cycleAutomaticly = false;
			return ss;
		}

		static bool Playing(SoundSource ss) { return ss.sources.Any(s => s.isPlaying); }
	}
}
