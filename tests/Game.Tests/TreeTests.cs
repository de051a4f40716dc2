using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class TreeTests : EnemyScene
	{
		[Theory]
		[InlineData(EnemyTypeID.jude)]
		[InlineData(EnemyTypeID.veltetra)]
		[InlineData(EnemyTypeID.rebeca)]
		[InlineData(EnemyTypeID.synelia)]
		public void Smoke(EnemyTypeID type)
		{
			GameObject player = Player(), e = Enemy(type, new Vector3(0, 0, 5));
			e.GetComponent<EnemyStatus>().StartWithoutBT = false;
			if (type == EnemyTypeID.jude) { e.GetComponent<EnemyRandomWalk>().SymetricalOnAxis = AxisID.xPositive; PathPoints(type, new Vector3(-3, 0, 8), new Vector3(3, 0, 8), new Vector3(-3, 0, 2), new Vector3(3, 0, 2)); }
			if (type == EnemyTypeID.synelia) { var w = Make("Wall", "SyneliaWall", null, new Vector3(0, 0, 15)); w.AddComponent<BoxCollider>(); Load(w, e.GetComponent<EnemyStatus>().SyneliaDestination.gameObject); }
			Load(player, e);
			Engine.Run(1f);
			foreach (var l in Debug.logs) System.Console.WriteLine(type + ": " + l);
		}
	}
}
