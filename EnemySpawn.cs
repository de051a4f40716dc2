/*
 * Handles an enemy's visibility, placement and reset. Start hides or shows the child renderers,
 * plus particle renderers and lights when asked. Spawn places the enemy behind the player,
 * sphere-casting to fan out to a clear direction, while SpawnAtPositionBehind uses a fixed
 * transform; both act only while hasSpawned is false. Reset runs StartReset, which clears the
 * EnemyStatus flags, restores per-type defaults and, after half a second, moves the enemy back to
 * where it stood at Start. The status and player references must be set before Start and the spawn
 * calls.
 */
using System.Collections;
using UnityEngine;
using System;

public class EnemySpawn : MonoBehaviour
{
    public bool StartWithoutMesh = true;
	public Transform SpawnPosition;
	/// <summary>
	/// Scales the summed collider widths of player and enemy to get the spawn distance.
	/// </summary>
	public float SpawnDistanceMultiplier;
	
	private PlayerStatus _playerStatus;
	private EnemyStatus _enemyStatus;

	private Transform _player;
	/// <summary>
	/// Recorded at Start; a reset restores its x and z but keeps the current height.
	/// </summary>
	private Vector3 _thisOriginalPos;
	/// <summary>
	/// True while a reset is under way, which blocks a second Reset; Update also clears it once the
	/// player is not dead.
	/// </summary>
	private bool _isReset;
	private Renderer[] _thisMesh;
	private Transform _spawnPosition;

	void Start ()
	{
        _thisOriginalPos = transform.position;

		if(_enemyStatus.EnemyType == EnemyTypeID.jude)
            _enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned] = false;
        
		// Collected once here, so renderers added later are not toggled by MeshVesibility.
		_thisMesh = transform.GetComponentsInChildren<Renderer>();

        //mesh and particleEffect
        if (StartWithoutMesh)
        {
            MeshVesibility(false, true, true);
        }
        else
        {
            MeshVesibility(_enemyStatus.IsSpawned, false, false);
        }

        if (SpawnPosition != null)
        {
            _spawnPosition = SpawnPosition;
        }
	}

    void Update()
    {
        if (_isReset && _playerStatus.IsDead() == false)
        {
            _isReset = false;
        }
    }

    public void SetEnemyStatus(EnemyStatus es)
	{
		_enemyStatus = es;
	}

    public void SetPlayerObj(Transform p)
    {
        _player = p;
    }

    public void SetPlayerStatus(PlayerStatus ps)
    {
        _playerStatus = ps;
    }

	public float GetDistance()
	{
		// Distance between centres minus half of each collider's x extent; centres 5 apart with
		// widths 1 and 2 give 5 - 0.5 - 1 = 3.5, and overlap gives a negative result.
		return Vector3.Distance(_player.position, transform.position) - _player.collider.bounds.size.x / 2 - transform.collider.bounds.size.x / 2;
	}

	public void Spawn()
	{
		if (!_enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned]) {
            _enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned] = true;
            // The first choice is straight behind the player.
            Vector3 dir = _player.forward * -1;
			float colliderSizeZ = collider.bounds.size.z;
			// For example, widths 1 and 2 with multiplier 1.5 give 4.5; the casts below reach
			// twice that.
			float dist = (_player.collider.bounds.size.x + transform.collider.bounds.size.x) * SpawnDistanceMultiplier;
		
			int i = 0;
			LayerMask mask = 0;

            mask |= 1 << LayerMask.NameToLayer("Trigger");
            mask |= 1 << LayerMask.NameToLayer("EnemyCollider");
            mask |= 1 << LayerMask.NameToLayer("EnemyTrigger");
            mask |= 1 << LayerMask.NameToLayer("Characters");
            mask |= 1 << LayerMask.NameToLayer("AudioTrigger");
            mask |= 1 << LayerMask.NameToLayer("Ignore Raycast");

            // Inverting the mask makes the casts hit every layer except the ones listed.
            mask = ~mask;

            RaycastHit hit;
			// If straight behind is blocked, the loop tries +3i then -3i degrees for i from 0 to
			// 29 and keeps the first clear direction. If all are blocked, dir is left at -87
			// degrees. The cast radius is the enemy's own collider depth.
			if (Physics.SphereCast(_player.position, colliderSizeZ, dir, out hit, dist*2, mask))
			{
				while (i < 30)
				{	
					dir = Quaternion.Euler(0, i*3, 0) * _player.forward * -1;
					if (Physics.SphereCast(_player.position, colliderSizeZ, dir, out hit, dist*2, mask))
					{
						dir = Quaternion.Euler(0, -i*3, 0) * _player.forward * -1;
						if (Physics.SphereCast(_player.position, colliderSizeZ, dir, out hit, dist*2, mask))
							i++;
						else
							break;
					}
					else
						break;
				}
			}
            
			// Placed dist along the chosen direction, at the enemy's current height.
			Vector3 temp = _player.position + dir * dist;
			temp.y = transform.position.y;
			transform.position = temp;
			Vector3 temp2 = _player.position;
			temp2.y = transform.position.y;
			transform.LookAt(_player.position);
			
			MeshVesibility(true, false, false);
			
			_enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned] = true;
		}
	}

    public void SpawnAtPositionBehind()
    {
        if (!_enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned])
        {
            _enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned] = true;

            // _spawnPosition is set in Start only when SpawnPosition is assigned.
            transform.position = _spawnPosition.position;
            Vector3 temp2 = _player.position;
            temp2.y = transform.position.y;
            transform.LookAt(_player.position);

            MeshVesibility(true, false, false);
        }
    }
	
	/// <summary>
	/// v switches renderers and particle emission. includeParticleRenderer also switches the
	/// emitters' renderers, and includeLight switches child lights. Emitters and lights are looked
	/// up on every call, unlike the renderers cached in Start.
	/// </summary>
	public void MeshVesibility ( bool v, bool includeParticleRenderer, bool includeLight ) {
		//Mesh
        for (int i = 0; i < _thisMesh.Length; i++)
        {
            // Entries can be null, for example when a cached renderer has been destroyed.
            if (_thisMesh[i] != null)
            {
                _thisMesh[i].enabled = v;
            }
        }

        //particle Effect
        ParticleEmitter[] fogEmitter = transform.GetComponentsInChildren<ParticleEmitter>();
        foreach (ParticleEmitter pe in fogEmitter)
        {
            pe.emit = v;
            if (includeParticleRenderer)
                pe.renderer.enabled = v;
        }

        //light
        if (includeLight)
        {
            Light[] lights = transform.GetComponentsInChildren<Light>();
            foreach (Light l in lights)
            {
                l.enabled = v;
            }
        }
        
	}

    public void Reset()
    {
        if (!_isReset)
        {
            StartCoroutine(StartReset());
        }
    }

    private IEnumerator StartReset()
	{
        _isReset = true;
		//reset all flags but death and the head, which a reset does not give back
		for (int i = 0; i < _enemyStatus.Flags.Length; i++)
			if (i != (int)EnemyFlagsID.isDead && i != (int)EnemyFlags.hasHead)
				_enemyStatus.Flags[i] = false;
		
		// Each type restores hasSpawned from GetIsSpawned, restores its weak points and isActive,
		// and stops shake-off and the Stun coroutine. Veltetra and rebeca also reset charge state
		// and fixed direction and reapply mesh visibility.
		if (_enemyStatus.EnemyType == EnemyTypeID.jude)
        {
            _enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned] = _enemyStatus.GetIsSpawned();
            _enemyStatus.Flags[(int)EnemyFlagsID.hasBackWeakPoint] = true;
			_enemyStatus.Flags[(int)EnemyFlagsID.hasNeckWeakPoint] = true;
			_enemyStatus.Flags[(int)EnemyFlagsID.hasFrontWeakPoint] = true;
            _enemyStatus.Flags[(int)EnemyFlagsID.isActive] = true;
			_enemyStatus.Flags[(int)EnemyFlagsID.isEnabled] = false;
            //stop all coroutinse
            _enemyStatus.StopShakeOff();
            // StopCoroutine with a name only stops coroutines started by that name, which is how
            // EnemyStab.StartStun starts Stun.
            GetComponent<EnemyStab>().StopCoroutine("Stun");
            //reset stabhit
            _enemyStatus.ResetPunched();
            //RW
            _enemyStatus.SetRandomWalk(false);
		} else if (_enemyStatus.EnemyType == EnemyTypeID.veltetra) {
            _enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned] =  _enemyStatus.GetIsSpawned();
			_enemyStatus.Flags[(int)EnemyFlagsID.hasBackWeakPoint] = true;
			_enemyStatus.Flags[(int)EnemyFlagsID.hasNeckWeakPoint] = true;
			_enemyStatus.Flags[(int)EnemyFlagsID.hasFrontWeakPoint] = true;
			_enemyStatus.Flags[(int)EnemyFlagsID.isActive] = true;

            //stop all coroutinse
            _enemyStatus.StopShakeOff();
            GetComponent<EnemyStab>().StopCoroutine("Stun");
            //reset charge
            _enemyStatus.SetChargeInit(false);
            //reset stabhit
            _enemyStatus.ResetPunched();
            //RW
            _enemyStatus.SetRandomWalk(false);
            //if in charge attack
            _enemyStatus.SetIsInChargeAttack(false);
            _enemyStatus.SetFixedDirection(false);

            MeshVesibility(_enemyStatus.GetIsSpawned(), false, false);
		} else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca) {
			_enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned] = _enemyStatus.GetIsSpawned();
			_enemyStatus.Flags[(int)EnemyFlagsID.hasBackWeakPoint] = true;
			_enemyStatus.Flags[(int)EnemyFlagsID.hasNeckWeakPoint] = true;
			_enemyStatus.Flags[(int)EnemyFlagsID.hasFrontWeakPoint] = true;
			_enemyStatus.Flags[(int)EnemyFlagsID.isActive] = true;
		
            _enemyStatus.Flags[(int)EnemyFlagsID.meleeAttackReady] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.meleeAttackIsOn] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.shortRange] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.mediumRange] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.longRange] = false;
			_enemyStatus.Flags[(int)EnemyFlagsID.shortAttackReady] = false;
			_enemyStatus.Flags[(int)EnemyFlagsID.longAttackReady] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.trippleAttackReady] = false;
			_enemyStatus.Flags[(int)EnemyFlagsID.hitWall] = false;
			
            _enemyStatus.Flags[(int)EnemyFlagsID.awaitEnemy] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.awaitPlayer] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.readyToStab] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.stabTriggerIsStabed] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.readyToGrab] = false;
            _enemyStatus.Flags[(int)EnemyFlagsID.climbingOn] = false;
			
            //stop all coroutinse
            _enemyStatus.StopShakeOff();
            GetComponent<EnemyStab>().StopCoroutine("Stun");
            //reset charge
            _enemyStatus.SetChargeInit(false);
            //reset stabhit
            _enemyStatus.ResetPunched();
            _enemyStatus.SetIsInChargeAttack(false);
            _enemyStatus.SetFixedDirection(false);

            MeshVesibility(_enemyStatus.GetIsSpawned(), false, false);
		}
        
        // Per-type positions and random-walk state are restored only after this half-second wait.
        yield return new WaitForSeconds(0.5f);

        if (_enemyStatus.EnemyType == EnemyTypeID.jude)
        {
            //reset position
            _thisOriginalPos.y = transform.position.y;
            transform.position = _thisOriginalPos;
            //RW
            _enemyStatus.ResetInitInRW();
            _enemyStatus.SetRandomWalk(true);
            _enemyStatus.Flags[(int)EnemyFlagsID.canMove] = true;
            _enemyStatus.Flags[(int)EnemyFlagsID.hasSpawned] = false;

        } else if (_enemyStatus.EnemyType == EnemyTypeID.veltetra) {
            //reset position
            _thisOriginalPos.y = transform.position.y;
            transform.position = _thisOriginalPos;

        }
        else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca)
        {
            //reset position
            _thisOriginalPos.y = transform.position.y;
            transform.position = _thisOriginalPos;
        }

        _isReset = false;
	}

    /// <summary>
    /// Moves the shared spawn transform itself to the enemy's height.
    /// </summary>
    public void SetSpawnPointHeight()
    {
        if (_spawnPosition != null)
        {
            Vector3 temp = _spawnPosition.position;
            temp.y = transform.position.y;
            _spawnPosition.position = temp;
        }
    }
}
