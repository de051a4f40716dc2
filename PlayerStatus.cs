/*
 * Holds the player's combat and interaction state and turns input events from PlayerEventHandler
 * into animations, IK targets and this class's own events, which other scripts subscribe to. The
 * input listeners are wired in Start, and each one checks IsKnockedDown and IsDead before it acts.
 * Enemies raise grab-neck and jumped-on events that set the grab flags. TakeDamage clears those
 * flags, drives the ragdoll knock-down and its sound, and raises the damage and death events.
 * Mouse sensitivity is zeroed in Awake and ramped back to its stored values in Update over
 * RegainMouseLookTimer seconds.
 */
using UnityEngine;

public class PlayerStatus : MonoBehaviour {

    #region Delegates
    public delegate void EventHandlerGrab(bool state);
    public delegate void EventHandlerHasGlass();
    public delegate void EventHandlerJump();
    public delegate void EventHandlerPickUpGlass();
    /// <summary>
    /// Death and damage handlers receive the enemy type that was passed to TakeDamage.
    /// </summary>
    public delegate void EventHandlerPlayerDeath(EnemyTypeID enemyType);
    public delegate void EventHandlerStab();
    /// <summary>
    /// Handlers receive the player's Animation, so they can follow the eye-stab clip.
    /// </summary>
    public delegate void EventHandlerStabEyesOut(Animation anim);
    public delegate void EventHandlerTakeDamage(EnemyTypeID enemyType);
    public delegate void EventHandlerWalk(bool state);

    /// <summary>
    /// Raised with the grab input state. TakeDamage also raises it with false, so listeners drop
    /// any hold when the player is hit.
    /// </summary>
    public event EventHandlerGrab GrabEvent;
    /// <summary>
    /// Raised by eye stabs, neck stabs, ordinary stabs and MotherBackStab. The back-grab branch of
    /// PlayerStabListener does not raise it.
    /// </summary>
    public event EventHandlerStab StabEvent;
    public event EventHandlerJump JumpEvent;
    public event EventHandlerWalk WalkingEvent;
    /// <summary>
    /// Raised by PickUpGlass, and also by stab input while no glass is held.
    /// </summary>
    public event EventHandlerPickUpGlass PickUpGlassEvent;
    public event EventHandlerHasGlass HasGlassEvent;
    public event EventHandlerStabEyesOut StabEyesOutEvent;
    public event EventHandlerTakeDamage TakeDamageEvent;
    public event EventHandlerPlayerDeath PlayerDeathEvent;
    #endregion

    #region Variables

	/// <summary>
	/// Starting health, and also the value that health refills to when ReduceHealth reports a
	/// death.
	/// </summary>
	public int MaxHealth = 100;
	
	public GameObject StabArm;
	/// <summary>
	/// Seconds over which mouse-look sensitivity ramps from zero back to the values stored in
	/// Awake.
	/// </summary>
	public float RegainMouseLookTimer;
	/// <summary>
	/// IK target object that ReachOut moves onto the reach target's position and hands to the IK
	/// solver.
	/// </summary>
	public Transform ReachTarget;
	
	public SoundSource PushAudio;
	public SoundSource DieAudio;
	public SoundSource KnockDownAudio;
    #endregion

    #region Private
	
	/// <summary>
	/// Counts down in ReduceHealth. It is set to MaxHealth in Start and refilled on each death.
	/// </summary>
	private int _health;
	
	/// <summary>
	/// Knock-down phases set from outside through GetUp, StandUp and Dying. Any of them makes
	/// IsKnockedDown true, which blocks input.
	/// </summary>
	private bool _isGettingUp;
	private bool _isStanding;
	private bool _isDying;
	
	private bool _isStabbing;
	private	bool _isUnStabbing;
	
	/// <summary>
	/// ReachOut, UnReachOut and OpenDoor each set one flag of this pair and clear the other.
	/// </summary>
	private	bool _isReaching;
	private	bool _isUnReaching;
	private	bool _isHalfReachingStabHand;
	private	bool _isUnHalfReachingStabHand;
	
	/// <summary>
	/// Chooses between stabbing and requesting a pick-up in PlayerStabListener, and selects the
	/// shard idle in PlayerWalkListener.
	/// </summary>
	private bool _isHoldingGlass;

    /// <summary>
    /// Set by enemy grab events. It is cleared once the neck stab starts, or when the player is
    /// damaged.
    /// </summary>
    private bool _isGrabingNeck;
	private bool _isGrabingBack;
    private bool _isBeingDragged;

    /// <summary>
    /// Eye-stab progression: readiness is set from outside, the first stab marks one eye, and the
    /// second marks both and clears readiness, after which IsBlind returns true.
    /// </summary>
    private bool _isReadyToStabEyesOut;
    private bool _isFirstEyeStabbedOut;
    private bool _areBothEyesStabbedOut;
    
	private bool _correctPositionToJump;

    private bool _isGameOver;

	/// <summary>
	/// Set by ToggleControl when includeGrabStab is true. While set, it blocks grab and stab input.
	/// </summary>
	private bool _isStabGrabDisabled;
	
	/// <summary>
	/// Seconds elapsed in the sensitivity ramp, starting at zero.
	/// </summary>
	private float _regainMouseLookTime;
	/// <summary>
	/// Full sensitivities captured in Awake. They are the targets the ramp restores and the values
	/// the getters report.
	/// </summary>
	private float _sensitivityX;
	private float _sensitivityY;

    private bool _playerControlsLocked;

    /// <summary>
    /// MouseLook on the main camera, which drives vertical look. The MouseLook on this object
    /// drives horizontal look.
    /// </summary>
    private MouseLook _cameraMouseLook;
	/// <summary>
	/// Last target given to ReachOut. PlayerGrabListener reuses it to re-aim or restart the reach.
	/// </summary>
	private Transform _grabTarget;
    
    // Script references
    private PlayerRagdollControll _playerRagdollScript; // Contains reference to Player_Normal
    
    // Animations
    private Animation _playerAnimation; // Animations for the player normal
    
    /// <summary>
    /// Its enabled flag also serves as the movement lock: ToggleControl switches it, and
    /// PlayerWalkListener plays walking only while it is on.
    /// </summary>
    private CharacterController _thisCharacterController;
    #endregion
    #region Events
    
    public void Awake()
    {
		Screen.lockCursor = true;
		
		_playerRagdollScript = GetComponent<PlayerRagdollControll>();
		
		// Animations play on the normal body held by the ragdoll script, not on this object.
		_playerAnimation = _playerRagdollScript.NormalBodyPlayer.animation;
		
		_cameraMouseLook = Camera.mainCamera.GetComponent<MouseLook>();
		
		// Both values are read before the zeroing below; in the reverse order the stored values
		// would be zero and the ramp would never restore look.
		_sensitivityX = gameObject.GetComponent<MouseLook>().sensitivityX;
		_sensitivityY = _cameraMouseLook.sensitivityY;
		
		gameObject.GetComponent<MouseLook>().sensitivityX = 0;
		_cameraMouseLook.sensitivityY = 0;
	}
	
	public void Start() 
	{
        // Subscribes only to objects tagged Enemy that exist at start, and each of them needs an
        // EnemyStatus component.
        GameObject[] enemys = GameObject.FindGameObjectsWithTag("Enemy");
        for (int i = 0; i < enemys.Length; i++)
        {
            enemys[i].GetComponent<EnemyStatus>().IsGrabedEvent += StartGrabNeckAnimation;
			enemys[i].GetComponent<EnemyStatus>().IsJumpedOnEvent += SetIsGrabingBack;
        }
		
		_health = MaxHealth;
		
		// Gives nine clips explicit animation layers, from 2 for the back stabs to 10 for the
		// glance at the shard.
		AnimationManager.SetAnimationLayer(_playerAnimation, AnimationType.motherStabNeck, 6);
		AnimationManager.SetAnimationLayer(_playerAnimation, AnimationType.motherGrabNeck, 5);
		AnimationManager.SetAnimationLayer(_playerAnimation, AnimationType.motherHoldNeck, 5);
		AnimationManager.SetAnimationLayer(_playerAnimation, AnimationType.motherPickUp, 7);
		AnimationManager.SetAnimationLayer(_playerAnimation, AnimationType.motherGlanceAtShard, 10);
		AnimationManager.SetAnimationLayer(_playerAnimation, AnimationType.motherBackStabOne, 2);
		AnimationManager.SetAnimationLayer(_playerAnimation, AnimationType.motherBackStabTwo, 2);
		AnimationManager.SetAnimationLayer(_playerAnimation, AnimationType.motherBackStabThree, 2);
		AnimationManager.SetAnimationLayer(_playerAnimation, AnimationType.motherBackStabFour, 2);
		
		// Input events go through the private listeners, which apply the state checks before
		// raising this class's events.
		GetComponent<PlayerEventHandler>().Grabbing += PlayerGrabListener;
		GetComponent<PlayerEventHandler>().Stabbing += PlayerStabListener;
		GetComponent<PlayerEventHandler>().Jumping += PlayerJumpListener;
		GetComponent<PlayerEventHandler>().Walking += PlayerWalkListener;
		
		_thisCharacterController = GetComponent<CharacterController>();
	}

    public void Update() 
	{
		// Each frame adds deltaTime and scales the stored sensitivities by
		// elapsed/RegainMouseLookTimer. Example: with a 2 s timer, 0.5 s in gives 25% of each
		// value; at 2 s the exact stored values are set and this block stops running.
		if(_regainMouseLookTime < RegainMouseLookTimer)
		{
			_regainMouseLookTime += Time.deltaTime;
			if(_regainMouseLookTime >= RegainMouseLookTimer)
			{
				gameObject.GetComponent<MouseLook>().sensitivityX = _sensitivityX;
				_cameraMouseLook.sensitivityY = _sensitivityY;
			}
			else
			{
				gameObject.GetComponent<MouseLook>().sensitivityX = (_regainMouseLookTime/RegainMouseLookTimer)*_sensitivityX;
				_cameraMouseLook.sensitivityY = (_regainMouseLookTime/RegainMouseLookTimer)*_sensitivityY;
			}
		}
		
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();	
		}
		
		// In each pair, the forward flag wins if both flags are set.
		if(_isStabbing)
			Stabbing();
		else if(_isUnStabbing)
			UnStabbing();
		
		if(_isReaching)
			Reaching();
		else if(_isUnReaching)
			UnReaching();
		
		if(_isHalfReachingStabHand)
			HalfReachingStabHand();
		else if(_isUnHalfReachingStabHand)
			UnHalfReachingStabHand();
    }
	#endregion
	
	#region Public

    public void ToggleReadyToStabEyesOut(bool state)
    {
        _isReadyToStabEyesOut = state;
    }

    /// <summary>
    /// Ignored while either eye-stab clip is playing, so repeated input cannot restart one. The
    /// first accepted call plays clip one and marks one eye. The next plays clip two, marks both
    /// and clears readiness, which stops PlayerStabListener from calling again. Each accepted call
    /// raises StabEyesOutEvent.
    /// </summary>
    public void EyeStabbing()
    {
        if (!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStabEyesOne)) 
            && !_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStabEyesTwo)))
        {
            if (!_isFirstEyeStabbedOut)
            {
                AnimationManager.PlayAnimationAtSpeed(_playerAnimation, AnimationType.motherStabEyesOne, 2f);
                
                _isFirstEyeStabbedOut = true;
            }
            else
            {
                AnimationManager.PlayAnimationAtSpeed(_playerAnimation, AnimationType.motherStabEyesTwo, 2f);
                
                _areBothEyesStabbedOut = true;
                _isReadyToStabEyesOut = false;
            }

            if (StabEyesOutEvent != null)
            {
                StabEyesOutEvent(_playerAnimation);
            }
        }
    }

    public bool IsBlind()
    {
        return _areBothEyesStabbedOut;
    }

	/// <summary>
	/// Returns the stored full value, not the current ramped sensitivity.
	/// </summary>
	public float GetSensitivityX()
	{
		return _sensitivityX;
	}
	
	public float GetSensitivityY()
	{
		return _sensitivityY;
	}
	
	/// <summary>
	/// The camera's MouseLook, and RestrictMovement on the camera's parent, are toggled only when
	/// includeMouseLook is set and the camera has a MouseLook. The character controller is always
	/// toggled. includeGrabStab sets the grab/stab lock to the opposite of state.
	/// </summary>
	public void ToggleControl(bool state, bool includeMouseLook, bool includeGrabStab)
	{
		if(Camera.mainCamera.GetComponent<MouseLook>()!=null && includeMouseLook)
		{
			Camera.mainCamera.GetComponent<MouseLook>().enabled = state;
			// A missing parent or RestrictMovement throws here. Catching it lets the rest of the
			// toggle still run.
			try
			{
				Camera.mainCamera.transform.parent.GetComponent<RestrictMovement>().ToggleEnabled(state);
			}
			catch
			{
				Debug.LogWarning("RestrictMovement not toggled");
			}
		}
		else
			Debug.LogWarning("Camera not found!");
			
		// Horizontal look on the player object is toggled apart from the camera check.
		if(includeMouseLook)
			this.gameObject.GetComponent<MouseLook>().enabled = state;
		
		_thisCharacterController.enabled = state;
		
		if(includeGrabStab)
		{
			_isStabGrabDisabled = !state;
		}
	}

    /// <summary>
    /// True throughout recovery: while the ragdoll is recovering, getting up, standing up or dying.
    /// </summary>
    public bool IsKnockedDown()
    {
        if (_playerRagdollScript.IsRecovering() || _isGettingUp || _isStanding || _isDying)
            return true;

        return false;
    }

	public bool IsDead()
	{
		return _isDying;
	}
	
	public bool IsStanding()
	{
		return _isStanding;
	}
	
	public bool IsGettingUp()
	{
		return _isGettingUp;
	}

	public void Dying(bool status)
    {
        _isDying = status;
    }
    public void GetUp(bool status)
    {
        _isGettingUp = status;
    }
    public void StandUp(bool status)
    {
        _isStanding = status;
    }
    /// <summary>
    /// Ignored while knocked down or dead. Stores the target, moves the IK target onto it, starts
    /// the IK solver and plays the indication start queued into the hold.
    /// </summary>
    public void ReachOut(Transform target)
	{
        if (!IsKnockedDown() && !IsDead())
        {
            // Update position of target IK
            _grabTarget = target;
            ReachTarget.GetComponent<MoveIKTarget>().TargetPosition(target.position);
            GetComponent<MyIKSolver>().SomeTriggerOrEvent(ReachTarget);
			
			// Only the start clip is checked, so a call made while the hold clip plays restarts
			// the sequence.
			if((!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherIndicationStart))))
            {
                AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherIndicationStart);
                AnimationManager.QueAnimation(_playerAnimation, AnimationType.motherIndicationHold);
			}

            _isReaching = true;
            _isUnReaching = false;
        }
	}
	
	/// <summary>
	/// Releases the IK and plays the indication end, unless that clip is already playing.
	/// </summary>
	public void UnReachOut()
	{
        if (!IsKnockedDown() && !IsDead())
        {
            GetComponent<MyIKSolver>().SomeTriggerOrEventStop();
            if (!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherIndicationEnd)))
            {
                AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherIndicationEnd);
            }

            _isUnReaching = true;
            _isReaching = false;
        }
    }

    /// <summary>
    /// Aims the IK at the door knob. The hold clip is skipped while the open clip plays, so holding
    /// cannot interrupt an opening.
    /// </summary>
    public void HoldDoor(Transform doorNob)
    {
        if (!IsKnockedDown() && !IsDead())
        {
            GetComponent<MyIKSolver>().SomeTriggerOrEvent(doorNob);

            if (!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherOpen)))
            {
                AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherHoldDoor);
            }
        }
    }

    /// <summary>
    /// Releases the IK, plays the open clip and ends any reach, as UnReachOut does.
    /// </summary>
    public void OpenDoor()
    {
        if (!IsKnockedDown() && !IsDead())
        {
            GetComponent<MyIKSolver>().SomeTriggerOrEventStop();

            if (!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherOpen)))
            {
                AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherOpen);

            }

            _isUnReaching = true;
            _isReaching = false;
        }
    }
	
	public void HalfReachOutStabHand()
	{
		_isHalfReachingStabHand = true;
		_isUnHalfReachingStabHand = false;
	}
	
	public void UnHalfReachOutStabHand()
	{
		_isUnHalfReachingStabHand = true;
		_isHalfReachingStabHand = false;
	}
	
	/// <summary>
	/// Ignored while the ragdoll is recovering, standing or getting up, so a player already knocked
	/// down cannot be hit again.
	/// </summary>
	public void TakeDamage(Vector3 direction, float force, int damage, Transform respawnPoint, bool onlyPush, EnemyTypeID enemyType) 
	{
        // Decline damage to player if in "death state"
        if (!_playerRagdollScript.IsRecovering() && !_isStanding && !_isGettingUp)
        {   
		    _isGrabingNeck = false;
		    _isGrabingBack = false;
		    _isUnHalfReachingStabHand = true;
		
		    // Example: with MaxHealth 100, three hits of 40 leave 60, then 20, then -20; the last
		    // reports death and refills health to 100.
		    if(ReduceHealth(damage))
			    _isDying = true;

            // Sound precedence: a push plays the push sound even when the hit was lethal, and
            // otherwise the death or knock-down sound plays.
            if (onlyPush)
            {
                SoundSource.TryPlay(PushAudio);
            }
            else if (_isDying)
            {
                SoundSource.TryPlay(DieAudio);
            }
            else
            {
                SoundSource.TryPlay(KnockDownAudio);
            }

            // Every accepted hit triggers the ragdoll knock-down, pushes included, with onlyPush
            // passed through.
            _playerRagdollScript.KnockDown(direction, force, respawnPoint, onlyPush);

            // Events fire in this order: grab release, then damage, then death.
            if (GrabEvent != null)
            {
                GrabEvent(false);
            }

            if (TakeDamageEvent != null)
            {
                TakeDamageEvent(enemyType);
            }

            if (_isDying && PlayerDeathEvent != null)
            {
                PlayerDeathEvent(enemyType);
            }
        }
	}

	public bool IsHoldingGlass()
	{
		return _isHoldingGlass;
	}

	/// <summary>
	/// Stops the stab-hand IK solver first, whether v is true or false.
	/// </summary>
	public void SetIsHoldingGlass(bool v)
	{
		GetComponent<MyIKSolverStab>().SomeTriggerOrEventStop();
		_isHoldingGlass = v;
	}

	/// <summary>
	/// Locks look, movement and grab/stab, then aims the stab-hand IK at the glass and plays the
	/// pick-up clip unless it is already playing. FinishPickUpGlass gives control back.
	/// </summary>
	public void GlassAnim(Transform target)
	{
		ToggleControl(false, true, true);
		GetComponent<MyIKSolverStab>().SomeTriggerOrEvent(target);
		
		if(!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherPickUp)))
		{
			AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherPickUp);
		}
	}

	/// <summary>
	/// Raises HasGlassEvent before PickUpGlassEvent, then releases the stab-hand IK and plays the
	/// glance at the shard.
	/// </summary>
	public void PickUpGlass()
	{
        if (HasGlassEvent != null)
        {
            HasGlassEvent();
        }

        if (PickUpGlassEvent != null)
        {
            PickUpGlassEvent();
        }
        
        GetComponent<MyIKSolverStab>().SomeTriggerOrEventStop();
		AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherGlanceAtShard);
	}
	
	public void FinishPickUpGlass()
	{
		ToggleControl(true, true, true);
	}
	
	/// <summary>
	/// Lets outside code raise StabEvent for stabs that PlayerStabListener does not announce, such
	/// as the back-grab stabs.
	/// </summary>
	public void MotherBackStab()
	{
        if (StabEvent != null)
        {
            StabEvent();
        }
	}
	
	/// <summary>
	/// Returns true once health reaches zero or below, and refills it to MaxHealth at that moment
	/// so the next life starts full.
	/// </summary>
	public bool ReduceHealth(int damage)
	{
		_health -= damage;
		
		if(_health <= 0)
		{
			_health = MaxHealth;
			
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Handler for the enemy grab event. On true it aims the IK at the enemy target and plays the
	/// grab-neck clip queued into the hold; on false it releases the IK.
	/// </summary>
	public void StartGrabNeckAnimation(bool state, Transform target)
	{
		_isGrabingNeck = state;
		
		if(_isGrabingNeck)
		{
			GetComponent<MyIKSolver>().SomeTriggerOrEvent(target);
			
			if(!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherGrabNeck)))
			{
				AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherGrabNeck);
				AnimationManager.QueAnimation(_playerAnimation, AnimationType.motherHoldNeck);
			}
		}
		else
		{
			GetComponent<MyIKSolver>().SomeTriggerOrEventStop();
		}
	}

    public void SetIsGrabingBack(bool state)
    {
        _isGrabingBack = state;
    }

    public void SetIsBeingDragged(bool state)
    {
        _isBeingDragged = state;
    }

	#endregion
	
	#region Private
	/// <summary>
	/// Acts only when the player can act and GrabEvent has a subscriber; with no subscriber, the
	/// reach handling below is skipped as well. While reaching, pressing grab aims the IK at the
	/// stored target, and releasing re-runs ReachOut.
	/// </summary>
	private void PlayerGrabListener(bool state)
	{
		if(!IsKnockedDown() && !IsDead() && !_isGameOver && !_isStabGrabDisabled && GrabEvent!=null)
		{
			GrabEvent(state);
			
			if(_isReaching)
			{
				if(state)	
				{
					GetComponent<MyIKSolver>().SomeTriggerOrEvent(_grabTarget);
				}
				else
				{
					ReachOut(_grabTarget);
				}
			}
		}
	}

	private void PlayerStabListener()
	{
		Screen.lockCursor = true;
		
		// The cursor is relocked on every stab press, even when the stab itself is blocked.
		if(!IsKnockedDown() && !IsDead() && !_isGameOver && !_isStabGrabDisabled)
		{
			// Branch order sets priority: an eye stab when ready and not blind, then a neck stab
			// while grabbing a neck, then a back stab while on a back, then an ordinary stab.
			// Without glass, the press requests a pick-up instead.
			if(_isHoldingGlass)
			{
				_isStabbing = true;

                if (_isReadyToStabEyesOut && !_areBothEyesStabbedOut)
                {
                    if (StabEvent != null)
                    {
                        StabEvent();
                    }
                    EyeStabbing();
                }
                else if (_isGrabingNeck)
				{
					// The neck stab plays once per grab; the flag is cleared after it starts, so
					// later presses fall through to the other branches.
					if(!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStabNeck)))
					{
						if (StabEvent != null)
						{
							StabEvent();
						}
						
						AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherStabNeck);

						_isGrabingNeck = false;
					}
				}
				else if(_isGrabingBack)
				{
					if(!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherBackStabOne))
					&& !_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherBackStabTwo))
					&& !_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherBackStabThree))
					&& !_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherBackStabFour)))
					{
						// The random value, from 0 to 1, picks one of four back-stab clips with
						// equal quarter chances. Example: 0.6 falls in [0.5, 0.75) and plays clip
						// three.
						float rnd = Random.value;
						
						if(rnd < 0.25f)
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherBackStabOne);
						else if(rnd < 0.5f)
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherBackStabTwo);
						else if(rnd < 0.75f)
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherBackStabThree);
						else
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherBackStabFour);
					}
				}
				else
				{
					// A new stab starts only when none of the six stab clips is playing, so
					// repeated presses cannot cut one off.
					if(!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab1))
					&& !_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab2))
					&& !_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab3))
					&& !_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab4))
					&& !_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab5))
					&& !_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab6)))
					{
                        if (StabEvent != null)
                        {
                            StabEvent();
                        }

						// Bands of 0.17 pick clips one to five, and the remaining 0.85 to 1 picks
						// clip six, which is slightly less likely. Example: 0.40 lands in [0.34,
						// 0.51) and plays clip three.
						float rnd = Random.value;
						
						if(rnd < 0.17f)
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherStab1);
						else if(rnd < 0.34f)
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherStab2);
						else if(rnd < 0.51f)
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherStab3);
						else if(rnd < 0.68f)
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherStab4);
						else if(rnd < 0.85f)
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherStab5);
						else
							AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherStab6);
					}
				}
			}
			else
			{
				// A pick-up is requested only while the pick-up clip is not running.
				if(!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherPickUp)))
				{
					if(PickUpGlassEvent!=null)
						PickUpGlassEvent();
				}	
			}
		}
	}
	
	/// <summary>
	/// Jumping ignores game-over and the grab/stab lock; only knock-down and death block it.
	/// </summary>
	private void PlayerJumpListener()
	{
		if(!IsKnockedDown() && !IsDead() && JumpEvent!=null)
			JumpEvent();
	}
	
	/// <summary>
	/// WalkingEvent is forwarded whenever the player can act. The body animation changes only when
	/// none of the listed action clips plays, so walking never interrupts one of them.
	/// </summary>
	private void PlayerWalkListener(bool state)
	{       
		if(!IsKnockedDown() && !IsDead() && !_isGameOver)
		{
			if(WalkingEvent!=null)
				WalkingEvent(state);
			
			if(
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherBackStabOne)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherBackStabTwo)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherBackStabThree)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherBackStabFour)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab1)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab2)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab3)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab4)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab5)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStab6)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherIndicationStart)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherIndicationHold)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherIndicationEnd)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStabNeck)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherGrabNeck)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherHoldNeck)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherPickUp)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherOpen)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStabEyesOne)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherStabEyesTwo)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherGlanceAtShard)) &&
			!_playerAnimation.IsPlaying(AnimationManager.GetAnimationName(AnimationType.motherHoldDoor)))
			{
				// Idle priority: back-grab idle first, so a moving player on a back still gets it.
				// Then walk, if moving with the controller enabled, then the shard stare, then
				// dragged, then the shard idle, then the plain idle.
				if(_isGrabingBack)
				{
					AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherBackStabIdle);
				}
				else if(state && _thisCharacterController.enabled)
				{
					AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherWalk);
				}
                else if (_isReadyToStabEyesOut)
                {
                    AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherStareAtShardIdle);
                }
                else if (_isBeingDragged)
                {
                    AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherDraggedIdle);
                }
                else if (_isHoldingGlass)
				{
					AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherShardIdle);
				}
				else
				{
					AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherIdle);
				}        
			}
		}
	}
	
	#endregion
	#region Update

	private void Stabbing()
	{
	}
	
	private void UnStabbing()
	{
	}
	
	private void Reaching()
	{
	}
	
	private void UnReaching()
	{
	}
	
	private void HalfReachingStabHand()
	{

	}
	
	private void UnHalfReachingStabHand()
	{
	}
	#endregion

    #region Properties

    public bool CorrectPositionToJump
    {
        get { return _correctPositionToJump; }
        set { _correctPositionToJump = value; }
    }
    #endregion

    #region Helper functions
    /// <summary>
    /// Switches straight to the back-stab idle through the no-fade call.
    /// </summary>
    public void PlayIdleAnimation()
    {
        AnimationManager.PlayAnimationWithouFade(_playerAnimation, AnimationType.motherBackStabIdle);
    }
    
    public void PlayNormalIdleAnimation()
    {
        AnimationManager.PlayAnimationWithouFade(_playerAnimation, AnimationType.motherIdle);
    }

    /// <summary>
    /// Nothing in this class clears the flag. It blocks grab, stab and walk input, but not jumping.
    /// </summary>
    public void GameOver()
    {
        _isGameOver = true;
    }

    /// <summary>
    /// Plays the dragged idle directly, whereas PlayerWalkListener needs _isBeingDragged to be set
    /// and no action clip playing.
    /// </summary>
    public void PlayDragAnimation()
    {
        AnimationManager.PlayAnimation(_playerAnimation, AnimationType.motherDraggedIdle);
    }
    #endregion
}
