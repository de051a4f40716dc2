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
		Tree TreeOf(GameObject e)
		{
			return (Tree)typeof(BTImplementation).GetField("_thisTree", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(e.GetComponent<BTImplementation>());
		}

		// Runs a second of 5 ms frames, counting the tree's ticks.
		int TicksInASecond()
		{
			Engine.Frame();
			Tree tree = TreeOf(enemy);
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
			Assert.Equal(40f, TreeOf(enemy).Frequency);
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
			Tree tree = TreeOf(enemy);
			int id = (int)BLBehaviourLibrary.ActionType.New_action;
			Assert.Equal(BehaveResult.Failure, tree.TickAgent(enemy.GetComponent<BTImplementation>(), id, true, tree, string.Empty, 0f, null));
			Assert.Contains("Unhandled tick with ID: " + id, string.Join("\n", Debug.logs));
		}

		[Fact]
		public void SyneliasTreeStandsHerStillAndOpensHerWall()
		{
			GameObject wall = Make("Wall", "SyneliaWall", null, new Vector3(0, 0, 10));
			wall.AddComponent<BoxCollider>();
			Scene(EnemyTypeID.synelia, wall);
			Load(status.SyneliaDestination.gameObject);
			// Root sequence 12: 11 (not on the other side: Idle), 13, 17, 0 (not grabbing: CanPassWall), 5.
			Set(EnemyFlagIDS.isMoving, true);

			Engine.Frame();
			for (int i = 0; i < 60; i++) { Engine.Frame(); System.Console.WriteLine("DBG " + TreeOf(enemy).LastTickedAction + " " + wall.collider.isTrigger); }
			Assert.InRange(TicksInASecond(), 36, 41);
			Assert.False(Flag(EnemyFlagIDS.isMoving));
			Assert.True(wall.collider.isTrigger);
		}
	}
}
