/*
 * A trigger volume that, by TriggerType, sets one readiness flag on the enemy's EnemyStatus when a
 * collider enters and clears it on exit. The grab type also makes the player reach for WeakPoint,
 * and its exit undoes the whole grab. The stab exit also cancels the throw-back and stab-delay
 * timers.
 */
using UnityEngine;

public class EnemyRangeTrigger : MonoBehaviour
{
    public EnemyTriggerTypeID TriggerType;
    public Transform WeakPoint;
    private EnemyStatus _enemyStatus;
    private PlayerStatus _playerStatus;

	void Start () {
	
	}
	
	/// <summary>
	/// The entering collider is not checked, so anything the physics layers let through raises the
	/// flag.
	/// </summary>
	void OnTriggerEnter ( Collider collision ) {

        if (TriggerType == EnemyTriggerTypeID.stunAttackReady)
            _enemyStatus.Flags[(int)EnemyFlagsID.stunAttackReady] = true;

        else if (TriggerType == EnemyTriggerTypeID.grab)
        {
            _enemyStatus.Flags[(int)EnemyFlagsID.readyToGrab] = true;
            _playerStatus.ReachOut(WeakPoint);
        }
        else if (TriggerType == EnemyTriggerTypeID.stab)
            _enemyStatus.Flags[(int)EnemyFlagsID.readyToStab] = true;

        else if (TriggerType == EnemyTriggerTypeID.meleeAttack)
            _enemyStatus.Flags[(int)EnemyFlagsID.meleeAttackReady] = true;
	}
	
	/// <summary>
	/// Exit does more cleanup than enter set up: it also clears climbingOn or stabTriggerIsStabed
	/// and stops timers that may be running.
	/// </summary>
	void OnTriggerExit ( Collider collision ) {

        if (TriggerType == EnemyTriggerTypeID.stunAttackReady)
            _enemyStatus.Flags[(int)EnemyFlagsID.stunAttackReady] = false;

        else if (TriggerType == EnemyTriggerTypeID.grab)
        {
            _enemyStatus.Flags[(int)EnemyFlagsID.readyToGrab] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.climbingOn] = false;
            _playerStatus.transform.GetComponent<MyIKSolver>().SomeTriggerOrEventStop();
            _playerStatus.UnReachOut();
            _enemyStatus.StopShakeOff();
            _enemyStatus.SendGrabedEvent(false);
        }
        else if (TriggerType == EnemyTriggerTypeID.stab)
        {
            _enemyStatus.Flags[(int)EnemyFlagsID.readyToStab] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.stabTriggerIsStabed] = false;
            _enemyStatus.StopThrowBack();
            _enemyStatus.StopStabDelay();
        }
        else if (TriggerType == EnemyTriggerTypeID.meleeAttack)
            _enemyStatus.Flags[(int)EnemyFlagsID.meleeAttackReady] = false;
	}
	
	public void SetEnemyStatus ( EnemyStatus es ) {
        _enemyStatus = es;
    }

    public void SetPlayerStatus(PlayerStatus ps)
    {
        _playerStatus = ps;
    }
}
