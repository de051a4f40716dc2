using System.Reflection;
using Behave.Runtime;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The trees of Veltetra, Rebeca and Synelia ticked by BTImplementation, and the flag names that meet in EnemyStatus.Flags.</summary>
	public class TreeTests : EnemyScene
	{
		GameObject player, enemy;
		EnemyStatus status;

		bool Flag(EnemyFlagIDS id) { return status.Flags[(int)id]; }
		void Set(EnemyFlagIDS id, bool v) { status.Flags[(int)id] = v; }

		// The player far behind, the enemy of the type at the origin with its tree on.
		void Scene(EnemyTypeID type, params GameObject[] others)
		{
			player = Player(new Vector3(0, 0, -30));
			enemy = Enemy(type);
			status = enemy.GetComponent<EnemyStatus>();
			status.StartWithoutBT = false;
			Load(player);
			Load(others);
			Load(enemy);
		}

		// The tree BTImplementation.Start made (nothing else shows how often it ticks).
		Tree TreeIn(GameObject e)
		{
			return (Tree)typeof(BTImplementation).GetField("_thisTree", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(e.GetComponent<BTImplementation>());
		}

		// Runs a second of 5 ms frames, counting the tree's ticks.
		int TicksInASecond()
		{
			Engine.Frame();
			Tree tree = TreeIn(enemy);
			float last = tree.LastTickTime;
			int ticks = 0;
			Engine.Run(1f, 0.005f, () => { if (tree.LastTickTime != last) { last = tree.LastTickTime; ticks++; } return false; });
			return ticks;
		}

		[Fact]
		public void VeltetrasTreeTicksAtItsFrequencyAndStandsHerStillAfterAChargeStun()
		{
			Scene(EnemyTypeID.veltetra);
			// Her spawn trigger entered, stunned after a charge, moving: root 7 → 5 (IsSpawnTriggerEntered, Spawn) → 42 → 45
			// → 22 → 41 (IsAterChargeStun) → Idle.
			Set(EnemyFlagIDS.isSpawnTriggerEntered, true);
			Set(EnemyFlagIDS.isAfterChargeStun, true);
			Set(EnemyFlagIDS.isMoving, true);

			Assert.InRange(TicksInASecond(), 36, 41);
			Assert.False(Flag(EnemyFlagIDS.isMoving));
		}

		[Fact]
		public void RebecasTreeStandsHerStillAfterAChargeStunAndFailsAnActionWithNoHandler()
		{
			Scene(EnemyTypeID.rebeca);
			// Aggressive, stunned after a charge, moving: root 0 → 10 (IsAgressive, 12 ending in True, 61 → 62 → 63
			// IsAterChargeStun) → Idle.
			Set(EnemyFlagIDS.isAgressive, true);
			Set(EnemyFlagIDS.isAfterChargeStun, true);
			Set(EnemyFlagIDS.isMoving, true);

			Assert.InRange(TicksInASecond(), 36, 41);
			Assert.False(Flag(EnemyFlagIDS.isMoving));

			// New_action (nodes 16, 18) has no TickNew_actionAction: TickAgent falls back to IAgent.Tick, which fails it.
			Tree tree = TreeIn(enemy);
			int id = (int)BLBehaviourLibrary.ActionType.New_action;
			Assert.Equal(BehaveResult.Failure, tree.TickAgent(enemy.GetComponent<BTImplementation>(), id, true, tree, string.Empty, 0f, null));
			Assert.Contains("Unhandled tick with ID: " + id, string.Join("\n", Debug.logs));
		}

		[Fact]
		public void SyneliasTreeTicksAtItsFrequencyAndStandsHerStillWhileNothingHolds()
		{
			// Her wall, which her tree opens and closes (CanPassWall, NoPassWall).
			GameObject wall = Make("Wall", "SyneliaWall", null, new Vector3(0, 0, 10));
			wall.AddComponent<BoxCollider>();
			Scene(EnemyTypeID.synelia, wall);
			Load(status.SyneliaDestination.gameObject);
			Set(EnemyFlagIDS.isMoving, true);

			Assert.InRange(TicksInASecond(), 36, 41);
			Assert.False(Flag(EnemyFlagIDS.isMoving));
			Assert.False(enemy.GetComponent<EnemyRandomWalk>().GetIsActive());
		}
	
		// Jude at the origin (tree on or off) with his grab and stab zones and path points; the player, holding her glass,
		// in both zones in front of him.
		void JudeScene(bool tree)
		{
			player = Player(new Vector3(0, 0, -1.2f));
			enemy = Enemy(EnemyTypeID.jude);
			status = enemy.GetComponent<EnemyStatus>();
			status.StartWithoutBT = !tree;
			enemy.GetComponent<EnemyRandomWalk>().SymetricalOnAxis = AxisID.xPositive;
			RangeTrigger(enemy, EnemyTriggerTypeID.grab, 1.5f);
			RangeTrigger(enemy, EnemyTriggerTypeID.stab, 1.5f);
			PathPoints(EnemyTypeID.jude, new Vector3(-4, 0, 4), new Vector3(4, 0, 4), new Vector3(-4, 0, -4), new Vector3(4, 0, -4));
			Load(player, enemy);
			player.GetComponent<PlayerStatus>().SetIsHoldingGlass(true);
			Engine.Frame();
		}

		[Fact]
		public void JudesTreeReadsTheStabRangeStabAndStunThatTheHelpersSetUnderTheirOwnNames()
		{
			JudeScene(true);
			Engine.Run(1f);
			Assert.True(enemy.GetComponent<EnemyRandomWalk>().GetIsActive());

			// The stab zone (EnemyFlagsID.readyToStab) and EnemyStab's hit (stabTriggerIsStabed) make node 21's IsAtStabRange
			// and IsStabed succeed: Stun plays his stunned clip, and EnemyStab's stun (isStuned) is what IsStunned reads.
			Input.Set("Stab", true);
			Engine.Run(1f, until: () => status.AnimationObject.animation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.judePunched)));
			Assert.True(Flag(EnemyFlagIDS.isStunned));
			float stunned = Time.time;

			// IsStunned succeeding runs node 30: Idle stops his walk, UnStun ends the stun long before StunLength (3 s).
			Engine.Run(1f, until: () => !Flag(EnemyFlagIDS.isStunned));
			Assert.InRange(Time.time - stunned, 0f, 0.5f);
			Assert.False(enemy.GetComponent<EnemyRandomWalk>().GetIsActive());
			Assert.False(Flag(EnemyFlagIDS.isStabed));
		}

		[Fact]
		public void AResetClearsJudesGrabAndStunStopsTheirCoroutinesAndKeepsHisHead()
		{
			JudeScene(false);
			Input.Set("Grab", true);
			Engine.Frame();
			Assert.True(Flag(EnemyFlagIDS.isGrabed));
			status.StartShakeOff();
			status.StartStun();
			Engine.Run(1f);

			status.Reset();
			Assert.False(Flag(EnemyFlagIDS.isGrabed));
			Assert.False(Flag(EnemyFlagIDS.isStunned));
			// His head stays on (EnemyFlags.hasHead, the tree's IsHeadOn): without it no grab would reach the player again and
			// CutHeadOff would never take it off.
			Assert.True(Flag(EnemyFlagIDS.isHeadOn));

			// Stunned anew after the reset: the first stun, had it gone on, would end this one at 3 s; the shake-off at 2 s
			// would have thrown the player off (isClimbingOff).
			Engine.Run(0.5f);
			status.StartStun();
			Engine.Run(2f);
			Assert.True(Flag(EnemyFlagIDS.isStunned));
			Assert.False(Flag(EnemyFlagIDS.isClimbingOff));
		}
	
		[Fact]
		public void RebecasWeaponSwingsRoundHerWhilePreparedToPunchThenStops()
		{
			GameObject weapon = Make("Weapon", "Untagged", null, new Vector3(2, 0, 0));
			Scene(EnemyTypeID.rebeca);
			WeaponImitation swing = weapon.AddComponent<WeaponImitation>();
			swing.EnemyObj = enemy.transform;
			swing.speed = 4f;
			Load(weapon);
			Engine.Frame();
			// Her punch preparation (EnemyStatusFlags.PREPARE_TO_PUNCH, the tree's IsPreparedToPunch).
			Set(EnemyFlagIDS.isPreparedToPunch, true);
			Engine.Run(0.3f);
			Assert.NotEqual(new Vector3(2, 0, 0), weapon.transform.position);
			Assert.InRange(Vector3.Distance(weapon.transform.position, enemy.transform.position), 1.99f, 2.01f);

			// Once its angle passes pi times its distance (2π), it stops the attack.
			Engine.Run(2f, until: () => !Flag(EnemyFlagIDS.isPreparedToPunch));
			Assert.False(Flag(EnemyFlagIDS.isPreparedToPunch));
		}
	}
}
