/*
 * Acts as the hub for one enemy. Awake finds the Player-tagged object, fills the shared Flags
 * array and looks up the enemy's components on this object and its active children. It hands each
 * of them this instance and the player references, then puts some clips on higher animation layers
 * according to the enemy type. After setup, most public methods forward to one of those
 * components, so other scripts reach the enemy through one object. Flags, indexed by EnemyFlags,
 * is the state this class and the components it hands itself to read and write. FixedUpdate steers
 * Synelia toward SyneliaDestination once MoveToDestination has started it. The Start*Animation
 * methods play each clip on the visible model and, 0.1 seconds later, on the ghost model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
#pragma warning disable 0168

public class EnemyStatus : MonoBehaviour
{
	/// <summary>
	/// Selects the per-type branches throughout this class: door checks in Awake, animation layers
	/// and clips, head removal and the front-hit blood effect. A type with no branch in a given
	/// animation method gets no clip from it.
	/// </summary>
	public EnemyTypeID EnemyType;
	/// <summary>
	/// When true, Awake disables the BTImplementation component, so it stays off until
	/// ToggleTB(true) enables it.
	/// </summary>
	public bool StartWithoutBT = true;
	/// <summary>
	/// Seeds the isSpawned flag in Awake. GetIsSpawned returns this field itself, not the flag.
	/// </summary>
	public bool IsSpawned = true;
	
	#region public references
	/// <summary>
	/// Awake reads the Animation component from this object without a null check, so it must be
	/// assigned for every type.
	/// </summary>
	public GameObject AnimationObject;
	/// <summary>
	/// Read in Awake for every type except Synelia, which uses only the visible model.
	/// </summary>
	public GameObject GhostAnimationObject;
	/// <summary>
	/// Handed to DragPlayerSynelia when GrabPlayer first creates it.
	/// </summary>
	public Transform SyneliaHandlle;
	/// <summary>
	/// Awake replaces any inspector value with a fresh array. Any component given this instance can
	/// read and write the state through it.
	/// </summary>
	public bool[] Flags;
	#endregion

	#region delegates
	/// <summary>
	/// IsGrabedEvent is raised only through SendGrabedEvent, and only when the grabbed state
	/// changes. It passes EnemyGrab's WeakPoint as the target.
	/// </summary>
	public delegate void EventHandlerGrabed(bool v, Transform target);
	public delegate void EventHandlerJumped(bool v);
	public event EventHandlerGrabed IsGrabedEvent;
	public event EventHandlerJumped IsJumpedOnEvent;
	public delegate void EventHandlerVeltetraDead();
	/// <summary>
	/// Raised only from Die, for Veltetra, and only while her LockedDoor still carries a
	/// VeltetrasDoor component.
	/// </summary>
	public event EventHandlerVeltetraDead Dead;
	public delegate void EventTakeDamage();
	/// <summary>
	/// Raised with no arguments by SendTakeDamageEvent.
	/// </summary>
	public event EventTakeDamage EnemyTakeDamageEvent;
	#endregion
	
	#region private references
	/// <summary>
	/// _player stays null when no object is tagged Player. UnlockPlayerControls, DeatachPlayer and
	/// ReleasePlayer use it without a check. _activeAttackTrigger is only stored and returned
	/// through ActiveAttackTrigger.
	/// </summary>
	private Transform _player, _activeAttackTrigger;
	private PlayerStatus _playerStatus;
	private BTImplementation _behaviourImp;
	private EnemyRandomWalk _enemyRandomWalk;
	private EnemyGrab _enemyGrab;
	private EnemyStab _enemyStab;
	private EnemyHealth _enemyHealth;
	private EnemyMovement _enemyMovement;
	private EnemyAttack _enemyAttack;
	private EnemyActions _enemyActions;
	private EnemySpawn _enemySpawn;
	private RotateTowards _rotateTowards;
	/// <summary>
	/// Door component taken from LockedDoor. It is null when there is no LockedDoor, and it is
	/// passed to EnemyActions either way.
	/// </summary>
	private Door _nonRigidDoor;
	/// <summary>
	/// Created lazily by GrabPlayer. While it is null, MoveToDestination does nothing.
	/// </summary>
	private DragPlayerSynelia _dragPlayer;
	
	#endregion
	
	#region settable variables
	public int TakeDamageAfterTimesHit = 3;
	/// <summary>
	/// Shares its backing field with SetStabed3TimesThrown. StartDamage1Animation and
	/// StartDamage2Animation also write it, for Veltetra only.
	/// </summary>
	public int Stabed3TimesThrown{get{return _stabed3TimesThrown;}set{_stabed3TimesThrown = value;}}
	/// <summary>
	/// Awake requires LockedDoor for Jude and Veltetra and logs an error when it is missing.
	/// FixedUpdate and IsAtDestination read SyneliaDestination without a null check.
	/// </summary>
	public Transform LockedDoor, SyneliaDestination;
	public Transform ActiveAttackTrigger{get{return _activeAttackTrigger;}set{_activeAttackTrigger = value;}}
	/// <summary>
	/// Kept outside Flags. StartGrabAnimation reads it during a charge to decide between stopping
	/// the animation and playing the grab clip.
	/// </summary>
	public bool IsClimbedOn
	{
		get
		{
			return _isClimbedOn;
		}
		
		set
		{
			_isClimbedOn = value;
		}
	}
	#endregion
	
	#region local variables
	/// <summary>
	/// _unlockedPlayerControls guards Lock/UnlockPlayerControls so each forwards only on a real
	/// change. Because it starts true, an unlock before any lock does nothing.
	/// </summary>
	private bool _isClimbedOn,
					 _unlockedPlayerControls = true;
	private Animation _thisAnimation, _ghostAnimation;	
	private int _stabed3TimesThrown;
	private GameObject[] _wall;
	/// <summary>
	/// _lastGrabed and _lastJumpedOn hold the last value sent, so the Send*Event methods drop
	/// repeats. Both start false, so a first call with false is never sent.
	/// </summary>
	private bool _moveToDestination, _lastGrabed, _lastJumpedOn;
	#endregion
	
   /// <summary>
   /// The order here matters. _player and _playerStatus are resolved before any trigger or
   /// component is handed them; reversed, those would receive null.
   /// </summary>
   void Awake () 
   {
		#region Flags
		// Fixed size of 92; every EnemyFlags value cast to int must stay below this, or the index
		// lookups throw.
		Flags = new bool[92];
		for(int i = 0; i < Flags.Length; i++)
		{
			Flags[i] = false;
		}
		
		// The starting state is alive, headed, rendered and able to move the handle. Every other
		// flag starts false.
		Flags[(int)EnemyFlags.isAlive] = true;
		Flags[(int)EnemyFlags.isSpawned] = IsSpawned;
		Flags[(int)EnemyFlags.headRenderEnable] = true;
		Flags[(int)EnemyFlags.hasHead] = true;
		Flags[(int)EnemyFlags.moveHandlle] = true;
		Flags[(int)EnemyFlags.renderOn] = true;
		#endregion
		
		// FindGameObjectWithTag returns a single object, so only one Player-tagged object is used.
		GameObject playerObj = GameObject.FindGameObjectWithTag("Player");
		if(playerObj != null)
		{
			_player = playerObj.transform;
		}
		
		#region Init Player Status script
		// GetComponent returns null when the component is absent. In that case _playerStatus stays
		// null and is still passed to every component below.
		if(_player  != null)
		{
			try
			{
				_playerStatus = _player.GetComponent<PlayerStatus>();
			}
			catch
			{	
					Debug.LogError("Player does not have PlayerEventHandler script attached. Source[EnemyController]");
			}
		}
		else
			Debug.LogError("Player gameobject not found! Check 'Player' tag on player. Source[EnemyController]");
		#endregion
		
		#region locked door
		// For other enemy types, LockedDoor is optional.
		if(LockedDoor != null)
		{
			_nonRigidDoor = LockedDoor.GetComponent<Door>();
			// check if veltetra's door has VeltetrasDoor script
			if(EnemyType == EnemyTypeID.veltetra && LockedDoor.GetComponent<VeltetrasDoor>() == null)
					Debug.LogError("Veltetra's door does not have a script VeltetrasDoor attached!");
		}	
		else if(EnemyType == EnemyTypeID.jude || EnemyType == EnemyTypeID.veltetra)
		{
			if(LockedDoor == null)
					Debug.LogError("No locked door reference on " + transform.name + "!");
		}
		
		// Jude starts with his door locked. CutHeadOff later calls UnLockDoor for Jude.
		if(LockedDoor != null && EnemyType == EnemyTypeID.jude)
					_nonRigidDoor.IsDoorLocked = true;
		#endregion

		// init enemy range trigger
		EnemyRangeTrigger[] rangeTrigger = transform.GetComponentsInChildren<EnemyRangeTrigger>();
		// GetComponentsInChildren skips inactive children by default, so a trigger whose child is
		// activated later never receives these references.
		foreach(EnemyRangeTrigger t in rangeTrigger)
		{
			t.SetEnemyStatus(this);
			t.SetPlayerStatus(_playerStatus);
		}
		
		// init attack range trigger
		EnemyAttackTrigger[] attackTrigger = transform.GetComponentsInChildren<EnemyAttackTrigger>();
		foreach(EnemyAttackTrigger t in attackTrigger)
		{
			t.SetEnemyStatus(this);
		}
		
		// init jump on trigger
		EnemyJumpOnTrigger[] jumpOnTrigger = transform.GetComponentsInChildren<EnemyJumpOnTrigger>();
		foreach(EnemyJumpOnTrigger t in jumpOnTrigger)
		{
			t.SetEnemyStatus(this);
			t.SetPlayerObj(_player);
			// GetComponentInChildren returns null when no such audio component exists, so types
			// without one pass null here.
			t.SetVeltetraAudioEvent(transform.GetComponentInChildren<VeltetraAudioEvents>());
			t.SetRebecaAudioEvent(transform.GetComponentInChildren<RebecaAnimationEvent>());
		}
		 
		 // BTImplementation, EnemyGrab, EnemyStab, EnemyMovement, EnemyActions and EnemySpawn are
		 // fetched and used without a null check, so every enemy needs them on this same object.
		 _behaviourImp = transform.GetComponent<BTImplementation> ();
		_behaviourImp.SetEnemyStatus(this);
		
		if(StartWithoutBT)
		{
			// turn off the BT script
			_behaviourImp.enabled = false;	
		}
		
		// optional: only if this objetc has an EnemyRandomWalk, init the reference
		if(transform.GetComponent<EnemyRandomWalk>() != null)
		{
			_enemyRandomWalk = transform.GetComponent<EnemyRandomWalk>();
			_enemyRandomWalk.SetEnemyStatus(this);
		}
			
		_enemyGrab =  transform.GetComponent<EnemyGrab>();
		_enemyGrab.SetEnemyStatus(this);
		_enemyGrab.SetPlayerStatus(_playerStatus);
		
		 _enemyStab = transform.GetComponent<EnemyStab> ();
		 _enemyStab.SetEnemyStatus(this);
		 _enemyStab.SetPlayerStatus(_playerStatus);
		 
		_enemyHealth = transform.GetComponent<EnemyHealth> ();
		
		_enemyMovement = transform.GetComponent<EnemyMovement>();
		 _enemyMovement.SetEnemyStatus(this);
		 _enemyMovement.SetPlayerObj(_player);
		 
		 // EnemyAttack is optional. StopAnimation checks for it, while the attack forwards further
		 // down call it directly.
		 if(transform.GetComponent<EnemyAttack>() != null)
		 {
			_enemyAttack = transform.GetComponent<EnemyAttack>();
			 _enemyAttack.SetEnemyStatus(this);
			 _enemyAttack.SetPlayerObj(_player);
			 _enemyAttack.SetPlayerStatus(_playerStatus);
			 _enemyAttack.SetVeltetraAudioEvent(transform.GetComponentInChildren<VeltetraAudioEvents>());
			 _enemyAttack.SetRebecaAudioEvent(transform.GetComponentInChildren<RebecaAnimationEvent>());
			 _enemyAttack.SetJudeAudioEvent(transform.GetComponentInChildren<JudeAnimationEvent>());
		 }
		 
		_enemyActions = transform.GetComponent<EnemyActions>();
		_enemyActions.SetEnemyStatus(this);
		_enemyActions.SetPlayerStatus(_playerStatus);
		_enemyActions.SetDoorScript(_nonRigidDoor);
		
		// EnemySpawn receives the player references after everything else is set up.
		_enemySpawn = transform.GetComponent<EnemySpawn>();
		_enemySpawn.SetEnemyStatus(this);
		_enemySpawn.SetPlayerObj(_player);
		_enemySpawn.SetPlayerStatus(_playerStatus);
		
		
		Flags[(int)EnemyFlags.isSpawned] = IsSpawned;
		
		_rotateTowards = transform.GetComponent<RotateTowards>();
		
		// Both models get the same layer settings, so the ghost blends its clips the same way the
		// visible model does.
		_thisAnimation = AnimationObject.GetComponent<Animation>();
		// Synelia has no ghost animation, so _ghostAnimation stays null for Synelia and any ghost call
		// for Synelia would fail.
		if(EnemyType != EnemyTypeID.synelia)
			_ghostAnimation = GhostAnimationObject.GetComponent<Animation>();
		
		// In Unity's legacy Animation, higher layers take blend weight first. Damage clips on
		// layer 2 therefore override walk or idle clips on lower layers.
		if(EnemyType == EnemyTypeID.veltetra)
		{
			// animation to layer 2
			AnimationManager.SetAnimationLayer(_thisAnimation, AnimationType.veltetraDamage1, 2);
			AnimationManager.SetAnimationLayer(_ghostAnimation, AnimationType.veltetraDamage1, 2);
			AnimationManager.SetAnimationLayer(_thisAnimation, AnimationType.veltetraDamage2, 2);
			AnimationManager.SetAnimationLayer(_ghostAnimation, AnimationType.veltetraDamage2, 2);
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			// Rebeca's AnimationObject must carry RebecaAnimationEvent, because this line reads it
			// without a check.
			_thisAnimation.GetComponent<RebecaAnimationEvent>().SetEnemyStatus(this);
			
			// animation to layer 5
			AnimationManager.SetAnimationLayer(_thisAnimation, AnimationType.rebecaDamage3, 5);
			AnimationManager.SetAnimationLayer(_ghostAnimation, AnimationType.rebecaDamage3, 5);
			
			// animation to layer 4
			AnimationManager.SetAnimationLayer(_thisAnimation, AnimationType.rebecaPush, 4);
			AnimationManager.SetAnimationLayer(_ghostAnimation, AnimationType.rebecaPush, 4);

			// animation to layer 3
			AnimationManager.SetAnimationLayer(_thisAnimation, AnimationType.rebecaAttack, 3);
			AnimationManager.SetAnimationLayer(_ghostAnimation, AnimationType.rebecaAttack, 3);

			// animation to layer 2
			AnimationManager.SetAnimationLayer(_thisAnimation, AnimationType.rebecaStab, 2);
			AnimationManager.SetAnimationLayer(_ghostAnimation, AnimationType.rebecaStab, 2);
			AnimationManager.SetAnimationLayer(_thisAnimation, AnimationType.rebecaStun, 2);
			AnimationManager.SetAnimationLayer(_ghostAnimation, AnimationType.rebecaStun, 2);
			AnimationManager.SetAnimationLayer(_thisAnimation, AnimationType.rebecaDamage1, 2);
			AnimationManager.SetAnimationLayer(_ghostAnimation, AnimationType.rebecaDamage1, 2);
			AnimationManager.SetAnimationLayer(_thisAnimation, AnimationType.rebecaDamage2, 2);
			AnimationManager.SetAnimationLayer(_ghostAnimation, AnimationType.rebecaDamage2, 2);
		}
		
		// _wall stays null when no "SyneliaWall" object exists, and CanPassWall or CanNotPassWall
		// would then throw.
		if( GameObject.FindGameObjectWithTag("SyneliaWall") != null)
			_wall = GameObject.FindGameObjectsWithTag("SyneliaWall");
		
   }
	
	public void FixedUpdate()
	{
		// Set by MoveToDestination and cleared by IsAtDestination; while it is set, Synelia heads
		// for SyneliaDestination every physics step.
		if(_moveToDestination)
		{
			Vector3 destination = SyneliaDestination.position;
			// Flattening the target to Synelia's own height keeps both the facing test and the
			// turn horizontal.
			destination.y = transform.position.y;
			
			// Synelia only moves forward once it faces the target within 5 degrees; until then it
			// stands still and only turns.
			if(_rotateTowards.IsRotatedTowards(transform, destination, 5.0f))
			{
				// Turning continues while moving, so drift within the 5-degree window keeps being
				// corrected.
				_rotateTowards.rotateTowards(transform, destination, _enemyMovement.RotationSpeed, 0.0f);
				destination = SyneliaDestination.position - transform.position;
				destination.Normalize();
				// The direction is normalized before its y is set to zero, so its length drops
				// below 1 whenever the destination is higher or lower than Synelia.
				destination.y = 0.0f;
				SetCurrentDirection(destination);
				// Synelia travels toward the destination at the charge speed, not the normal move
				// speed.
				SetCurrentSpeed(_enemyMovement.ChargeMoveSpeed);
				Flags[(int)EnemyFlags.isMoving] = true;
			}
			else
			{
				Flags[(int)EnemyFlags.isMoving] = false;
				_rotateTowards.rotateTowards(transform, destination, _enemyMovement.RotationSpeed, 0.0f);
			}
		}
	}
	
	/// <summary>
	/// Same effect as the Stabed3TimesThrown setter.
	/// </summary>
	public void SetStabed3TimesThrown(int i)
	{
		_stabed3TimesThrown = i;
	}
	
	public void SetMoveDelta(float v)
	{
		_enemyMovement.SetMoveDelta(v);
	}
	
	/// <summary>
	/// Does nothing for enemies without EnemyRandomWalk. ResetInitInRW, by contrast, uses it
	/// unchecked.
	/// </summary>
	public void SetRandomWalk(bool v)
	{
		if(_enemyRandomWalk != null)
			_enemyRandomWalk.SeIsActive(v);
	}
	
	public bool GetIsPlayerDead()
	{
		return _enemyActions.GetIsPlayerDead();
	}
	
	public void ResetIsPlayerDead()
	{
		_enemyActions.ResetIsPlayerDead();
	}
	
	/// <summary>
	/// Forwards to EnemySpawn. The name also matches Unity's editor Reset message, which Unity
	/// sends when the component is reset in the Inspector.
	/// </summary>
	public void Reset()
	{
		_enemySpawn.Reset();
	}
	

	
	public void StartShakeOff()
	{
		_enemyGrab.StartShakeOff();
	}
	
	public void StartStun()
	{
		_enemyStab.StartStun();
	}
	
	public void UnStun()
	{
		_enemyStab.UnStun();
	}
	
	/// <summary>
	/// Unlike Punch1, this passes true as KnockDown's second argument. It then runs
	/// StunAfter3Stabes as a coroutine on this object, so the coroutine stops if this object is
	/// deactivated or destroyed.
	/// </summary>
	public void PunchOnly()
	{
		_enemyAttack.ResetPunched();
		_enemyAttack.KnockDown(PunchID.punch1, true);
		StartCoroutine(_enemyAttack.StunAfter3Stabes());
	}
	
	/// <summary>
	/// Punch1, Punch2 and Punch3 each clear the punched state before knocking down with their own
	/// PunchID.
	/// </summary>
	public void Punch1()
	{
		_enemyAttack.ResetPunched();
		_enemyAttack.KnockDown(PunchID.punch1, false);
	}
	
	public void Punch2()
	{
		_enemyAttack.ResetPunched();
		_enemyAttack.KnockDown(PunchID.punch2, false);
	}
	
	public void Punch3()
	{
		_enemyAttack.ResetPunched();
		_enemyAttack.KnockDown(PunchID.punch3, false);
	}
	
	public bool IsDoorLocked()
	{
		return _enemyActions.IsDoorLocked();
	}
	
	
	
	public bool IsPlayerGrabbingDoor()
	{
		return _enemyActions.IsPlayerGrabbingDoor();
	}
	
	public void UnLockDoor()
	{
		_enemyActions.UnLockDoor();
	}
	
	public void SpawnAtPositionBehind()
	{
		_enemySpawn.SpawnAtPositionBehind();
	}
	
	/// <summary>
	/// Only the first call after an unlock reaches EnemyActions.
	/// </summary>
	public void LockPlayerControls()
	{
		// check if controles are not locked already
		if(_unlockedPlayerControls)
		{
			_unlockedPlayerControls = false;
			_enemyActions.LockPlayerControls();
		}
	}
	
	/// <summary>
	/// Unlocks the player controls.
	/// </summary>
	public void UnlockPlayerControls()
	{
		// check if controles are were locked
		if(!_unlockedPlayerControls)
		{
			// Releasing the controls also ends any grab-stab state.
			Flags[(int)EnemyFlags.grabStab] = false;
			_unlockedPlayerControls = true;
			Vector3 p = transform.position;
			// The player looks at this enemy at the player's own current height, so only its yaw
			// changes.
			p.y = _player.position.y;
			_player.LookAt(p);
			_enemyActions.UnlockPlayerControls();
		}
	}
	
	public bool IsPlayerRotated()
	{
		return _enemyMovement.IsPlayerRotated();
	}
	
	public bool IsEnemyRotated(bool exactly)
	{
		return _enemyMovement.IsEnemyRotated(exactly);
	}
	
	/// <summary>
	/// Maps EnemyAttack's vector result to a bool: Vector3.zero gives true, and any other vector,
	/// such as (0,0,1), gives false.
	/// </summary>
	public bool IsPlayerReachable()
	{
		if(_enemyAttack.IsPlayerReachable() != Vector3.zero)
			return false;
		return true;
	}
	
	public bool InPlayerFieldOfvision()
	{
		return _enemyMovement.InPlayerFieldOfvision();
	}
	
	
	public void ResetPunched()
	{
		_enemyAttack.ResetPunched();
	}

	/// <summary>
	/// Advances the BTImplementation component by one step.
	/// </summary>
	public void AIUpdate()
	{
		_behaviourImp.AIUpdate();
	}
	
	/// <summary>
	/// Forwards the trigger state, punch and triggering transform to EnemyAttack.
	/// </summary>
	public void TriggerState(bool v, PunchID p, Transform obj)
	{
		_enemyAttack.TriggerState(v, p, obj);
	}
	
	public void SetCurrentDirection(Vector3 d)
	{
		_enemyMovement.SetCurrentDirection(d);
	}
	
	public Vector3 GetCurrentDirection()
	{
		return _enemyMovement.GetCurrentDirection();
	}
	
	public void SetAboutToStop(bool v)
	{
		_enemyMovement.SetAboutToStop(v);
	}
	
	public void SetCurrentSpeed(float v)
	{
		_enemyMovement.SetCurrentSpeed(v);
	}
	
	public float GetMoveSpeed()
	{
		return _enemyMovement.MoveSpeed;
	}
	
	public float GetChargeSpeed()
	{
		return _enemyMovement.ChargeMoveSpeed;
	}
	
	
	public bool StabDelayRunning()
	{
		return _enemyStab.StabDelayRunning();
	}
	
	public bool IsRotatedTowards(Transform obj, Vector3 pos, float angle)
	{
		return _rotateTowards.IsRotatedTowards(obj, pos, angle);
	}
	
	/// <summary>
	/// Returns whatever RotateTowards.rotateTowards reports for the given transform, target, speed
	/// and angle.
	/// </summary>
	public bool RotateTowards(Transform obj, Vector3 pos, float speed, float angle)
	{
		return _rotateTowards.rotateTowards(obj, pos, speed, angle);
	}
	
	/// <summary>
	/// Returns the inspector field, not the isSpawned flag.
	/// </summary>
	public bool GetIsSpawned()
	{
		return IsSpawned;
	}
	
	public void KnockDown(PunchID p)
	{
		_enemyAttack.KnockDown(p, false);
	}
	
	public void ResetInitInRW()
	{
		_enemyRandomWalk.ResetInit();
	}
	
	public void MeshVisibility(bool v, bool includeParticleRendere, bool includeLight)
	{
		_enemySpawn.MeshVesibility(v, includeParticleRendere, includeLight);
	}
	
	public void Spawn()
	{
		_enemySpawn.Spawn();
	}
	
	public void TakeDamage()
	{
		_enemyHealth.TakeDamage();
	}
	
	/// <summary>
	/// A front hit on Rebeca also adds a blood effect, so Rebeca needs TummyBleed on this object.
	/// </summary>
	public void TakePartDamage(EnemyBodyPart partId)
	{
		_enemyHealth.TakePartDamage(partId);
		if(EnemyType == EnemyTypeID.rebeca && partId == EnemyBodyPart.front)
			GetComponent<TummyBleed>().AddBloodEffect();
	}
	
	public bool IsDead()
	{
		return _enemyHealth.IsDead();
	}
	
	public void Die()
	{
		// Veltetra's door effect: the death light is switched on before VeltetrasDoor is destroyed,
		// so the light stays after the script is gone. The tree ticks Die again while she is dead,
		// so only the call that still finds the script raises Dead.
		if(EnemyType == EnemyTypeID.veltetra && LockedDoor != null && LockedDoor.GetComponent<VeltetrasDoor>() != null)
		{
			if(Dead != null)
				Dead();
		
			
			// keep the light alive
			LockedDoor.GetComponent<VeltetrasDoor>().TurnOnDeathLight();
			Destroy(LockedDoor.GetComponent<VeltetrasDoor>());
		}
		
		// The rest runs for every type. It stops movement, drops the grab-stab state, detaches
		// grab and stab subscriptions, starts the death sequence and tells the player to stop
		// reaching out; _playerStatus must be set for the last step.
		Flags[(int)EnemyFlags.isMoving] = false;
		Flags[(int)EnemyFlags.grabStab] = false;
		_enemyGrab.UnsubscribeEvents();
		_enemyStab.UnsubscribeEvents();
		_enemyHealth.StartDie();
		_playerStatus.UnReachOut();
	}
	
	public void SetIsInChargeAttack(bool v)
	{
		_enemyAttack.SetIsInChargeAttack(v);
	}
	
	public void SetFixedDirection(bool v)
	{
		_enemyAttack.SetFixedDirection(v);
	}
	
	public void PrepareToCharge()
	{
		_enemyAttack.StartPrepareToCharge();
	}
	
	public void PrepareToPunch()
	{
		_enemyAttack.StartPrepareToPunch();
	}
	
	public void Punch2CoolDown()
	{
		_enemyAttack.StartPunch2CoolDown();
	}
	
	public bool IsAtAttackRange()
	{
		return _enemyAttack.IsAtAttackRange();
	}
	
	public void EnemyRotate(bool slow)
	{
		_enemyMovement.EnemyRotate(slow);
	}
	
	public void SetChargeInit(bool v)
	{
		_enemyAttack.SetInit(v);
	}
	
	/// <summary>
	/// Restarts shake-off by stopping it first, so a running one does not continue alongside the
	/// new start.
	/// </summary>
	public void ResetShakeOff()
	{
		_enemyGrab.StopShakeOff();
		_enemyGrab.StartShakeOff();
	}
	
	/// <summary>
	/// Besides stopping shake-off, this clears the extended-stab and climbed-range-trigger states.
	/// </summary>
	public void StopShakeOff()
	{
		_enemyGrab.StopShakeOff();
		Flags[(int)EnemyFlags.extendedStab] = false;
		Flags[(int)EnemyFlags.climbedRangeTrigger] = false;
	}
	
	public void StopStabDelay()
	{
		_enemyStab.StopStabDelay();
	}
	
	/// <summary>
	/// Acts only while getPlayerParent is set and clears it at once, so later calls do nothing
	/// until it is set again.
	/// </summary>
	public void DeatachPlayer()
	{
		if(Flags[(int)EnemyFlags.getPlayerParent])
		{
			Flags[(int)EnemyFlags.getPlayerParent] = false;
			
			_player.parent = null;
			
			// de-rotate player before releasing
			Vector3 v = transform.position;
			v.y = _player.position.y;
			_player.LookAt(v);
			// Control is handed back only after unparenting and the turn, so the player resumes
			// facing this enemy.
			_playerStatus.ToggleControl(true, true, false);
		}
	}
	
	/// <summary>
	/// Only marks the climb-off. The player stays parented until DeatachPlayer runs.
	/// </summary>
	public void ClimbOff()
	{
		if(Flags[(int)EnemyFlags.getPlayerParent])
		{
			Flags[(int)EnemyFlags.additionalStabClimbOff] = true;
			Flags[(int)EnemyFlags.isGrabed] = false;
			StopShakeOff();
		}
	}
	
	public void DestroyTurnTrigger()
	{
		Flags[(int)EnemyFlags.spawnTurnTrigger] = false;
		// Searches the whole scene, so every VeltetraTurn trigger is destroyed, not only ones that
		// belong to this enemy.
		TriggerEventHandler[] objs = FindObjectsOfType(typeof(TriggerEventHandler)) as TriggerEventHandler[];
		
		// FindObjectsOfType returns only active objects, so an inactive VeltetraTurn trigger is
		// not destroyed.
		foreach(TriggerEventHandler o in objs)
		{
			if(o.ThisTriggerID == TriggerID.VeltetraTurn)
				Destroy(o.gameObject);
		}
	}
	
	/// <summary>
	/// Ignored until GrabPlayer has created the drag script and it reports being at its move
	/// position. Callers keep calling until movement starts.
	/// </summary>
	public void MoveToDestination()
	{
		if(_dragPlayer != null && _dragPlayer.IsAtPosToMove())
		{
			_moveToDestination = true;
		}
	}
	
	/// <summary>
	/// Forwards the bool, string and float unchanged to EnemyStab.StartStabCount.
	/// </summary>
	public void StratStabCount(bool v, string s, float d)
	{
		_enemyStab.StartStabCount(v, s, d);
	}
	
	public void SetStabCount(int v)
	{
		_enemyStab.SetStabCount(v);
	}
	
	public int GetStabCount()
	{
		return _enemyStab.GetStabCount();
	}
	
	public void DisableCharge()
	{
		_enemyAttack.DisableCharge();
	}
	
	public void DisablePunchNotHitPlayer()
	{
		_enemyAttack.DisablePunchNotHitPlayer();
	}
	
	public bool IsInPunchRange()
	{
		return _enemyAttack.IsInPunchRange();
	}
	
	public bool IsInChargeRange()
	{
		return _enemyAttack.IsInChargeRange();
	}
	
	public bool GetIsInCharge()
	{
		return _enemyAttack.GetIsInChargeAttack();
	}
	
	public void StartThrowBack()
	{
		_enemyStab.StartThrowBack();
	}
	
	public void StopThrowBack()
	{
		_enemyStab.StopThrowBack();
	}
	
	public void ResetDoor()
	{
		_enemyActions.ResetDoor();
	}
	
	/// <summary>
	/// One-shot: hasHead is cleared first, so later calls do nothing. Shake-off stops before the
	/// head is removed.
	/// </summary>
	public void CutHeadOff()
	{
		if(Flags[(int)EnemyFlags.hasHead])
		{
			Flags[(int)EnemyFlags.hasHead] = false;
			Flags[(int)EnemyFlags.isGrabed] = false;
			StopShakeOff();
			if(EnemyType == EnemyTypeID.jude)
				UnLockDoor();

			// Removes only the renderer components of the head meshes, on both the visible and
			// ghost models.
			Destroy(_behaviourImp.MeshHead.renderer);
			Destroy(_behaviourImp.GhostMeshHead.renderer);
			// Jude and Rebeca both use JudeHeadOff, and only Jude passes true. Other types lose
			// the head renderers without that call.
			if(EnemyType == EnemyTypeID.jude)
				GetComponentInChildren<JudeHeadOff>().CutHeadOff(transform.up, transform.forward, true);
			else if(EnemyType == EnemyTypeID.rebeca)
				GetComponentInChildren<JudeHeadOff>().CutHeadOff(transform.up, transform.forward, false);
		}
	}
	
	/// <summary>
	/// Compares distance on Synelia's own height only. Example: at (0,0,0) with the destination at
	/// (0.1,5,0.1), the flattened target is (0.1,0,0.1) and the distance is about 0.141, under 0.2,
	/// so this returns true.
	/// </summary>
	public bool IsAtDestination()
	{
		Vector3 p1 = SyneliaDestination.position;
		p1.y = transform.position.y;
		
		if(Vector3.Distance(transform.position, p1) < 0.2f)
		{
			// On arrival, the drag script is told and FixedUpdate stops steering. This needs
			// _dragPlayer, which GrabPlayer creates.
			_dragPlayer.SetIsAtDestination();
			_moveToDestination = false;
			return true;
		}
		return false;
	}
	
	public void GrabPlayer()
	{
		// The DragPlayerSynelia component is added only on the first grab and then reused; calling
		// again does nothing.
		if(_dragPlayer == null)
		{
			transform.gameObject.AddComponent<DragPlayerSynelia>();
			_dragPlayer = transform.GetComponent<DragPlayerSynelia>();
			_dragPlayer.SetHandlle(SyneliaHandlle);
			_dragPlayer.SetRotationTime(1.0f);
			_dragPlayer.SetCameraRotationTime(3.0f);
			// The drag script gets the player transform directly, not through PlayerStatus.
			_dragPlayer.SetPlayerObj(_player);
			Flags[(int)EnemyFlags.grabOn] = true;
		}
	}
	
	/// <summary>
	/// Unlike DeatachPlayer, this does not check or clear getPlayerParent and does not turn the
	/// player. It passes false as ToggleControl's second argument.
	/// </summary>
	public void ReleasePlayer()
	{
		Flags[(int)EnemyFlags.grabOn] = false;
		_playerStatus.ToggleControl(true,false, false);
		_player.parent = null;
	}
	
	/// <summary>
	/// A collider set as a trigger lets bodies pass through while still sending trigger messages.
	/// CanNotPassWall restores solid walls.
	/// </summary>
	public void CanPassWall()
	{
		foreach(GameObject o in _wall)
			o.collider.isTrigger = true;
	}
	
	public void CallOnPunch()
	{
		// Passes EnemyAttack's own AfterPunchStunHitElse value and false back into its OnPunch.
		_enemyAttack.OnPunch(_enemyAttack.AfterPunchStunHitElse, false);
	}
	
	public void CanNotPassWall()
	{
		foreach(GameObject o in _wall)
			o.collider.isTrigger = false;
	}
	
	public void SetSpawnPointHeight()
	{
		_enemySpawn.SetSpawnPointHeight();
	}
	
	public void AnimationPunch()
	{
		_enemyAttack.AnimationPunch();
	}
	
	public void AnimationOnPunch(bool playerHit)
	{
		_enemyAttack.AnimationOnPunch(playerHit);
	}
	
	/// <summary>
	/// Edge-triggered: a sequence of true, true, false sends true once and then false. The stored
	/// value updates even with no subscribers.
	/// </summary>
	public void SendGrabedEvent(bool v)
	{
		if(_lastGrabed != v)
		{
			_lastGrabed = v;
			if(IsGrabedEvent != null)
				IsGrabedEvent(v , _enemyGrab.WeakPoint);
		}
	}
	
	/// <summary>
	/// The stored value changes only when a subscriber exists. Example: SendJumpedOnEvent(true)
	/// with no listeners leaves it false, so the same call after someone subscribes still fires.
	/// </summary>
	public void SendJumpedOnEvent(bool v)
	{
		if(_lastJumpedOn != v)
		{
			if(IsJumpedOnEvent != null)
			{
				_lastJumpedOn = v;
				IsJumpedOnEvent(v);
			}
		}
	}
	
	public void SendTakeDamageEvent()
	{
		if(EnemyTakeDamageEvent != null)
			EnemyTakeDamageEvent();
	}
	
	/// <summary>
	/// Each call is its own coroutine, so clips requested close together reach the ghost in the
	/// same order, each 0.1 s late. WaitForSeconds uses scaled time, so a zero time scale holds the
	/// ghost back.
	/// </summary>
	public IEnumerator GhostAnimation(AnimationType type)
	{	
		// delay so that ghost animation follows the real animation
	
		yield return new WaitForSeconds(0.1f);
		
		_ghostAnimation.Play();
		AnimationManager.PlayAnimation(_ghostAnimation, type);
	}
	
	/// <summary>
	/// Veltetra plays the grab clip unless she is charging while climbed on, in which case all
	/// animation stops. For Rebeca, shaky takes precedence over charging, and with neither flag
	/// nothing plays. Synelia gets nothing here.
	/// </summary>
	public void StartGrabAnimation()
	{
		if(EnemyType == EnemyTypeID.jude)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.judeGrabbed);
			StartCoroutine(GhostAnimation(AnimationType.judeGrabbed));
		}
		else if(EnemyType == EnemyTypeID.veltetra)
		{
			if(Flags[(int)EnemyFlags.charging])
			{
				if(IsClimbedOn)
				{
					StopAnimation();
				}
				else
				{
					AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraGrabed);
					StartCoroutine(GhostAnimation(AnimationType.veltetraGrabed));
				}
			}
			else
			{
				AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraGrabed);
				StartCoroutine(GhostAnimation(AnimationType.veltetraGrabed));
			}
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			if(Flags[(int)EnemyFlags.shaky])
			{
				AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaHold);
				StartCoroutine(GhostAnimation(AnimationType.rebecaHold));
			}
			else if(Flags[(int)EnemyFlags.charging])
			{
				if(IsClimbedOn)
				{
					StopAnimation();
				}
				else
				{
					AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaShakeOff);
					StartCoroutine(GhostAnimation(AnimationType.rebecaShakeOff));
				}
			}
		}
	}
	
	/// <summary>
	/// Stops every clip on both models before playing the attack.
	/// </summary>
	public void StartPunchAnimation()
	{
		if(EnemyType == EnemyTypeID.rebeca)
		{
			_thisAnimation.Stop();
			_ghostAnimation.Stop();
			
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaAttack);
			StartCoroutine(GhostAnimation(AnimationType.rebecaAttack));
		}
	}
	
	public void StartPrepareToPunchAnimation()
	{
		if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaIdle);
			StartCoroutine(GhostAnimation(AnimationType.rebecaIdle));
		}
	}
	
	/// <summary>
	/// Rebeca idles on both models. Synelia uses only the visible model.
	/// </summary>
	public void StartIdleAnimation()
	{
		if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaIdle);
			StartCoroutine(GhostAnimation(AnimationType.rebecaIdle));
		}
		else if(EnemyType == EnemyTypeID.synelia)
		{
			// checks for the rotation before Synelia actually moves in moveToDestination(). hacked.
			if(_dragPlayer != null)
			{
				// Synelia freezes while still turning toward the destination, so the idle clip does
				// not play during that turn.
				if(_moveToDestination && !_dragPlayer.IsRotated())
				{
					StopAnimation();
				}
				else
				{
					AnimationManager.PlayAnimation(_thisAnimation, AnimationType.syneliaIdle);
				}
			}
			else
			{
					AnimationManager.PlayAnimation(_thisAnimation, AnimationType.syneliaIdle);
			}
		}
	}
	
	/// <summary>
	/// Jude's walk uses his idle clips, switching to the headless variant once CutHeadOff has
	/// cleared hasHead.
	/// </summary>
	public void StartWalkAnimation()
	{
		if(EnemyType == EnemyTypeID.jude)
		{
			if(Flags[(int)EnemyFlags.hasHead])
			{
				AnimationManager.PlayAnimation(_thisAnimation, AnimationType.judeIdle);
				StartCoroutine(GhostAnimation(AnimationType.judeIdle));
			}
			else
			{
				AnimationManager.PlayAnimation(_thisAnimation, AnimationType.judeHeadlessIdle);
				StartCoroutine(GhostAnimation(AnimationType.judeHeadlessIdle));
			}
		}
		else if(EnemyType == EnemyTypeID.veltetra)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraWalk);
			StartCoroutine(GhostAnimation(AnimationType.veltetraWalk));
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaWalk);
			StartCoroutine(GhostAnimation(AnimationType.rebecaWalk));
		}
		else if(EnemyType == EnemyTypeID.synelia)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.syneliaMove);
		}
	}
	
	public void StartStunAnimation()
	{
		if(EnemyType == EnemyTypeID.jude)
		{
			// Only the visible clip receives StunLength as its extra argument. The ghost copy
			// plays without it.
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.judePunched, (float)_enemyStab.StunLength);
			StartCoroutine(GhostAnimation(AnimationType.judePunched));
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaStun);
			StartCoroutine(GhostAnimation(AnimationType.rebecaStun));
		}
		
	}
	
	/// <summary>
	/// Veltetra gets a stunned clip after a punch, while Rebeca returns to idle.
	/// </summary>
	public void StartStunAfterPunchAnimation()
	{
		if(EnemyType == EnemyTypeID.veltetra)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraStunned);
			StartCoroutine(GhostAnimation(AnimationType.veltetraStunned));
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaIdle);
			StartCoroutine(GhostAnimation(AnimationType.rebecaIdle));
		}
	}
	
	public void StartChargeAnimation()
	{
		if(EnemyType == EnemyTypeID.veltetra)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraCharge);
			StartCoroutine(GhostAnimation(AnimationType.veltetraCharge));
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaCharge);
			StartCoroutine(GhostAnimation(AnimationType.rebecaCharge));
		}
	}
	
	public void StartPrepareToChargeAnimation()
	{
		if(EnemyType == EnemyTypeID.veltetra)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraPrepareToCharge);
			StartCoroutine(GhostAnimation(AnimationType.veltetraPrepareToCharge));
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaPrepareToCharge);
			StartCoroutine(GhostAnimation(AnimationType.rebecaPrepareToCharge));
		}
	}
	
	/// <summary>
	/// Dying reuses the third damage clip. For Rebeca it sits on the top layer, 5.
	/// </summary>
	public void StartDieAnimation()
	{
		if(EnemyType == EnemyTypeID.veltetra)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraDamage3);
			StartCoroutine(GhostAnimation(AnimationType.veltetraDamage3));
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaDamage3);
			StartCoroutine(GhostAnimation(AnimationType.rebecaDamage3));
		}
	}
	
	public void StartDamage1Animation()
	{
		if(EnemyType == EnemyTypeID.veltetra)
		{
			// Veltetra's damage animations also record how far the three-stab sequence has got: 1
			// after the first, 2 after the second.
			_stabed3TimesThrown = 1;
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraDamage1);
			StartCoroutine(GhostAnimation(AnimationType.veltetraDamage1));
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaDamage1);
			StartCoroutine(GhostAnimation(AnimationType.rebecaDamage1));
		}
	}
	
	/// <summary>
	/// Second step of Veltetra's three-stab count.
	/// </summary>
	public void StartDamage2Animation()
	{
		if(EnemyType == EnemyTypeID.veltetra)
		{
			_stabed3TimesThrown = 2;
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraDamage2);
			StartCoroutine(GhostAnimation(AnimationType.veltetraDamage2));
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaDamage2);
			StartCoroutine(GhostAnimation(AnimationType.rebecaDamage2));
		}
	}
	
	/// <summary>
	/// Rebeca only. Her stab clip is on layer 2.
	/// </summary>
	public void StartStabedAnimation()
	{
		if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaStab);
			StartCoroutine(GhostAnimation(AnimationType.rebecaStab));
		}
	}
	
	/// <summary>
	/// Rebeca only. Push sits on layer 4, above attack.
	/// </summary>
	public void StartPushAnimation()
	{
		if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaPush);
			StartCoroutine(GhostAnimation(AnimationType.rebecaPush));
		}
	}
	
	public void StartRotateAnimation()
	{
		if(EnemyType == EnemyTypeID.veltetra)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.veltetraTurning);
			StartCoroutine(GhostAnimation(AnimationType.veltetraTurning));
		}
		else if(EnemyType == EnemyTypeID.rebeca)
		{
			AnimationManager.PlayAnimation(_thisAnimation, AnimationType.rebecaTurn);
			StartCoroutine(GhostAnimation(AnimationType.rebecaTurn));
		}
	}
	
	/// <summary>
	/// Every step is null-checked, so this works for Synelia, before Awake has set the models, and
	/// for enemies without EnemyAttack. When EnemyAttack exists, it is also told the punch did not
	/// hit.
	/// </summary>
	public void StopAnimation()
	{
		if(_thisAnimation != null)
			_thisAnimation.Stop();
		if(_ghostAnimation != null)
			_ghostAnimation.Stop();
		if(_enemyAttack != null)
			AnimationOnPunch(false);
	}
	
	/// <summary>
	/// Changes only the visible model. The ghost keeps its current speed.
	/// </summary>
	public void SetAnimationSpeed(AnimationType type, float speed)
	{
		AnimationManager.SetAnimationSpeed(_thisAnimation, type, speed);
	}
	
	/// <summary>
	/// Only Rebeca's attack clip is checked. Every other type reports false.
	/// </summary>
	public bool IsPunchAnimationPlaying()
	{
		if(EnemyType == EnemyTypeID.rebeca)
		{
			return AnimationManager.IsAnimationPlaying(_thisAnimation, AnimationType.rebecaAttack);
		}
		return false;
	}
	
	/// <summary>
	/// Passing false is permanent, because it destroys the BTImplementation component rather than
	/// disabling it. Passing true only re-enables the cached reference.
	/// </summary>
	public void ToggleTB(bool s)
	{
		if(s)
			_behaviourImp.enabled = true;
		else
			Destroy(transform.gameObject.GetComponent<BTImplementation>());
	}
	
}
