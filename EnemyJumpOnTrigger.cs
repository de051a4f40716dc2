using UnityEngine;
using System.Collections;

public class EnemyJumpOnTrigger : MonoBehaviour 
{
    public float CoolDown = 1f;
    public float ClimbTime = 1f;
    public float VelocityChange = 5f;
    public float ClimbOffDistance = 1f;
    public float AngleChange = 5f;
    public float OnClimbOnFollowAnimation = 1f;
    public float JumpPeak = 0.5f;
    public float NewTimeScale = 0.2f;
    public float NewTimeStartDuration = 0.5f;
    public float MovementOnZ = 0.1f;

    public Transform JumpSpot;
    public Transform AttachTo;
    public Transform LookAtPos;
    public Transform WeakPoint;

    private EnemyStatus _enemyStatus;
    private Transform _player;

    // boolean controlling onjump
    private bool _canStuckOn = true;
    private bool _lastStuckOn = false;
    private bool _coolDownIsRunning = false;
    
    private float t = 0;    // for animation timer
    private float c = 0;    // for climb off animation timer

    private Vector3 originalAttachPos = Vector3.zero;
    private Quaternion originalAttachRot = Quaternion.identity;
    private Quaternion _rotation = Quaternion.identity;
    private Vector3 _playerPos = Vector3.zero;
    private Vector3 jumpPos = Vector3.zero;
    private float _velocity = 0;

    private bool _init = false;
    private float _playerY = 0;     // start position

    private CharacterController charContr;
    private float _jumpPosAtHeight = 2f;	// distance to ground where the player takes off from	<= must clear it
    private VeltetraAudioEvents _veltetraAudioEvents;
    private RebecaAnimationEvent _rebecaAnimationEvent;

    Vector3 _climbOffPos;
    Vector3 _centerPos;

    void Start()
    {
        StartCoroutine(GetHeight());
    }

    IEnumerator GetHeight()
    {        
        yield return new WaitForSeconds(1);
        // Bit mask with only the Train layer set, so the downward ray ignores everything else.
        LayerMask layer = 1 << LayerMask.NameToLayer("Train");		// to hit only the Train layer
        RaycastHit hit;
        Physics.Raycast(JumpSpot.position, Vector3.up * -1, out hit, Mathf.Infinity, layer);
        // If the ray misses, hit.point stays zero and the height is measured to the world origin.
        _jumpPosAtHeight = Vector3.Distance(JumpSpot.position, hit.point);
    }

    void Update()
    {
        JumpOp();
        ClimbOff();
    }

    void OnTriggerEnter(Collider collision)
    {
        _enemyStatus.Flags[53] = true;                                  // is in jump trigger
        _player.GetComponent<PlayerStatus>().ReachOut(WeakPoint);       // ReachOut
    }

    void OnTriggerStay(Collider collision)
    {
        if (_enemyStatus.Flags[40])								        // jump is in progress
        {
            if (_player.position.y < JumpSpot.position.y)               // minimum of the player's y position
            {
                Vector3 temp = _player.position;
                // temp is a copy and is never written back, so the player's position is not
                // changed here.
                temp.y = JumpSpot.position.y;                           // sync player and enemy's min y position
            }
        }
        // Once a climb that began in this trigger has ended, climbing on is blocked for CoolDown
        // seconds.
        if (_lastStuckOn && !_enemyStatus.Flags[40] && !_coolDownIsRunning)
        {
            StartCoroutine(StuckCoolDown());
        }
        if (_canStuckOn)
        {	
            // Everything that moves the enemy or the player is switched off so only the jump
            // animation drives the player.
            if (_enemyStatus.Flags[4] && !_enemyStatus.Flags[40])
            {														// mouse is down & jump is not in progress
                _enemyStatus.Flags[40] = true;              // set jump is in progress
                
                Camera.mainCamera.transform.parent.GetComponent<RestrictMovement>().ToggleEnabled(false);
                _player.GetComponent<PlayerStatus>().ToggleControl(false, true, false);
                _player.GetComponent<PlayerStatus>().PlayIdleAnimation();
                _enemyStatus.SetIsInChargeAttack(false);
                _enemyStatus.Flags[16] = true;              // climb on
                _enemyStatus.Flags[12] = false;             // stop following
                _enemyStatus.Flags[13] = false;             // stop attack
                _enemyStatus.Flags[6] = false;              // stop movement
                _lastStuckOn = true;
            }
            else if (!_enemyStatus.Flags[40])
            {
                _lastStuckOn = false;
            }
        }
        else
		{
			_lastStuckOn = false;
		}
    }

    void OnTriggerExit(Collider collision)
    {
        _enemyStatus.Flags[53] = false;						// is not in jump trigger
        _enemyStatus.SendJumpedOnEvent(false);
        _player.GetComponent<MyIKSolver>().SomeTriggerOrEventStop();	// player let go hands
        _player.GetComponent<PlayerStatus>().UnReachOut();
    }
    
    public void SetEnemyStatus(EnemyStatus es) { _enemyStatus = es; }
    public void SetPlayerObj(Transform p) { _player = p; }
    public void SetVeltetraAudioEvent(VeltetraAudioEvents r) { _veltetraAudioEvents = r; }
    public void SetRebecaAudioEvent(RebecaAnimationEvent r) { _rebecaAnimationEvent = r; }
    
    IEnumerator StuckCoolDown()
    {		
		_canStuckOn = false;
        _coolDownIsRunning = true;
		yield return new WaitForSeconds(CoolDown);
		_canStuckOn = true;
        _coolDownIsRunning = false;
    }

    void JumpOp()
    {		
        if (_enemyStatus.Flags[40] && !_enemyStatus.Flags[50])                      // jump is in progress & does not climb off
        {
            if (!_init)											// if has not jumped up
            {
                // t is exactly 0 only on the first frame of a jump, so this setup runs once per
                // jump.
                if (t == 0)										// if animation is just starting
                {	
					// 1. play sound
                    if(_enemyStatus.EnemyType == EnemyTypeID.veltetra && _veltetraAudioEvents != null)
					{
						_veltetraAudioEvents.jumpon();
					}
					else if(_enemyStatus.EnemyType == EnemyTypeID.rebeca && _rebecaAnimationEvent != null)
                    {
                        _rebecaAnimationEvent.jumpon();
                    }
                    
                    // 2. get charcontr
                    charContr = _player.GetComponent<CharacterController>();
                    _enemyStatus.StopAnimation();
                    _enemyStatus.IsClimbedOn = true;

                    // 3. Set original position, min and max height
                    originalAttachPos = _player.position;                   // start attach position
                    originalAttachRot = _player.rotation;                   // start attach position
                    _playerY = _player.position.y;                          // player's start y position
                    _playerPos = _player.position;

                    // 4. Set a jump target to get the killing animation turned in the right direction
                    jumpPos = JumpSpot.position + Vector3.up * JumpPeak;    // apex high point
                    // Apex is over the attach point sideways and nudged forward by JumpPeak times
                    // MovementOnZ, e.g. 0.5 times 0.1 gives 0.05 along z.
                    jumpPos.x = AttachTo.position.x;                        // original position x (middle)

                    jumpPos.z += JumpSpot.forward.z * JumpPeak * MovementOnZ;  // move a little forward

                    // 5. Rotate player to follow straight to the jump target
                    Vector3 directionOnJump = LookAtPos.position - _player.position;    // forward direction in the general case
                    directionOnJump.Normalize();                                        // normalize

                    // Angle is the pitch between the look direction and its flattened copy, used
                    // to tilt the up vector so LookRotation stays pitched toward LookAtPos.
                    Vector3 up = new Vector3(directionOnJump.x, 0, directionOnJump.z);     // up vector
                    float angle = Vector3.Angle(up, directionOnJump);                   // angle between forward & up

                    up = Vector3.up;                                                    // reset up vector
                    up = Quaternion.Euler(angle, 0, 0) * up;                            // that is normal vector
                    _rotation = Quaternion.LookRotation(directionOnJump, up);           // the goal

                    // 6. slow time
                    Time.timeScale = NewTimeScale;
                    // Physics step is scaled with time so physics keeps its per-frame ratio in
                    // slow motion; e.g. scale 0.2 gives 0.004.
                    Time.fixedDeltaTime = 0.02F * Time.timeScale;
                }

				if (t < 1) 
                {          
					// from platform level to the peak point
                    _velocity += Time.deltaTime / (VelocityChange * ClimbTime);         // +velocity
                    t = t + Time.deltaTime / ClimbTime + _velocity;                    

                    _player.position = Vector3.Lerp(originalAttachPos, jumpPos, t);

                    _player.rotation = Quaternion.Slerp(originalAttachRot, _rotation, t);

                    Vector3 directionOnAir = LookAtPos.position - _player.position;     // forward direction in the general case
                    directionOnAir.Normalize();                                         // normalize

                    Vector3 upOnAir = new Vector3(directionOnAir.x, 0, directionOnAir.z);  // up vector
                    float angleOnAir = Vector3.Angle(upOnAir, directionOnAir);          // angle between forward & up

                    upOnAir = Vector3.up;                                               // reset up vector
                    upOnAir = Quaternion.Euler(angleOnAir, 0, 0) * upOnAir;             // that is normal vector
                    _rotation = Quaternion.LookRotation(directionOnAir, upOnAir);       // the goal
				} 
                else 
                {                               // touched the platform with the feet
                    // Resetting t and velocity starts the second leg, from the apex down to
                    // JumpSpot, at zero speed.
                    t = 0;                                                              // end of animation
                    _velocity = 0;
                    _init = true;
                    
                    originalAttachRot = _player.rotation;                               // start attach position

                    Vector3 directionOnJump = LookAtPos.position - _player.position;    // forward direction in the general case
                    directionOnJump.Normalize();                                        // normalize

                    Vector3 upOnJump = new Vector3(directionOnJump.x, 0, directionOnJump.z);   // up vector
                    float angleOnJump = Vector3.Angle(upOnJump, directionOnJump);                  // angle between forward & up

                    upOnJump = Vector3.up;                                              // reset up vector
                    upOnJump = Quaternion.Euler(angleOnJump, 0, 0) * upOnJump;                     // that is normal vector
                    _rotation = Quaternion.LookRotation(directionOnJump, upOnJump);     // the goal
                }
            } 
            else                                                        
            {                 // touched the platform with the feet
                // jump to target position
                if (t < 1)
                {
                    _velocity += Time.deltaTime / (VelocityChange * ClimbTime);         // +velocity
                    t = t + Time.deltaTime / ClimbTime + _velocity;

                    _player.position = Vector3.Lerp(jumpPos, JumpSpot.position, t);

                    _player.rotation = Quaternion.Slerp(originalAttachRot, _rotation, t);
                    Vector3 directionOnAir = LookAtPos.position - _player.position;     // forward direction in the general case
                    directionOnAir.Normalize();                                         // normalize

                    Vector3 upOnAir = new Vector3(directionOnAir.x, 0, directionOnAir.z);  // up vector
                    float angleOnAir = Vector3.Angle(upOnAir, directionOnAir);          // angle between forward & up

                    upOnAir = Vector3.up;                                               // reset up vector
                    upOnAir = Quaternion.Euler(angleOnAir, 0, 0) * upOnAir;             // that is normal vector
                    _rotation = Quaternion.LookRotation(directionOnAir, upOnAir);       // the goal
                }
                else  
                {
                    // Parenting to LookAtPos makes the player ride along with the enemy; the check
                    // avoids reassigning every frame.
                    if (_player.parent != LookAtPos)                                    // player previou parent is different from new parent
                    {
                        _player.parent = LookAtPos;                                     // player new parent
                        _enemyStatus.IsClimbedOn = false;
                    }
                    if (Time.timeScale != 1)                                    // time resume
                    {
                        Time.timeScale = 1;
                        Time.fixedDeltaTime = 0.02F * Time.timeScale;
                    }
                }
            }

            _player.GetComponent<PlayerStatus>().PlayIdleAnimation();
        }
        else if (t != 0)
        {
            // reset to initial state when the jump is cancelled
            t = 0;
            _velocity = 0;
            _init = false;
        }
    }
    
    void ClimbOff()			//  or when climb is cancelled
    {
        // Runs only while a jump is still marked in progress, so a climb off with no climb on does
        // nothing.
        if (_enemyStatus.Flags[50] && _enemyStatus.Flags[40])
        {
            // First frame computes the target once; c is nudged above 0 so this block never
            // repeats during the same climb off.
            if (c == 0)
            {
                // Unparenting must happen first so later position writes are in world space.
                _player.parent = null;
                charContr = _player.GetComponent<CharacterController>();
                if (Time.timeScale != 1)                                    // time resume
                {
                    Time.timeScale = 1;
                    Time.fixedDeltaTime = 0.02F * Time.timeScale;
                }
				_enemyStatus.IsClimbedOn = false;
                _enemyStatus.SendJumpedOnEvent(false);
                _player.GetComponent<MyIKSolver>().SomeTriggerOrEventStop();	// player let go hands

                c = c + Time.deltaTime / ClimbTime;

                _centerPos = transform.parent.position;
                _centerPos.y = JumpSpot.position.y;	// JumpSpot's y position == center position

                Vector3 bottom = _centerPos + charContr.center + Vector3.up * -charContr.height * 0.5F;	// bottom point
                Vector3 top = _centerPos + charContr.center + Vector3.up * charContr.height * 0.5F;	// top point

                _climbOffPos = bottom + transform.forward * -1 * ClimbOffDistance;
                // Lowers the target by the measured platform height less half the capsule and its
                // radius, to bring the player near the ground.
                _climbOffPos += Vector3.up * -1 * (_jumpPosAtHeight - charContr.height * 0.5f - charContr.radius);

                Vector3 dir = _climbOffPos - bottom;
                dir.Normalize();

                Vector3 left_dir = dir;
                Vector3 right_dir = dir;
                float dist = Vector3.Distance(_climbOffPos, bottom);

                RaycastHit hit;
                // Mask lists layers to skip and is inverted below, so capsule casts hit everything
                // else.
                LayerMask layer = 1 << LayerMask.NameToLayer("Trigger"); // layers to ignore
                layer = layer | (1 << LayerMask.NameToLayer("EnemyCollider"));
                layer = layer | (1 << LayerMask.NameToLayer("EnemyTrigger"));
                layer = layer | (1 << LayerMask.NameToLayer("Characters"));
                layer = layer | (1 << LayerMask.NameToLayer("AudioTrigger"));
                layer = layer | (1 << LayerMask.NameToLayer("Ignore Raycast"));

                layer = ~layer;
                if (Physics.CapsuleCast(bottom, top, charContr.radius, dir, out hit, dist, layer))
                {
                    int i = 1;
                    // Searches alternately right then left in AngleChange steps until a direction
                    // has no obstacle; e.g. AngleChange 5 tries up to 71 steps.
                    while (i < 360 / AngleChange)
                    {
                        right_dir = Quaternion.Euler(0, i * AngleChange, 0) * dir;
                        if (Physics.CapsuleCast(bottom, top, charContr.radius, right_dir, out hit, dist, layer))
                        {
                            left_dir = Quaternion.Euler(0, -i * AngleChange, 0) * dir;
                            if (Physics.CapsuleCast(bottom, top, charContr.radius, left_dir, out hit, dist, layer))
                            {
                                i++;
                            }
                            else
                            {
                                Vector3 me = AttachTo.position;
                                me.y = _player.position.y;

                                _climbOffPos = bottom + left_dir * (dist - charContr.radius);
                                // Height is set to the start height plus a tenth of the capsule so
                                // the player lands slightly above the ground.
                                _climbOffPos.y = _playerY + charContr.height * 0.1f;
                                break;
                            }
                        }
                        else
                        {
                            Vector3 me = AttachTo.position;
                            me.y = _player.position.y;

                            _climbOffPos = bottom + right_dir * (dist - charContr.radius);
                            _climbOffPos.y = _playerY + charContr.height * 0.1f;
                            break;
                        }
                    }

                    // If the search gets to 180 degrees without a free side, the player goes back
                    // to where the jump started.
                    if (i * AngleChange >= 180)
                    {
                        _climbOffPos = _playerPos;
                        _climbOffPos.y = _playerY + charContr.height * 0.1f;
                    }
                }
                else
                {
                    Vector3 me = AttachTo.position;
                    me.y = _player.position.y;

                    _climbOffPos = bottom + dir * (dist - charContr.radius);
                    _climbOffPos.y = _playerY + charContr.height * 0.1f;
                }
            }
            else if (c < 1)
            {
                // Lerping from the current position with rising c eases the player in, reaching
                // the target when c reaches 1.
                _player.position = Vector3.Lerp(_player.position, _climbOffPos, c);

                Vector3 me = AttachTo.position;
                me.y = _player.position.y;
                _player.LookAt(me);

                c = c + Time.deltaTime / ClimbTime;
            }
            else									// climb off is end => climb off per se
            {
                c = 0;
				Camera.mainCamera.transform.parent.GetComponent<RestrictMovement>().ToggleEnabled(true);
                _player.GetComponent<PlayerStatus>().ToggleControl(true, true, false);
              	_player.GetComponent<PlayerStatus>().UnReachOut();
				// Clearing both flags ends the climb off and lets a new jump begin.
				_enemyStatus.Flags[50] = false;
                
                _enemyStatus.Flags[40] = false;
                _enemyStatus.StratStabCount(false,string.Empty,0);
                _enemyStatus.SetStabCount(0);
            }
        }
    }
}
