/*
 * Runs an enemy's attack loop: it turns the enemy toward the player each frame, steers it while
 * following, runs a timed prepare-then-charge or prepare-then-punch sequence, and ends each attack
 * with a stun and optional push-back. Nearly all shared state lives in the EnemyStatus flag array,
 * which this class both reads and clears. The EnemyStatus and player references must be injected
 * through the setters before Update runs, because Update and FixedUpdate use _enemyStatus without
 * a null check. A charge starts with SetIsInChargeAttack(true) and ends through OnPunch, which
 * sets ON_PUNCH and starts AfterPunchStun; when the stun ends, ON_PUNCH clears and the punch-2
 * cooldown begins.
 */
using UnityEngine;
using System.Collections;

public class EnemyAttack : MonoBehaviour {	
	/// <summary>
	/// Per-punch tuning. KnockDown passes Force and Damage to PlayerStatus.TakeDamage, and CoolDown
	/// is the time PunchCoolDown keeps the matching TEST_PUNCHn flag false.
	/// </summary>
	public float Punch1Force = 50;
	public int Punch1Damage = 50;
	public float Punch1CoolDown = 1.0f;

	public float Punch2Force = 80;
	public int Punch2Damage = 80;
	public float Punch2CoolDown = 1.0f;

	public float Punch3Force = 100;
	public int Punch3Damage = 100;
	public float Punch3CoolDown = 1.0f;

	public float MinimalFarceForKnockDown = 20;
	public float PreparationForChargeTime = 0.5f;
	public float PreparationForPunchTime = 0.5f;
	/// <summary>
	/// A value of 0 puts no length limit on a charge. Otherwise Update ends the charge through
	/// OnPunch once the enemy is farther than this from _chargeStartPos.
	/// </summary>
	public float ChargeDistance = 0f;
	/// <summary>
	/// The Min/Max band is measured with Distance(), not centre distance. Below Min counts as punch
	/// range. With the defaults Min = Max = 5, the strict comparisons in IsAtAttackRange reject
	/// every distance.
	/// </summary>
	public float ChargeAttackRangeMin = 5f;
	public float ChargeAttackRangeMax = 5f;
	/// <summary>
	/// Stun lengths passed to AfterPunchStun. The HitPlayer values apply when the attack connected
	/// with the player, and the HitElse values apply when it ended on a wall, at the ChargeDistance
	/// limit, or on a miss.
	/// </summary>
	public float AfterChargeStunHitPlayer = 4f;
	public float AfterChargeStunHitElse = 2f;
	public float AfterPunchStunHitPlayer = 4f;
	public float AfterPunchStunHitElse = 2f;
	/// <summary>
	/// Seconds at the start of PreparingToCharge during which Update may keep turning the enemy
	/// before the charge heading is locked.
	/// </summary>
	public float RotationInPreparationTime = 1.0f;
	/// <summary>
	/// Height above the bottom of this collider's bounds. A contact point above it counts as a wall
	/// rather than ground. Example: bounds centre y 1 and size y 2 put the bottom at 0, so contacts
	/// above y 0.1 are walls.
	/// </summary>
	public float ChargeStopAtCollidersHigher = 0.1f;
	/// <summary>
	/// Slerp weight that blends the side-step from IsPlayerReachable into the approach direction in
	/// Follow. At 0.1 the result leans about a tenth of the way toward the side-step.
	/// </summary>
	public float SideWalkInfluence = 0.1f;
	public float Stun3Stabs = 2f;
	/// <summary>
	/// Push-back in OnPunch scales with the distance travelled since _chargeStartPos. Example: mass
	/// 10 after charging 6 units gives an explosion force of 10*6*2 = 120 and a backward impulse of
	/// 10*6/2 = 30.
	/// </summary>
	public bool PushBackOnHit = true;
	public float PuchBackOnHitDevide = 2f;
	public float PuchUpOnHitMultiplier = 2f;

	public Transform PlayerRespawn;

	private EnemyStatus _enemyStatus;
	private PlayerStatus _playerStatus;
	private Transform _player;
	/// <summary>
	/// Holds the player's CharacterController, and Follow reads its velocity. SetPlayerObj fills
	/// it, so the player object needs that component.
	/// </summary>
	private CharacterController _playerRigidbody;
	/// <summary>
	/// Must be true together with the CHARGE_ATTACK flag for Update to steer the charge and apply
	/// its length limit. OnCollisionEnter only treats a wall contact as a charge stop while this is
	/// set.
	/// </summary>
	private bool _isChargeAttack = false;
	/// <summary>
	/// Makes KnockDown fire once until this is cleared. TestAttack and AnimationPunch clear it just
	/// before calling KnockDown, so their hits always land.
	/// </summary>
	private bool _isPunched = false;
	private bool _init = false;
	private bool _fixedDirection = false;
	/// <summary>
	/// Set by TriggerState while the matching punch collider reports contact. TestAttack consumes
	/// and clears them.
	/// </summary>
	private bool _punched1Trigger = false;
	private bool _punched2Trigger = false;
	private bool _punched3Trigger = false;
	/// <summary>
	/// The charge heading, captured from transform.forward when the rotation phase of
	/// PreparingToCharge ends. Update faces along it, SetFixedDirection copies it into EnemyStatus,
	/// and OnPunch zeroes it.
	/// </summary>
	private Vector3 _moveDirection = Vector3.zero;
	/// <summary>
	/// Recorded when a charge starts. It sets both the ChargeDistance limit and the push-back
	/// strength.
	/// </summary>
	private Vector3 _chargeStartPos = Vector3.zero;
	/// <summary>
	/// True only during the first wait of the preparing coroutines. While it is true, Update may
	/// keep rotating even though PREPARE_ATTACK is set.
	/// </summary>
	private bool _canRotateInPreparation = false;
	private float _thisHalfHight = 0f;
	/// <summary>
	/// These fields hold the full bounds size in z and y, cached once. IsPlayerReachable uses them
	/// to offset its two rays sideways and upward.
	/// </summary>
	private float _thisHalfZ = 0f;
	private float _thisHalfY = 0f;

	private VeltetraAudioEvents _veltetraAudioEvents = null;
	private RebecaAnimationEvent _rebecaAnimationEvent = null;
	private JudeAnimationEvent _judeAnimationEvent = null;
	
	/// <summary>
	/// Set by the first ground contact and never cleared here. Until it is set, OnCollisionEnter
	/// handles every collision outside the Characters layer.
	/// </summary>
	bool _yPosFrozen = false;
	/// <summary>
	/// Stops OnPunch from running again during a stun. OnPunch sets it and only the end of
	/// AfterPunchStun clears it, so repeated hits during a stun are ignored.
	/// </summary>
	bool _isOnPunchRunning = false;

	// Use this for initialization
	void Start() {
		// Bounds are read once here, so a later change in collider size does not reach the ray
		// offsets in IsPlayerReachable.
		_thisHalfHight = collider.bounds.size.y + collider.bounds.center.y;
		_thisHalfZ = collider.bounds.size.z;
		_thisHalfY = collider.bounds.size.y;
	}
	
	// Update is called once per frame
	void Update() {
		// Veltetra turns toward the player only when idle: not charging, not punching, not dead
		// and not in stab delay. Outside preparation it calls EnemyRotate(false) and starts the
		// rotate animation unless a charge is moving in a nonzero direction. During
		// PREPARE_ATTACK, before PREPARE_TO_CHARGE, it calls EnemyRotate(true) only while
		// _canRotateInPreparation is true.
		if (_enemyStatus.EnemyType == EnemyTypeID.veltetra) {
			if (!_isChargeAttack &&
				!_enemyStatus.Flags[(int)EnemyStatusFlags.ON_PUNCH] &&
				!_enemyStatus.Flags[(int)EnemyStatusFlags.DEAD] && 
				!_enemyStatus.IsDead() &&
				!_enemyStatus.Flags[(int)EnemyStatusFlags.STAB_DELAY]) {
				if (!_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_ATTACK] &&
					!_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE]) {
					if (!_enemyStatus.IsEnemyRotated(true)) {
						if (!_enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK] ||
							_enemyStatus.GetCurrentDirection() == Vector3.zero) {
							_enemyStatus.StartRotateAnimation();
						}
						_enemyStatus.EnemyRotate(false);
					}
				} else if (_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_ATTACK] &&
						 	!_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE]
						 	&& _canRotateInPreparation) {
					if (!_enemyStatus.IsEnemyRotated(true)) {
						_enemyStatus.EnemyRotate(true);
					}
				}
			}
		} else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca) {
			// Rebeca follows the same idea, but shake-off freeze and punch preparation also block
			// rotation. In the preparation branch it calls EnemyRotate(true) without asking
			// IsEnemyRotated first.
			if(!_isChargeAttack && 
				!_enemyStatus.Flags[(int)EnemyStatusFlags.ON_PUNCH]&&
				!_enemyStatus.Flags[(int)EnemyStatusFlags.DEAD] &&
				!_enemyStatus.IsDead() && 
				!_enemyStatus.Flags[(int)EnemyStatusFlags.STAB_DELAY] &&
				!_enemyStatus.Flags[(int)EnemyStatusFlags.ON_SHAKE_OFF_FREEZE] &&
				!_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_PUNCH]) {
				if (!_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_ATTACK] &&
					!_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE]) {
					if (!_enemyStatus.IsEnemyRotated(true)) {
						if (!_enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK] ||
							_enemyStatus.GetCurrentDirection() == Vector3.zero) {
							_enemyStatus.StartRotateAnimation();
						}
						_enemyStatus.EnemyRotate(false);
					}
				} else if (_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_ATTACK] &&
						 	!_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE]
						 	&& _canRotateInPreparation) {
					_enemyStatus.EnemyRotate(true);
				}
			}
		}
		
		// During an active charge the enemy faces along _moveDirection every frame. Example: with
		// ChargeDistance 8, a charge from x=0 that reaches x=8.5 ends with the HitElse stun and no
		// push-back.
		if (_isChargeAttack && _enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK]) {
			if (ChargeDistance != 0f) {
				if (Vector3.Distance(transform.position, _chargeStartPos) > ChargeDistance) {
					OnPunch(AfterChargeStunHitElse, false);
				} else {
					this.transform.LookAt(this.transform.position + _moveDirection * 5f);
				}
			} else {
				this.transform.LookAt(this.transform.position + _moveDirection * 5f);
			}
		}
	}
	
	/// <summary>
	/// Follow only runs while FOLLOW is set. Starting a charge and OnPunch both clear that flag,
	/// which hands movement over to the charge or stun.
	/// </summary>
	void FixedUpdate() {
		if (_enemyStatus.Flags[(int)EnemyStatusFlags.FOLLOW]) {
			Follow();
		}
	}

	void OnCollisionEnter(Collision collision) {
		// Handles collisions once a charge has set ON_KNOCK_DOWN (the tree's any-collision charge
		// stop), or before the first ground contact has frozen the Y position.
		if (_enemyStatus.Flags[(int)EnemyStatusFlags.ON_KNOCK_DOWN] || !_yPosFrozen) {
			// Contacts with the Characters layer are skipped. A contact counts as a wall as soon
			// as any contact point lies higher than the collider bottom plus
			// ChargeStopAtCollidersHigher.
			if (collision.gameObject.layer != LayerMask.NameToLayer("Characters")) {
				bool onGround = true;
				foreach (ContactPoint contact in collision.contacts) {
					if (contact.point.y > this.transform.collider.bounds.center.y - 
						this.transform.collider.bounds.size.y / 2f + ChargeStopAtCollidersHigher) {
						onGround = false;
						break;
					}
				}
				
				// A wall hit mid-charge stops the charge with the HitElse stun and push-back, then
				// plays the wall sound for the enemy type if its event object was supplied.
				if (_isChargeAttack && !onGround) {
					OnPunch(AfterChargeStunHitElse, true);
					
					if (_enemyStatus.EnemyType == EnemyTypeID.veltetra && _veltetraAudioEvents != null) {
						_veltetraAudioEvents.hitwall();
					} else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca && _rebecaAnimationEvent != null) {
						_rebecaAnimationEvent.hitwall();
					}
				} else if (onGround && !_yPosFrozen) {
					_yPosFrozen = true;
					_enemyStatus.SetSpawnPointHeight();
					this.transform.rigidbody.constraints = RigidbodyConstraints.None;
					this.transform.rigidbody.constraints |= RigidbodyConstraints.FreezePositionY;
					this.transform.rigidbody.constraints |= RigidbodyConstraints.FreezeRotationX;
					this.transform.rigidbody.constraints |= RigidbodyConstraints.FreezeRotationZ;
				}
			}
		}
	}
	
	public void SetEnemyStatus(EnemyStatus es) { _enemyStatus = es; }
	public void SetPlayerStatus(PlayerStatus ps) { _playerStatus = ps; }
	public void SetPlayerObj(Transform p) { _player = p; _playerRigidbody = _player.GetComponent<CharacterController>(); }
	public void SetVeltetraAudioEvent(VeltetraAudioEvents r) { _veltetraAudioEvents = r;}
	public void SetRebecaAudioEvent(RebecaAnimationEvent r) { _rebecaAnimationEvent = r; }
	public void SetJudeAudioEvent(JudeAnimationEvent r) { _judeAnimationEvent = r; }

	public bool GetIsInChargeAttack() { return _isChargeAttack; }
	/// <summary>
	/// Starting only acts on a false-to-true change: it sets CHARGE_ATTACK, clears FOLLOW so Follow
	/// stops steering, and records the start position. Ending only clears the local flag and leaves
	/// CHARGE_ATTACK to the caller; OnPunch clears it separately.
	/// </summary>
	public void SetIsInChargeAttack(bool v) { 
		if (v == true) {
			if (_isChargeAttack == false) {
				_enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK] = true;
				_init = false;
				_enemyStatus.Flags[(int)EnemyStatusFlags.FOLLOW] = false;
				_isChargeAttack = v;
				_chargeStartPos = this.transform.position;
			}
		} else {
			if (_isChargeAttack == true) {
				_isChargeAttack = v;
			}
		}
	}

	public bool GetIsPunched() { return _isPunched; }
	public void SetIsPunched(bool v) { _isPunched = v; }
	
	public bool GetFixedDirection() { return _fixedDirection; }
	/// <summary>
	/// Copies _moveDirection and the charge speed into EnemyStatus whatever v is. OnPunch and
	/// AnimationOnPunch overwrite both values with zero direction and move speed right after
	/// calling this.
	/// </summary>
	public void SetFixedDirection(bool v) { 
		_fixedDirection = v;
		_enemyStatus.SetCurrentDirection(_moveDirection);
		_enemyStatus.SetCurrentSpeed(_enemyStatus.GetChargeSpeed());
	}
	
	public bool GetInit() { return _init; }
	public void SetInit(bool v) { _init = v; }
		
	/// <summary>
	/// Records contact for one punch collider. Only an entry (v true) evaluates a hit through
	/// TestAttack, and an unlisted PunchID changes no trigger flag.
	/// </summary>
	public void TriggerState(bool v, PunchID p, Transform obj) {
		switch (p) {
			case PunchID.punch1: _punched1Trigger = v; break;
			case PunchID.punch2: _punched2Trigger = v; break;
			case PunchID.punch3: _punched3Trigger = v; break;
		}

		if (v == true) {
			TestAttack();
		}
	}

	public void ResetPunched() {
		_isPunched = false;
	}

	/// <summary>
	/// Returns false and does nothing while _isPunched is set. Otherwise it picks force and damage
	/// for the punch, breaks the enemy's hold on the player and resets stab and door state. It then
	/// pushes the player and clears a fixed set of status flags. An unlisted PunchID passes force 0
	/// and damage 0.
	/// </summary>
	public bool KnockDown(PunchID punchId, bool pushOnly) {
		if (!_isPunched) 
		{
			_isPunched = true;
			float force = 0f;
			int damage = 0;
			switch (punchId) {
				case PunchID.punch1: force = Punch1Force; damage = Punch1Damage; break;
				case PunchID.punch2: force = Punch2Force; damage = Punch2Damage; break;
				case PunchID.punch3: force = Punch3Force; damage = Punch3Damage; break;
			}
			_enemyStatus.StopShakeOff();
			_enemyStatus.StopStabDelay();
			_enemyStatus.StopThrowBack();
			_enemyStatus.DeatachPlayer();
			_enemyStatus.SetStabCount(0);
			_enemyStatus.ResetDoor();
			// Pushes along the line from enemy to player, vertical component included.
			Vector3 force3 = _player.transform.position - this.transform.position;
			force3.Normalize();

			_player.GetComponent<MyIKSolver>().SomeTriggerOrEventStop();
			_player.GetComponent<PlayerStatus>().UnReachOut();
			_playerStatus.TakeDamage(force3, force, damage, PlayerRespawn, pushOnly, _enemyStatus.EnemyType);
			_enemyStatus.Flags[(int)EnemyStatusFlags.THROW_BACK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.AT_DOOR] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.DEAD] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.PLAYER_ATTACHED] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.DEAD_COROUTINE] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.CAN_FOLLOW] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.ATTACK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.ON_SHAKE_OFF] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TANTRUM] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.ON_STAB] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_KICK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_3RDPUNCH] = false;
			return true;
		}
		return false;
	}
	
	public bool IsAtAttackRange() {
		if (Distance() < ChargeAttackRangeMax && Distance() > ChargeAttackRangeMin) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Writes a desired direction and speed into EnemyStatus rather than moving the body. For
	/// veltetra with KEEP_DISTANCE, once it faces the player it approaches beyond Max and backs
	/// away inside Min. Within the band it side-steps at half speed, and if it is not facing the
	/// player it stands still.
	/// </summary>
	public void Follow() {
		if (_enemyStatus.EnemyType == EnemyTypeID.veltetra) {
			if (_enemyStatus.Flags[(int)EnemyStatusFlags.KEEP_DISTANCE]) {
				if (_enemyStatus.IsEnemyRotated(false)) {
					if (Distance() > ChargeAttackRangeMax) {
						
						Vector3 dir = _player.position - this.transform.position;
						dir.Normalize();
						// y is zeroed after normalizing, so the flat direction is shorter than 1
						// when the player is above or below.
						dir.y = 0;
						
						Vector3 influence = IsPlayerReachable();
						if (influence != Vector3.zero) {
							dir = Vector3.Slerp(dir, influence, SideWalkInfluence);
						}
						_enemyStatus.SetCurrentDirection(dir);
						_enemyStatus.SetCurrentSpeed(_enemyStatus.GetMoveSpeed());
					} else if (Distance() < ChargeAttackRangeMin) {
						
						Vector3 dir = _player.position - this.transform.position;
						dir.Normalize();
						dir.y = 0;
						dir *= -1f;
						
						Vector3 influence = IsPlayerReachable();
						if (influence != Vector3.zero) {
							dir = Vector3.Slerp(dir, influence, SideWalkInfluence);
						}
						_enemyStatus.SetCurrentDirection(dir);
						_enemyStatus.SetCurrentSpeed(_enemyStatus.GetMoveSpeed());
					} else {
						// Inside the band the side-step from IsPlayerReachable is zero when
						// neither ray is blocked, so the enemy only holds position.
						Vector3 influence = IsPlayerReachable();
						_enemyStatus.SetCurrentDirection(influence);
						_enemyStatus.SetCurrentSpeed(_enemyStatus.GetMoveSpeed() / 2f);
					}
				} else {
					_enemyStatus.SetCurrentDirection(Vector3.zero);
					_enemyStatus.SetCurrentSpeed(0f);
				}
			} else {
				// Without KEEP_DISTANCE, speed grows with the overshoot past Min. Example:
				// ChargeSpeed 2, Min 5 and Distance 8 give speed 6. When too close and the player
				// moves forward, the enemy retreats at a speed proportional to how far inside Min
				// it is. The dot product uses raw velocity, so it also grows with player speed.
				if (Distance() > ChargeAttackRangeMin) {
					Vector3 dir = _player.position - this.transform.position;
					dir.Normalize();
					dir.y = 0;
					_enemyStatus.SetCurrentDirection(dir);
					_enemyStatus.SetCurrentSpeed(_enemyStatus.GetChargeSpeed() * (Distance() - ChargeAttackRangeMin));
				} else if (_playerRigidbody.velocity.magnitude > 0.01f && Vector3.Dot(_playerRigidbody.velocity, _player.forward) > 0.8f) {
					Vector3 dir = _player.position - this.transform.position;
					dir.Normalize();
					dir.y = 0;
					_enemyStatus.SetCurrentDirection(dir * -1f);
					_enemyStatus.SetCurrentSpeed(_enemyStatus.GetChargeSpeed() * (ChargeAttackRangeMin - Distance()));
				} else {
					_enemyStatus.SetCurrentDirection(Vector3.zero);
					_enemyStatus.SetCurrentSpeed(0f);
				}
			}
		} else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca) {
			// Rebeca heads toward the player both beyond Max and inside Min, unless TANTRUM is
			// set. Inside the band, or when not yet facing the player, it stops.
			if (_enemyStatus.IsEnemyRotated(false)) {
				if (Distance() > ChargeAttackRangeMax) {
					Vector3 dir = _player.position - this.transform.position;
					dir.Normalize();
					dir.y = 0;
					_enemyStatus.SetCurrentDirection(dir);
					_enemyStatus.SetCurrentSpeed(_enemyStatus.GetMoveSpeed());
				} else if (Distance() < ChargeAttackRangeMin && !_enemyStatus.Flags[(int)EnemyStatusFlags.TANTRUM]) {
					Vector3 dir = _player.position - this.transform.position;
					dir.Normalize();
					dir.y = 0;
					_enemyStatus.SetCurrentDirection(dir);
					_enemyStatus.SetCurrentSpeed(_enemyStatus.GetMoveSpeed());
				} else {
					_enemyStatus.SetCurrentDirection(Vector3.zero);
					_enemyStatus.SetCurrentSpeed(0f);
				}
			} else {
				_enemyStatus.SetCurrentDirection(Vector3.zero);
				_enemyStatus.SetCurrentSpeed(0f);
			}
		}
	}
	
	/// <summary>
	/// Each call starts a new coroutine, so calling again before it finishes runs two preparations
	/// that overlap.
	/// </summary>
	public void StartPrepareToCharge() {
		StartCoroutine(PreparingToCharge());
	}
	
	public void StartPrepareToPunch() {
		StartCoroutine(PreparingToPunch());
	}

	public void StartPunch2CoolDown() {
		StartCoroutine(PunchCoolDown(PunchID.punch2));
	}

	/// <summary>
	/// Ends a charge as a player hit, with push-back.
	/// </summary>
	public void DisableCharge() {
		OnPunch(AfterChargeStunHitPlayer, true);
	}

	/// <summary>
	/// Ends a punch as a miss, without push-back.
	/// </summary>
	public void DisablePunchNotHitPlayer() {
		OnPunch(AfterPunchStunHitElse, false);
	}

	/// <summary>
	/// _isPunched is cleared first so punch 2 always reaches the player, even after an earlier hit.
	/// </summary>
	public void AnimationPunch() {
		_isPunched = false;
		KnockDown(PunchID.punch2, false);
		_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_KICK] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.PUNCH2_HIT] = true;
		_punched2Trigger = false;
	}

	/// <summary>
	/// Resets the same state as the rebeca branch of OnPunch, but without the _isOnPunchRunning
	/// guard, push-back or stun animation. The playerHit argument picks the stun length.
	/// </summary>
	public void AnimationOnPunch(bool playerHit) {
		SetFixedDirection(false);
		SetIsInChargeAttack(false);
		SetInit(false);
		_moveDirection = Vector3.zero;
		this.transform.rigidbody.velocity = Vector3.zero;
		_enemyStatus.SetCurrentDirection(Vector3.zero);
		_enemyStatus.SetCurrentSpeed(_enemyStatus.GetMoveSpeed());
		_enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_KICK] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_3RDPUNCH] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_ATTACK] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_PUNCH] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.ON_SHAKE_OFF_FREEZE] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.FOLLOW] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.ON_PUNCH] = true;
		if (playerHit) {
			StartCoroutine(AfterPunchStun(AfterPunchStunHitPlayer));
		} else {
			StartCoroutine(AfterPunchStun(AfterPunchStunHitElse));
		}
	}
	
	/// <summary>
	/// Rotation stays allowed for RotationInPreparationTime, then the heading is locked and the
	/// charge animation starts. PREPARE_TO_CHARGE is set after PreparationForChargeTime more, which
	/// makes 1.5 s in total with the defaults.
	/// </summary>
	IEnumerator PreparingToCharge() {
		_canRotateInPreparation = true;
		yield return new WaitForSeconds(RotationInPreparationTime);
		_moveDirection = this.transform.forward;
		_canRotateInPreparation = false;
		_enemyStatus.StartPrepareToChargeAnimation();
		yield return new WaitForSeconds(PreparationForChargeTime);
		_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE] = true;
	}
	
	/// <summary>
	/// Rotation is allowed for the whole single wait, then punch preparation is flagged and the
	/// punch animation starts.
	/// </summary>
	IEnumerator PreparingToPunch() {
		_canRotateInPreparation = true;
		yield return new WaitForSeconds(PreparationForPunchTime);
		_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_PUNCH] = true;
		_enemyStatus.StartPunchAnimation();
		_canRotateInPreparation = false;
	}
	
	/// <summary>
	/// Holds the matching TEST_PUNCHn flag false for the cooldown, then sets it true again.
	/// </summary>
	IEnumerator PunchCoolDown(PunchID p) {
		switch (p) {
			case PunchID.punch1: 
				_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH1] = false;
				yield return new WaitForSeconds(Punch1CoolDown);
				_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH1] = true;
				break;
			case PunchID.punch2: 
				_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH2] = false;
				yield return new WaitForSeconds(Punch2CoolDown);
				_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH2] = true;
				break;
			case PunchID.punch3: 
				_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH3] = false;
				yield return new WaitForSeconds(Punch3CoolDown);
				_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH3] = true;
				break;
		}
	}

	/// <summary>
	/// Distance() goes negative when the colliders overlap, and that still counts as punch range.
	/// </summary>
	public bool IsInPunchRange() {
		if (Distance() < ChargeAttackRangeMin) {
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Veltetra accepts any distance up to Max, including point-blank. Rebeca needs the open band
	/// between Min and Max, and other enemy types always get false.
	/// </summary>
	public bool IsInChargeRange() {
		if (_enemyStatus.EnemyType == EnemyTypeID.veltetra) {
			if (Distance() <= ChargeAttackRangeMax) {
				return true;
			}
			return false;
		} else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca) {
			if (Distance() > ChargeAttackRangeMin && Distance() < ChargeAttackRangeMax) {
				return true;
			}
			return false;
		}
		return false;
	}
	
	/// <summary>
	/// Only the first set flag among TEST_PUNCH, TEST_KICK and TEST_3RDPUNCH is checked, and it
	/// also needs its trigger. If the player is in range during charge or punch preparation, the
	/// attack ends as a player hit with push-back. The player is then knocked down, the test flag
	/// cleared, PUNCHn_HIT set and the trigger consumed.
	/// </summary>
	void TestAttack() {
		if (_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH]) {
			if (_punched1Trigger) {
				_isPunched = false;
				if (_enemyStatus.Flags[(int)EnemyStatusFlags.PLAYER_IN_RANGE]) {
					if (_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE]) {
						OnPunch(AfterChargeStunHitPlayer, true);
						if (_enemyStatus.EnemyType == EnemyTypeID.veltetra && _veltetraAudioEvents != null) {
							_veltetraAudioEvents.hitplayer();
						} else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca && _rebecaAnimationEvent != null) {
							_rebecaAnimationEvent.hitplayer();
						}
					} else if (_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_PUNCH]) {
						OnPunch(AfterPunchStunHitPlayer, true);
					}
				}
				// The jude hit sound plays on every hit, whatever the range and preparation flags.
				if (_enemyStatus.EnemyType == EnemyTypeID.jude && _judeAnimationEvent != null) {
					_judeAnimationEvent.hitplayer();
				}
				KnockDown(PunchID.punch1, false);
				_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH] = false;
				_enemyStatus.Flags[(int)EnemyStatusFlags.PUNCH1_HIT] = true;
				_punched1Trigger = false;
			}
		} else if (_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_KICK]) {
			if (_punched2Trigger) {
				_isPunched = false;
				// The kick calls KnockDown before the OnPunch check, while the other two punches
				// call it afterwards.
				KnockDown(PunchID.punch2, false);
				if (_enemyStatus.Flags[(int)EnemyStatusFlags.PLAYER_IN_RANGE]) {
					if (_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE]) {
						OnPunch(AfterChargeStunHitPlayer, true);
						if (_enemyStatus.EnemyType == EnemyTypeID.veltetra && _veltetraAudioEvents != null) {
							_veltetraAudioEvents.hitplayer();
						} else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca && _rebecaAnimationEvent != null) {
							_rebecaAnimationEvent.hitplayer();
						}
					} else if (_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_PUNCH]) {
						OnPunch(AfterPunchStunHitPlayer, true);
					}
				}
				if (_enemyStatus.EnemyType == EnemyTypeID.jude && _judeAnimationEvent != null) {
					_judeAnimationEvent.hitplayer();
				}
				_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_KICK] = false;
				_enemyStatus.Flags[(int)EnemyStatusFlags.PUNCH2_HIT] = true;
				_punched2Trigger = false;
			}
		} else if (_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_3RDPUNCH]) {
			if (_punched3Trigger) {
				_isPunched = false;
				if (_enemyStatus.Flags[(int)EnemyStatusFlags.PLAYER_IN_RANGE]) {
					if (_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE]) {
						OnPunch(AfterChargeStunHitPlayer, true);
						if (_enemyStatus.EnemyType == EnemyTypeID.veltetra && _veltetraAudioEvents != null) {
							_veltetraAudioEvents.hitplayer();
						} else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca && _rebecaAnimationEvent != null) {
							_rebecaAnimationEvent.hitplayer();
						}
					} else if (_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_PUNCH]) {
						OnPunch(AfterPunchStunHitPlayer, true);
					}
				}
				if (_enemyStatus.EnemyType == EnemyTypeID.jude && _judeAnimationEvent != null) {
					_judeAnimationEvent.hitplayer();
				}
				KnockDown(PunchID.punch3, false);
				_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_3RDPUNCH] = false;
				_enemyStatus.Flags[(int)EnemyStatusFlags.PUNCH3_HIT] = true;
				_punched3Trigger = false;
			}
		} 
	}
	
	/// <summary>
	/// Approximates the gap between colliders as centre distance minus half of each x-width.
	/// Example: centres 6 apart, player width 1 and enemy width 2 give 6 - 0.5 - 1 = 4.5.
	/// </summary>
	float Distance() {
		return Vector3.Distance(this.transform.position, _player.position) - _player.collider.bounds.size.x / 2f - this.transform.collider.bounds.size.x / 2f;
	}

	/// <summary>
	/// Holds ON_PUNCH for the given time, then starts the punch-2 cooldown and lets OnPunch run
	/// again.
	/// </summary>
	IEnumerator AfterPunchStun(float time) {
		_enemyStatus.StartStunAfterPunchAnimation();
		yield return new WaitForSeconds(time);
		_enemyStatus.Flags[(int)EnemyStatusFlags.ON_PUNCH] = false;
		StartPunch2CoolDown();
		_isOnPunchRunning = false;
	}
	
	/// <summary>
	/// Only veltetra and rebeca react; for any other type this does nothing. Veltetra switches to
	/// the walk animation. Rebeca also clears punch preparation and shake-off freeze, then plays
	/// the stun animation.
	/// </summary>
	public void OnPunch(float stunTime, bool applyPushBack) {
		if (_enemyStatus.EnemyType == EnemyTypeID.veltetra && !_isOnPunchRunning) {
			_isOnPunchRunning = true;
			SetFixedDirection(false);
			SetIsInChargeAttack(false);
			SetInit(false);
			_enemyStatus.StartWalkAnimation();
			_moveDirection = Vector3.zero;
			this.transform.rigidbody.velocity = Vector3.zero;
			_enemyStatus.SetCurrentDirection(Vector3.zero);
			_enemyStatus.SetCurrentSpeed(_enemyStatus.GetMoveSpeed());
			_enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_KICK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_3RDPUNCH] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_ATTACK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.FOLLOW] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.ON_PUNCH] = true;
			// Both forces scale with the distance charged, so a stop right at _chargeStartPos adds
			// almost no push.
			if (applyPushBack && PushBackOnHit) {
				this.transform.rigidbody.AddExplosionForce(this.transform.rigidbody.mass * Vector3.Distance(this.transform.position, _chargeStartPos) * PuchUpOnHitMultiplier,
														   this.transform.position,
														   50f);
				this.transform.rigidbody.AddForce(this.transform.forward * -1f * this.transform.rigidbody.mass * Vector3.Distance(this.transform.position, _chargeStartPos) / PuchBackOnHitDevide, ForceMode.Impulse);
			}
			StartCoroutine(AfterPunchStun(stunTime));
		} else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca && !_isOnPunchRunning) {
			_isOnPunchRunning = true;
			
			SetFixedDirection(false);
			SetIsInChargeAttack(false);
			SetInit(false);
			_moveDirection = Vector3.zero;
			this.transform.rigidbody.velocity = Vector3.zero;
			_enemyStatus.SetCurrentDirection(Vector3.zero);
			_enemyStatus.SetCurrentSpeed(_enemyStatus.GetMoveSpeed());
			_enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_PUNCH] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_KICK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.TEST_3RDPUNCH] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_CHARGE] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_ATTACK] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.PREPARE_TO_PUNCH] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.ON_SHAKE_OFF_FREEZE] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.FOLLOW] = false;
			_enemyStatus.Flags[(int)EnemyStatusFlags.ON_PUNCH] = true;
			if (applyPushBack && PushBackOnHit) {
				this.transform.rigidbody.AddExplosionForce(this.transform.rigidbody.mass * Vector3.Distance(this.transform.position, _chargeStartPos) * PuchUpOnHitMultiplier,
														   this.transform.position,
														   50f);
				this.transform.rigidbody.AddForce(this.transform.forward * -1f * this.transform.rigidbody.mass * Vector3.Distance(this.transform.position, _chargeStartPos) / PuchBackOnHitDevide, ForceMode.Impulse);
			}
			_enemyStatus.StartStunAnimation();
			StartCoroutine(AfterPunchStun(stunTime));
		}
	}

	/// <summary>
	/// Casts two rays toward the player, parallel to each other. They start half the collider
	/// height up and are offset sideways by _thisHalfZ/1.8, and they stop just short of the gap. If
	/// only the right ray is blocked the result is the direction turned -90 degrees about Y, and if
	/// only the left is blocked it is turned +90. If both are blocked it is the enemy's forward,
	/// and if neither is blocked, or the gap is 0.1 or less, it is zero.
	/// </summary>
	public Vector3 IsPlayerReachable() {
		Vector3 checkDirection = Vector3.zero;
		
		Vector3 dir = _player.position - this.transform.position;
		dir.Normalize();
		dir.y = 0;
		
		float range = Distance() - .1f;
		
		int mask = 1 << LayerMask.NameToLayer("Trigger");
		mask |= 1 << (LayerMask.NameToLayer("EnemyCollider"));
		mask |= 1 << (LayerMask.NameToLayer("EnemyTrigger"));
		mask |= 1 << (LayerMask.NameToLayer("Characters"));
		mask |= 1 << (LayerMask.NameToLayer("AudioTrigger"));
		mask |= 1 << (LayerMask.NameToLayer("Ignore Raycast"));
		// After inversion the mask hits every layer except the ones listed.
		mask = ~mask;

		if (range > 0.1f) {
			Vector3 hitDirectionRight = this.transform.position;
			// The offset (dir.z, -dir.x) is perpendicular to dir in the ground plane. For dir
			// (0,0,1) the right origin moves toward +x.
			hitDirectionRight.x += _thisHalfZ / 1.8f * dir.z;
			hitDirectionRight.y += _thisHalfY / 2f;
			hitDirectionRight.z -= _thisHalfZ / 1.8f * dir.x;
			RaycastHit hitRight;
			bool hittedRight = Physics.Raycast(hitDirectionRight, dir, out hitRight, range, mask);
			
			Vector3 hitDirectionLeft = this.transform.position;
			hitDirectionLeft.x -= _thisHalfZ / 1.8f * dir.z;
			hitDirectionLeft.y += _thisHalfY / 2f;
			hitDirectionLeft.z += _thisHalfZ / 1.8f * dir.x;
			RaycastHit hitLeft;
			bool hittedLeft = Physics.Raycast(hitDirectionLeft, dir, out hitLeft, range, mask);
			
			if (hittedRight && !hittedLeft) {
				checkDirection = Quaternion.Euler(new Vector3(0f, -90f, 0f)) * dir;
			} else if (!hittedRight && hittedLeft) {
				checkDirection = Quaternion.Euler(new Vector3(0f, 90f, 0f)) * dir;
			} else if (hittedRight && hittedLeft) {
				checkDirection = this.transform.forward;
			}
		}
		
		return checkDirection;
	}

	/// <summary>
	/// Pauses the charge for Stun3Stabs seconds by clearing CHARGE_ATTACK and setting STAB_DELAY,
	/// which blocks rotation in Update. When the wait ends it sets CHARGE_ATTACK true, whatever it
	/// was before.
	/// </summary>
	public IEnumerator StunAfter3Stabes() {
		_enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK] = false;
		_enemyStatus.Flags[(int)EnemyStatusFlags.STAB_DELAY] = true;
		yield return new WaitForSeconds(Stun3Stabs);
		_enemyStatus.Flags[(int)EnemyStatusFlags.CHARGE_ATTACK] = true;
		_enemyStatus.Flags[(int)EnemyStatusFlags.STAB_DELAY] = false;
	}
}
