/// <summary>
/// Description
/// EnemyMovement is responsible for the enemy's movement
/// </summary>

using UnityEngine;

public class EnemyMovement : MonoBehaviour 
{   
    public float MoveSpeed = 10f;                    // move speed
    public float ChargeMoveSpeed = 30f;

    public float DragAmount = 20f;                  // Total time in seconds for movement to take place
                                                    // (how fast does the enemy accelerate from ststill)
    
    public float SeeAngle = 20f;                    // enemy can see angle
    public float PressumedPlayerFieldOfVision = 60f;// players see angle

    public float RotationSpeed = 0.1f;

    public float SlowerRotationSpeed = 0.001f;

    public float LookAtHeight = 10f;

    public float PlayerRotationSpeed = 0.05f;

    private EnemyStatus _enemyStatus;
    private Transform _player;

    private Rigidbody _thisRigidbody;		
    private Vector3 _thisSize;

    // movement variables
    private bool _aboutToStop = false;
    private float _currentMoveSpeed = 0;
    private float _moveDelta = 0.0f;
    private Vector3 _currentMoveDirection = Vector3.zero;
    
	// Use this for initialization
	void Start () 
    {
        _thisRigidbody = transform.GetComponent<Rigidbody>();
        _thisSize = transform.GetComponent<Collider>().bounds.size;
        _currentMoveSpeed = MoveSpeed;
	}

    void Update()
    {
        // Is enemy currently chasing
        if (_enemyStatus.Flags[6])
        {
            // Used for fancy acceleration maths (moveDelta is how far in accceleration the enemy is)
            if (!_aboutToStop)
            {
                // _moveDelta ramps from 0 to 1 over DragAmount seconds while chasing and back down
                // when about to stop; it is the Lerp factor for velocity.
                if (_moveDelta < 1)
                    _moveDelta += Time.deltaTime / DragAmount;
            }
            else
            {
                if (_moveDelta > 0)
                    _moveDelta -= Time.deltaTime / DragAmount;
                else
                    _moveDelta = 0;
            }
        }
        else
        {
            _moveDelta = 0;
        }

		// rotate when charge to avoid miss
		if(_enemyStatus.Flags[36])
		{
			Vector3 hei = transform.position;						// get height difference
			hei.y = _player.position.y + LookAtHeight;				// enemy is at the same height as player
			_enemyStatus.RotateTowards(_player, hei, PlayerRotationSpeed, 0);	
		}
    }
    
    void FixedUpdate()
    {
        // move the enemy in a nice and smooth motion
        if (_enemyStatus.Flags[6] && _currentMoveDirection != Vector3.zero)
        {
            // Blends velocity toward the target each physics step, so a larger _moveDelta reaches
            // full speed faster.
            _thisRigidbody.velocity = Vector3.Lerp(_thisRigidbody.velocity,(_currentMoveDirection * _currentMoveSpeed), _moveDelta);
        }
    }

    public void SetEnemyStatus(EnemyStatus es) { _enemyStatus = es; }
    public void SetPlayerObj(Transform obj) { _player = obj; }
    public Vector3 GetCurrentDirection() { return _currentMoveDirection; }
    public void SetCurrentDirection(Vector3 d) { _currentMoveDirection = d; }
    public float GetCurrentSpeed() { return _currentMoveSpeed; }
    public void SetCurrentSpeed(float d) { _currentMoveSpeed = d; }
    public bool GetAboutToStop() { return _aboutToStop; }
    public void SetAboutToStop(bool v) { _aboutToStop = v; }
    public float GetMoveDelta() { return _moveDelta; }
    public void SetMoveDelta(float d) { _moveDelta = d; }    
    public bool InPlayerFieldOfvision()
    {
        bool hit;
        RaycastHit myHit;
        Vector3 dir = _player.forward;																	// player's direction
        Vector3 mid = _player.position;																	// player's position
        LayerMask layer = 1 << LayerMask.NameToLayer("Characters");							// layer to ignore
        layer = ~layer;
        hit = Physics.Raycast(mid, dir, out myHit, Mathf.Infinity, layer);								
        
        // Rays sweep in 3-degree steps from half the field of view left of the player's forward,
        // after the straight-ahead ray is checked.
        dir = Quaternion.Euler(0, -PressumedPlayerFieldOfVision / 2, 0) * dir;             // from left

        if (hit && myHit.transform != null && myHit.transform == transform)
        {
            // Once seen, this flag is set and never cleared here.
            _enemyStatus.Flags[25] = true;
            return true;
        }

        // Only about a third of the field is swept; e.g. 60 gives 20 rays covering 60 degrees to
        // the right of the left edge, ending 30 past forward.
        for (int i = 1; i < PressumedPlayerFieldOfVision; i = i + 3)                    // inside pressumed fov
        {
            dir = Quaternion.Euler(0, 3, 0) * dir;
            hit = Physics.Raycast(mid, dir, out myHit, Mathf.Infinity, layer);							// ignores Characters layer

            if (hit && myHit.transform != null && myHit.transform == transform)
            {
                _enemyStatus.Flags[25] = true;
                return true;
            }
        }
        return false;
    }
    
    public bool IsFacingPlayer()
    {
        bool hit;
        RaycastHit myHit;
        Vector3 dir = transform.forward;												// enemy's direction							
        Vector3 mid = transform.position;	                                            // enemy's position
        // Rays start at half the collider height above the pivot.
        mid.y += (_thisSize.y / 2);															// raise to the top
        hit = Physics.Raycast(mid, dir, out myHit, Mathf.Infinity);						// ignore nothing
        dir = Quaternion.Euler(0, -SeeAngle / 2, 0) * dir;								// from left
        if (hit && myHit.transform != null && myHit.transform.tag == "Player") {		// can see player
            return true;
        }

        // Same 3-degree sweep as above, starting SeeAngle/2 left of the enemy's forward.
        for (int i = 1; i < SeeAngle; i = i + 3)										// somewhere in field of view
        {
            dir = Quaternion.Euler(0, 3, 0) * dir;
            hit = Physics.Raycast(mid, dir, out myHit, Mathf.Infinity);						// ignore nothing
            if (hit && myHit.transform != null && myHit.transform.tag == "Player") {
                return true;
            }
        }
        return false;
    }

    public bool IsPlayerRotated()
    {
        Vector3 me = transform.position;																	// enemy's position
        me.y = _player.position.y;																			// same height as player
        // Checks whether the player is turned toward the enemy within 20 degrees, measured at the
        // player's height.
        return _enemyStatus.IsRotatedTowards(_player, me, 20f);
    }

    public bool IsEnemyRotated(bool exactly)
    {
        Vector3 p = _player.position;                                                                       // player's position
        p.y = transform.position.y;
        // exactly uses a 1-degree tolerance; otherwise SeeAngle is used.
        if(!exactly)
            return _enemyStatus.IsRotatedTowards(transform, p, SeeAngle);										// behind the player (for cold)
        else
            return _enemyStatus.IsRotatedTowards(transform, p, 1f);
    }
    
    public void EnemyRotate(bool slow)
    {
        Vector3 p = _player.position;																	// player's position
		p.y = transform.position.y;																		// same height as enemy
		if(slow)
        	_enemyStatus.RotateTowards(transform, p, SlowerRotationSpeed, 0);							// rotate
		else
			_enemyStatus.RotateTowards(transform, p, RotationSpeed, 0);							// rotate
    }
}
