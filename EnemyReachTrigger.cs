/*
 * A one-shot trigger that starts an encounter. While the linked enemy awaits the player, an
 * entering collider sets the cut-scene flag, detaches the player from any parent, turns them to
 * face this trigger at their own height, and calls ToggleControl and CanNotPassWall.
 */
using UnityEngine;

public class EnemyReachTrigger : MonoBehaviour
{
    public Transform Enemy;

    private Transform _player;
	private PlayerStatus _playerStatus;
	private EnemyStatus _enemyStatus;

	void Start ()
	{
        _player = GameObject.FindGameObjectWithTag("Player").transform;
		_playerStatus = _player.GetComponent<PlayerStatus>();
		_enemyStatus = Enemy.GetComponent<EnemyStatus>();
	}
	
	void OnTriggerEnter ( Collider collision ) {
	
		// awaitPlayer is cleared first, so later entries do nothing until something sets it again.
		if ( _enemyStatus.Flags[(int)EnemyFlagsID.awaitPlayer] ) {
			_enemyStatus.Flags[(int)EnemyFlagsID.awaitPlayer] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.judeIsCutScene] = true;
			_player.parent = null;
			Vector3 temp = transform.position;
			temp.y = _player.position.y;
			_player.LookAt(temp);
			
			_playerStatus.ToggleControl(true, true, false);
			_enemyStatus.CanNotPassWall();
		}
	}
}
