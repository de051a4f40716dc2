using UnityEngine;
using System.Collections;

public class EnemyHealth : MonoBehaviour {

    public bool TestBlink;

	public int MaxDamage = 3;
    public float MaxNeckDamage = 1f;
    public float MaxBackDamage = 3f;
    public float MaxFrontDamage = 10f;
    public float DieTime = 5f;
	public bool BlinkOutOnDie = true;
	public float BlinkTime = 10f;			// how many time does it take to go from VisibleAt/InvisibleAt to visibleAfter/InvisibleAfter
	public float VisibleTimeStart = 1;		// the shortest time the enemy is visible for to make him follow the player
	public float VisibleTimeEnd = 0.5f;		// the longest time the enemy is visible for to make him follow the player
	public float InvisibleTimeStart = 0.5f;	// the shortest time the enemy is invisible for
	public float InvisibleTimeEnd = 1f;		// the longest time the enemy is invisible for
	private float _t = 0;
	private float _v = 0;
	private float _i = 0;

	private int _damage = 0;
    private int _neckDamage = 0;
    private int _backDamage = 0;
    private int _frontDamage = 0;

    private bool _isDieing = false;
    private bool _isBeingDestroyed = false;

	private bool _isInBlink = false;
	private bool _canBlink = false;

	void FixedUpdate()
	{
		if(_canBlink)		// change this bool to whenever you want him to start blinking
		{
			if(_t < BlinkTime)
			{
				// Lerp factor runs from 0 to 1 over BlinkTime, so visible and invisible spans
				// drift from their Start to End values; e.g. at _t = 5 of 10, visible is 0.75 and
				// invisible is 0.75.
				_v = Mathf.Lerp(VisibleTimeStart, VisibleTimeEnd, _t/BlinkTime);	// start and end vals for visibleAfter
				_i = Mathf.Lerp(InvisibleTimeStart, InvisibleTimeEnd, _t/BlinkTime);	// start and end vals for invisibleAfter
				// Only one Blink coroutine runs at a time, so a new cycle starts only after the
				// previous one finishes.
				if(!_isInBlink)
				{
					StartCoroutine(Blink(_v, _i));
				}
				// Uses fixedDeltaTime because this runs in FixedUpdate; slow motion shrinks it, so
				// blinking slows with it.
				_t += Time.fixedDeltaTime;
			}
			else
			{
				// Guard keeps DestroyEnemy from being started again on every later physics step.
				if(!_isBeingDestroyed)
				{
					StartCoroutine(DestroyEnemy());
				}
			}
		}
		else if(TestBlink)	// bool for test purposes
		{
			_t = 0;			// reset timer
			_canBlink = true;
		}
	}

    public void TakeDamage()
    {
        _damage++;
        GetComponent<EnemyStatus>().SendTakeDamageEvent();
    }

    /// <summary>
    /// A part stops counting once its own limit is reached; every counted hit also raises the total
    /// checked by IsDead.
    /// </summary>
    public void TakePartDamage(EnemyBodyPart partId)
    {
		if(partId == EnemyBodyPart.neck && _neckDamage < MaxNeckDamage) 
        {		
			_damage++;
			_neckDamage++;
            GetComponent<EnemyStatus>().SendTakeDamageEvent();
		} 
        else if(partId == EnemyBodyPart.back && _backDamage < MaxBackDamage)
        {
            _damage++;
            _backDamage++;
            GetComponent<EnemyStatus>().SendTakeDamageEvent();
            // Only reachable when MaxBackDamage is above 6, since the branch requires _backDamage
            // below the limit before incrementing.
            if (GetComponent<EnemyStatus>().EnemyType == EnemyTypeID.rebeca && _backDamage > 5)
            {
                GetComponent<EnemyStatus>().SetStabed3TimesThrown(1);
            }
            // The hit that reaches the back limit throws the player off and swaps textures,
            // keeping the tummy texture if the front limit was reached first.
            if (_backDamage >= MaxBackDamage)
            {
                GetComponent<EnemyStatus>().ClimbOff();
                if(_frontDamage >= MaxFrontDamage)
                    GetComponent<EnemyChangeTexture>().ChangeTexture(true, true);
                else
                    GetComponent<EnemyChangeTexture>().ChangeTexture(false, true);
            }
        }
        else if(partId == EnemyBodyPart.back && _backDamage >= MaxBackDamage)
        {
            GetComponent<EnemyStatus>().ClimbOff();
        }
        else if(partId == EnemyBodyPart.front && _frontDamage < MaxFrontDamage)
        {
            _damage++;
            _frontDamage++;
            GetComponent<EnemyStatus>().SendTakeDamageEvent();
            GetComponent<EnemyStatus>().StartStabedAnimation();
            if (_frontDamage >= MaxFrontDamage)
            {
                if (_backDamage >= MaxBackDamage)
                    GetComponent<EnemyChangeTexture>().ChangeTexture(true, true);
                else
                    GetComponent<EnemyChangeTexture>().ChangeTexture(true, false);
            }
        }
    }

    public bool IsDead()
    {
        if(_damage >= MaxDamage)
			return true;
		return false;
    }

    public void StartDie()
    {
		if(!_isDieing)
			StartCoroutine(Die());
    }

    /// <summary>
    /// Blinking begins DieTime seconds after dying starts; the flag stops StartDie from running
    /// this twice.
    /// </summary>
    IEnumerator Die()
    {
		_isDieing = true;
		yield return new WaitForSeconds(DieTime);
		_canBlink = true;	// start blinking
		_t = 0;			// reset timer
	}
	
	IEnumerator Blink(float visible, float invisible)
	{
		_isInBlink = true;
		yield return new WaitForSeconds(visible);	
		GetComponent<EnemyStatus>().MeshVisibility(false, true, true);	// turn off visibility
		yield return new WaitForSeconds(invisible);
		GetComponent<EnemyStatus>().MeshVisibility(true, true, true);		// turn on visibility
		_isInBlink = false;
	}

	IEnumerator DestroyEnemy()
	{
		_isBeingDestroyed = true;
		// Waits one last visible span before removing the object.
		yield return new WaitForSeconds(VisibleTimeEnd);	// wait for shortest enemy visibility time
		Destroy(transform.gameObject);						// destroy
	}
}
