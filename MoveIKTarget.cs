using UnityEngine;

/// <summary>
/// Sits on the player's reach target (PlayerStatus.ReachTarget), the transform that MyIKSolver
/// reaches the arm toward. TargetPosition puts it onto the door knob or weak point reached for.
/// </summary>
public class MoveIKTarget : MonoBehaviour {

	public void TargetPosition(Vector3 position) {
		transform.position = position;
	}
}
