/*
 * Responds to the player's stabs on an enemy and runs the stun and throw-back timers around them.
 * SetPlayerStatus subscribes PlayerStabListener to StabEvent, and UnsubscribeEvents removes it.
 * Each stab that counts marks stabTriggerIsStabed, deals damage to the part set by StartStabCount
 * until the count reaches TakeDamageAfterTimesHit and then calls ClimbOff, and restarts StabDelay,
 * which clears the mark later. Stun, StabDelay and ThrowBackAfter are started by name so the
 * matching StopCoroutine calls can cancel them.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class EnemyStab : MonoBehaviour
{
	public float StabDelayAmount = 0.5f;

	public float StunCoolDownTime = 1;
	public int StunLength = 3;

    public float ThrowBackAfterStab = 2f;

	private EnemyStatus _enemyStatus;
	private PlayerStatus _playerStatus;
	private bool _stabDelayRunning;
	private int _stabCount;
	private bool _startStabeCount;
	private string _part = string.Empty;
	private bool _throwBackIsRunning;
	private float _damage;
	
	void Update ()
	{
        // Handles a throw-back deferred by ThrowBackAfter: it fires on the first frame the punch
        // animation is no longer playing.
        if ( _enemyStatus.Flags[(int)EnemyFlagsID.gassThrowBackAfter] && !_enemyStatus.IsPunchAnimationPlaying())
        {
            _enemyStatus.Flags[(int)EnemyFlagsID.gassThrowBackAfter] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.gassThrowBack] = true;
            _enemyStatus.AIUpdate();
        }
	}
	
	public void SetEnemyStatus ( EnemyStatus es ) {
        _enemyStatus = es;
    }

    public void SetPlayerStatus(PlayerStatus ps)
    {
        _playerStatus = ps;
        // Each call adds one handler; UnsubscribeEvents removes one.
        _playerStatus.StabEvent += new PlayerStatus.EventHandlerStab(PlayerStabListener);
    }
	
	public int GetStabCount () {
        return _stabCount;
    }
	
	/// <summary>
	/// s selects "back", "neck" or "front", and any other value gives generic damage. d is
	/// truncated to a hit count per stab: 2.7 gives 2 hits, and anything below 1 gives none.
	/// </summary>
	public void StartStabCount ( bool v, string s, float d){
		_startStabeCount = v;
		_part = s;
        _damage = d;
    }
	
	public void SetStabCount ( int v ) {
        _stabCount = v;
    }

    public void StartStun ()
	{
        // A stun already in progress is not restarted.
        if (!_enemyStatus.Flags[(int)EnemyFlagsID.isStuned])
        {
            StartCoroutine("Stun");
        }
    }

    public void UnStun()
    {
        StopCoroutine("Stun");
        // Ending a stun early still runs the cooldown, so isActive comes back only after
        // StunCoolDownTime.
        StartCoroutine(StunCoolDown());
        _enemyStatus.Flags[(int)EnemyFlagsID.isStuned] = false;
        _enemyStatus.Flags[(int)EnemyFlagsID.stabTriggerIsStabed] = false;
    }

    public void StopStabDelay ()
	{
        _stabDelayRunning = false;
        StopCoroutine("StabDelay");
		_enemyStatus.Flags[(int)EnemyFlagsID.stabTriggerIsStabed] = false;
	}
	
	public bool StabDelayRunning() {
        return _stabDelayRunning;
    }

    public void UnsubscribeEvents()
    {
        _playerStatus.StabEvent -= new PlayerStatus.EventHandlerStab(this.PlayerStabListener);
    }

    public void StartThrowBack()
    {
        // Keeps a single throw-back timer running at a time.
        if (!_throwBackIsRunning)
        {
            StartCoroutine("ThrowBackAfter");   
        }
    }

    public void StopThrowBack()
    {
        StopCoroutine("ThrowBackAfter");
        _enemyStatus.Flags[(int)EnemyFlagsID.gassThrowBack] = false;
        _enemyStatus.Flags[(int)EnemyFlagsID.gassThrowBackAfter] = false;
        _throwBackIsRunning = false;
    }

    private IEnumerator ThrowBackAfter ()
    {
        _throwBackIsRunning = true;
        yield return new WaitForSeconds(ThrowBackAfterStab);
        
        if (!_enemyStatus.IsPunchAnimationPlaying())
        {
            _enemyStatus.Flags[(int)EnemyFlagsID.gassThrowBack] = true;
            _enemyStatus.AIUpdate();
        }
        else
        {
            _enemyStatus.Flags[(int)EnemyFlagsID.gassThrowBackAfter] = true;
        }

        _throwBackIsRunning = false;
    }

    private void PlayerStabListener()
    {
        if(_enemyStatus.InPlayerFieldOfvision() || _enemyStatus.Flags[(int)EnemyFlagsID.awaitPlayer]) { 

            _enemyStatus.Flags[(int)EnemyFlagsID.stabTriggerIsStabed] = true;
           
			if (_startStabeCount && !_enemyStatus.Flags[(int)EnemyFlagsID.killAnimationIsPlaying]) {
                _enemyStatus.ResetShakeOff();
				// With TakeDamageAfterTimesHit 3, stabs at counts 0, 1 and 2 deal damage and the
				// fourth calls ClimbOff; the count keeps rising after that.
				if(_stabCount < _enemyStatus.TakeDamageAfterTimesHit) {
					for(int i = 0; i < (int)_damage; i++ ) {
						switch (_part) {
							case "back":
								_enemyStatus.TakePartDamage(EnemyBodyPart.back);
                                if (_enemyStatus.EnemyType == EnemyTypeID.veltetra || _enemyStatus.EnemyType == EnemyTypeID.rebeca)
                                {
                                    transform.GetComponent<VeltetraBleed>().AddBloodEffect();
                                }
                                break;

							case "neck":
								_enemyStatus.TakePartDamage(EnemyBodyPart.neck);

                                if (_enemyStatus.EnemyType == EnemyTypeID.veltetra)
                                {
                                    transform.GetComponent<VeltetraBleed>().AddBloodEffect();
                                }
								break;
							case "front":
								_enemyStatus.TakePartDamage(EnemyBodyPart.front);
                                if (_enemyStatus.EnemyType == EnemyTypeID.veltetra)
                                {
                                    transform.GetComponent<VeltetraBleed>().AddBloodEffect();
                                } else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca)
                                {
                                    GetComponent<TummyBleed>().AddBloodEffect();
                                }
								break;
							default:
								_enemyStatus.TakeDamage();
                                if (_enemyStatus.EnemyType == EnemyTypeID.veltetra)
                                {
                                    transform.GetComponent<VeltetraBleed>().AddBloodEffect();
                                }
                                else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca)
                                {
                                    GetComponent<TummyBleed>().AddBloodEffect();
                                }
								break;
						}
					}
				} else {
					_enemyStatus.ClimbOff();
				}
				_stabCount++;
			}

            // Restarting StabDelay measures the window from the latest stab.
            if (_stabDelayRunning)
            {
                _stabDelayRunning = false;
                StopCoroutine("StabDelay");
            }

            StartCoroutine("StabDelay");
            _enemyStatus.AIUpdate();
        }
    }

	private IEnumerator Stun ()
	{
		// isActive stays off for StunLength plus StunCoolDownTime; the defaults give 3 + 1 = 4
		// seconds.
		_enemyStatus.Flags[(int)EnemyFlagsID.isActive] = false;
		_enemyStatus.Flags[(int)EnemyFlagsID.isStuned] = true;
        _enemyStatus.Flags[(int)EnemyFlagsID.canMove] = false;
		
		yield return new WaitForSeconds(StunLength);
		
		StartCoroutine(StunCoolDown());
		_enemyStatus.Flags[(int)EnemyFlagsID.isStuned] = false;
	}
	
	private IEnumerator StabDelay ()
	{
		_stabDelayRunning = true;
		
		yield return new WaitForSeconds(StabDelayAmount);
		
		_enemyStatus.Flags[(int)EnemyFlagsID.stabTriggerIsStabed] = false;
		_stabDelayRunning = false;
	}

	private IEnumerator StunCoolDown ()
	{
		yield return new WaitForSeconds(StunCoolDownTime);
		
		_enemyStatus.Flags[(int)EnemyFlagsID.isActive] = true;
	}
}
