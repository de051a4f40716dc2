/*
 * Exercises three game scripts through the scene setups that use them: a signal sender firing
 * delayed receivers, a head-look controller steered by a cursor object, and a train-removal
 * trigger that disables culling groups. Each test builds objects with Make, wakes them with
 * Activate, then steps the engine by frames or seconds and checks the results. Live does both
 * steps in one call, and Alarm builds a sound source whose isPlaying shows whether a signal
 * reached it.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The classes no file held, each through the script that uses it. Reaching (MoveIKTarget), the
	/// knock-down (CameraEffects) and blinding (BlurEffect, InvertColors) are in PlayerTests; the cutscene's terrain
	/// manager (TerrainHellMovement as TerrainMovement) in FrontEndTests.</summary>
	public class MissingClassesTests : Scene
	{
		/// <summary>What holds a SignalSender in a scene: a script with it as an inspector field.</summary>
		public class Lever : MonoBehaviour { public SignalSender signals = new SignalSender(); }

		/// <summary>
		/// Creates a named object at a position, optionally under a parent, activates it and
		/// returns it.
		/// </summary>
		static GameObject Live(string name, Transform parent = null, Vector3 at = default(Vector3))
		{
			var g = Make(name, parent: parent, position: at);
			Activate(g);
			return g;
		}

		/// <summary>
		/// Builds a SoundSource that doesn't cycle by itself, holding one AudioSource with a clip
		/// of 44100 samples at 44100 Hz, one second long. With cycling off, nothing plays until a
		/// signal calls PlayAudio, which the signal test's first (false, false) depends on.
		/// </summary>
		static AudioSource Alarm(string name)
		{
			var ss = Make(name).AddComponent<SoundSource>();
			ss.cycleAutomaticly = false;
			var a = ss.gameObject.AddComponent<AudioSource>();
			a.clip = AudioClip.Create(name, 44100, 1, 44100, false);
			ss.sources = new[] { a };
			Activate(ss.gameObject);
			return a;
		}

		[Fact]
		public void ASignalReachesEachReceiverAfterItsDelayAndOnlyOnceWithOnlyOnce()
		{
			AudioSource bell = Alarm("Bell"), horn = Alarm("Horn");
			var lever = Live("Lever").AddComponent<Lever>();
			lever.signals.receivers.Add(new ReceiverItem { receiver = bell.gameObject, action = "PlayAudio", delay = 1 });
			lever.signals.receivers.Add(new ReceiverItem { receiver = horn.gameObject, action = "PlayAudio", delay = 0.5f });
			lever.signals.onlyOnce = true;
			Engine.Frame();
			// Runs the engine t more seconds in 0.05 s steps and reports whether the bell and the
			// horn are playing. The times add up from the send: 0.45 s hears neither, 0.55 s hears
			// the horn (delay 0.5), and 1.05 s hears both (delay 1).
			Func<float, (bool, bool)> after = t => { Engine.Run(t, 0.05f); return (bell.isPlaying, horn.isPlaying); };
			lever.signals.SendSignals(lever);
			Assert.Equal((false, false), after(0.45f));
			Assert.Equal((false, true), after(0.1f));
			Assert.Equal((true, true), after(0.5f));

			bell.Stop();
			horn.Stop();
			// With onlyOnce still set, a second send reaches no receiver even after 1.5 s.
			// Clearing onlyOnce lets the next send reach both again within 1.05 s.
			lever.signals.SendSignals(lever);
			Assert.Equal((false, false), after(1.5f));
			lever.signals.onlyOnce = false;
			lever.signals.SendSignals(lever);
			Assert.Equal((true, true), after(1.05f));
		}

		[Fact]
		public void TheHeadTurnsTowardTheCursor()
		{
			var mother = Live("Mother");
			var neck = Live("Neck", mother.transform, new Vector3(0, 1.5f, 0));
			var head = Live("Head", neck.transform, new Vector3(0, 1.7f, 0));
			var look = mother.AddComponent<HeadLookController>();
			look.segments = new[] { new BendingSegment { firstTransform = neck.transform, lastTransform = head.transform } };
			var cursor = Make("Cursor", position: new Vector3(5, 1.7f, 5));
			cursor.AddComponent<CursorHit>().headLook = look;
			Activate(cursor);
			// Heading of the head's forward in degrees about y, taken from atan2(x, z): 0 along +z
			// and positive toward +x.
			Func<float> yaw = () => (float)(Math.Atan2(head.transform.forward.x, head.transform.forward.z) * 180 / Math.PI);
			Assert.Equal(0, yaw(), 1);
			Engine.Run(2f);
			Assert.InRange(yaw(), 20, 28);  // 45 degrees to the right, bent by the segment's 0.6
			// Moving the cursor to x = -5 mirrors it, so the expected heading mirrors to the
			// negative range.
			cursor.transform.position = new Vector3(-5, 1.7f, 5);
			Engine.Run(2f);
			Assert.InRange(yaw(), -28, -20);
		}

		[Fact]
		public void RemovingTheTrainDisablesItsCullingGroupsSoTheyNoLongerShowItsMeshes()
		{
			var player = Make("Player", "Player", position: new Vector3(0, 0, -10));
			player.AddComponent<CharacterController>();
			Make("Main Camera", "MainCamera", player.transform, new Vector3(0, 0, -10)).AddComponent<Camera>();
			var train = Make("Train");
			var carriage = Make("Carriage", parent: train.transform).AddComponent<CullingGroup_Manual>();
			var seats = Make("Seats", parent: carriage.transform).AddComponent<MeshRenderer>();
			var extra = Make("Luggage").AddComponent<CullingGroup_Manual>();
			var bags = extra.gameObject.AddComponent<MeshRenderer>();
			var area = Make("Area").AddComponent<CullingArea_Manual>();
			area.transform.localScale = Vector3.one * 100;
			// Both groups are listed with Show, so the area decides whether their renderers are
			// enabled.
			area.groupsList = new[] { carriage, extra }.Select(g => new CullingAreaGroupSettings { script = g, cullingOptions = CullingOptions.Show }).ToList();
			var zone = Make("Train door trigger", position: new Vector3(0, 0, 5));
			zone.AddComponent<BoxCollider>().isTrigger = true;
			var remove = zone.AddComponent<DoorCloseAndTrain>();
			remove.DoorObject = Make("Door");
			remove.TrainToDelete = train;
			remove.AdditionalDelete = new[] { extra.gameObject };
			remove.deleteInRuntime = new string[0];
			remove.vanishMaterial = new Material((Shader)null);
			remove.doorWindow = Make("Window");
			remove.doorWindow.AddComponent<MeshRenderer>();
			remove.dummyTrain = Make("Dummy train");
			Activate(player, player.transform.GetChild(0).gameObject, train, carriage.gameObject, seats.gameObject, extra.gameObject, area.gameObject,
				zone, remove.DoorObject, remove.doorWindow, remove.dummyTrain);
			// Turned off after activation, so the next frame's assertion proves the area turns
			// them back on.
			seats.enabled = bags.enabled = false;
			Engine.Frame();
			Assert.True(seats.enabled && bags.enabled);  // the area shows its groups

			// Stepping into the trigger at z = 5 removes the train. Within one frame the
			// carriage's group and the separately listed luggage group are disabled, and a second
			// later their renderers are still off, so the area no longer re-enables them.
			player.transform.position = new Vector3(0, 0, 5);
			Engine.Frame();
			Assert.False(carriage.enabled || extra.enabled);
			Engine.Run(1f);
			Assert.False(seats.enabled || bags.enabled);
		}
	}
}
