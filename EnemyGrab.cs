/*
 * Handles an enemy's reaction to being grabbed by the player. The listener subscribed to the
 * player's grab event sets inspection and cancels pending throw-back and stab delay on grab, and
 * on release clears climbing state, stab count and grab notifications. A shake-off coroutine
 * detaches the player after a delay. SetEnemyStatus must be called before the event fires, because
 * every path reads _enemyStatus.
 */
using UnityEngine;
using System.Collections;

public class EnemyGrab : MonoBehaviour {

	/// <summary>
	/// Stops StartShakeOff from launching a second coroutine while one is waiting; the coroutine
	/// and the stop paths reset it.
	/// </summary>
	private bool _shakeOffRunning = false;
	private EnemyStatus _enemyStatus;
	private PlayerStatus _playerStatus;
	public Transform WeakPoint;
	public float ShakeOffAfter = 2.0f;
	
	// Use this for initialization
	void Start () {
		
	}

	public void SetEnemyStatus(EnemyStatus es)
	{
		_enemyStatus = es;
	}
	
	public void SetPlayerStatus(PlayerStatus ps)
	{
		_playerStatus = ps;

		_playerStatus.GrabEvent += new PlayerStatus.EventHandlerGrab(PlayerGrabListener);
	}
	
	public void StartShakeOff()
	{
		if (!_shakeOffRunning)
		{
			// Starting by name is what lets StopCoroutine("ShakeOff") cancel it.
			StartCoroutine("ShakeOff");
		
		}
    }
	public void StopShakeOff()
	{
		StopCoroutine("ShakeOff");
		_enemyStatus.Flags[NPFlag.climbingAnim] = false;
		_enemyStatus.Flags[NPFlag.holdFromCollision] = false;
		_shakeOffRunning = false;
	}
	public void UnsubscribeEvents()
	{
	
		_playerStatus.GrabEvent -= new PlayerStatus.EventHandlerGrab(PlayerGrabListener);
		
	}
	void PlayerGrabListener(bool state)
	{
		if (state)
		{
				if (_enemyStatus.Flags[NPFlag.navigation] || _enemyStatus.Flags[NPFlag.gliding] || _enemyStatus.Flags[NPFlag.jump1over2])
				{
				// A jump1over2 enemy reacts even when outside the player's field of vision.
				if (_enemyStatus.InPlayerFieldOfvision() || _enemyStatus.Flags[NPFlag.jump1over2])
				{
					_enemyStatus.Flags[NPFlag.inspection] = state;
						if (_enemyStatus.EnemyType == EnemyTypeID.jude || _enemyStatus.EnemyType == EnemyTypeID.veltetra)
						{
							_enemyStatus.Flags[NPFlag.attack] = false;
						}
					_enemyStatus.StopThrowBack();

					if (state && _enemyStatus.StabDelayRunning())
					    {
							_enemyStatus.StopStabDelay();
						}
				}
			}
		}
		else
		{
			_enemyStatus.Flags[NPFlag.inspection] = state;

			_shakeOffRunning = false;
			StopCoroutine("ShakeOff");
			// Climbing is cleared only when the enemy is grounded.
			if (!_enemyStatus.Flags[NPFlag.onAir])
			{
			_enemyStatus.Flags[NPFlag.climbingAnim] = false;
			_enemyStatus.Flags[NPFlag.holdFromCollision] = false;
			_enemyStatus.ClimbOff();
			}

			_enemyStatus.SetStabCount(0);
			_enemyStatus.SendGrabedEvent(false);
			_enemyStatus.SendJumpedOnEvent(false);
			
		}
	
	}
	IEnumerator ShakeOff()
	{
		_shakeOffRunning = true;
		// With the default 2.0, the player is detached two seconds after StartShakeOff unless a
		// release or StopShakeOff stops it first.
		yield return new WaitForSeconds(ShakeOffAfter);

		_enemyStatus.DeatachPlayer();
		_enemyStatus.Flags[NPFlag.inspection] = false;
		_enemyStatus.Flags[NPFlag.climbingAnim] = true;
		_enemyStatus.Flags[NPFlag.hasConstroledCapsCol] = false;

		_enemyStatus.AIUpdate();
		// Cleared so that a later StartShakeOff can run again.
		_shakeOffRunning = false;
	}

}
