/*
 * Reports contacts on one of an enemy's attack colliders to its EnemyStatus, tagged with the punch
 * this collider delivers. Rebeca's punch-2 colliders only report during the matching preparation.
 * SetEnemyStatus must be called before any trigger event.
 */
using UnityEngine;

public class EnemyAttackTrigger : MonoBehaviour {

	public PunchID PunchType;
	public Punch2Id Punch2Type;
	
	private EnemyStatus _enemyStatus;

	// Use this for initialization
	void Start () {
	}

	void OnTriggerEnter(Collider collision) {
		// A normal punch 2 needs PREPARE_TO_CHARGE and a weapon punch 2 needs PREPARE_TO_PUNCH.
		// Every other combination reports unconditionally.
		if (PunchType == PunchID.punch2 && _enemyStatus.EnemyType == EnemyTypeID.rebeca) {
			if ((Punch2Type == Punch2Id.normal && _enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE]) || 
				(Punch2Type == Punch2Id.weapon && _enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_PUNCH])) {
				_enemyStatus.TriggerState(true, PunchType, this.transform);
				_enemyStatus.ActiveAttackTrigger = this.transform;
			}
		} else {
			_enemyStatus.TriggerState(true, PunchType, this.transform);
			_enemyStatus.ActiveAttackTrigger = this.transform;
		}
	}

	/// <summary>
	/// Repeats the Enter logic on each physics step, so a collider that becomes valid while already
	/// overlapping still reports.
	/// </summary>
	void OnTriggerStay(Collider collision) {
		if (PunchType == PunchID.punch2 && _enemyStatus.EnemyType == EnemyTypeID.rebeca) {
			if ((Punch2Type == Punch2Id.normal && _enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE]) || 
				(Punch2Type == Punch2Id.weapon && _enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_PUNCH])) {
				_enemyStatus.TriggerState(true, PunchType, this.transform);
				_enemyStatus.ActiveAttackTrigger = this.transform;
			}
		} else {
			_enemyStatus.TriggerState(true, PunchType, this.transform);
			_enemyStatus.ActiveAttackTrigger = this.transform;
		}
	}

	void OnTriggerExit(Collider collision) {
		// Clears only if this collider reported last, so leaving one trigger does not erase a hit
		// still being reported by another.
		if (_enemyStatus.ActiveAttackTrigger == this.transform) {
			_enemyStatus.TriggerState(false, PunchType, this.transform);
		}
	}
	
	public void SetEnemyStatus(EnemyStatus es) { _enemyStatus = es; }
}
