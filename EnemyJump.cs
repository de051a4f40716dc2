/*
 * Keeps enemy flag 42 raised until JumpDelayAmount seconds after the player's latest jump event.
 * SetEnemyStatus and SetPlayerStatus must both be called before any jump, and SetPlayerStatus
 * subscribes the listener.
 */
using UnityEngine;
using System.Collections;

public class EnemyJump : MonoBehaviour {

    public float JumpDelayAmount = 0.5f;

    private EnemyStatus _enemyStatus;
    private PlayerStatus _playerStatus;
    private bool _jumpDelayRunning;
    private Vector3 _playerStartPos;

	// Use this for initialization
	void Start () 
    {
	}

    public void SetEnemyStatus(EnemyStatus es) { _enemyStatus = es; }
    public void SetPlayerStatus(PlayerStatus ps) 
    {
        _playerStatus = ps;
        _playerStatus.JumpEvent += new PlayerStatus.EventHandlerJump(PlayerJumpListener);
    }

    public void UnsubscribeEvents()
    {
        // A new delegate still removes the handler, because C# delegates compare by target and
        // method.
        _playerStatus.JumpEvent -= new PlayerStatus.EventHandlerJump(PlayerJumpListener);
    }

    void PlayerJumpListener()
    {
        _enemyStatus.Flags[42] = true;
        if(_jumpDelayRunning)
        {
            _jumpDelayRunning = false;
            StopCoroutine("JumpDelay");
        }
        // For example, jumps at 0s and 0.3s with a 0.5 delay clear the flag at 0.8s.
        StartCoroutine("JumpDelay");
    }

    IEnumerator JumpDelay()
    {
        _jumpDelayRunning = true;
        yield return new WaitForSeconds(JumpDelayAmount);
        _enemyStatus.Flags[42] = false;
        _jumpDelayRunning = false;
    }
}
