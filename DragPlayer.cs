/*
 * Carries the player on this object in two blends driven from Update. SetHandlle and
 * SetTransformRotated must come before SetPlayerObj, which reads both, takes the player's control
 * and starts the pick-up blend; SetRotationTime must be set before the next Update. When the
 * pick-up ends the player is parented to the handle. SetIsAtDestination unparents the player and
 * starts a blend to a standing pose beside the handle, after which control is restored and this
 * component removes itself. The shared t counter runs from 0 past 1 in each phase and is reset
 * between them.
 */
using UnityEngine;

public class DragPlayer : MonoBehaviour 
{
    /// <summary>
    /// Multiplier on the controller radius giving how far from the handle the player is set down;
    /// SetStandUpDist overrides it.
    /// </summary>
    private float           _standUpDist        = 4.0f;
    
    private Transform       _player;
    private Transform       _handle;
    
    private PlayerStatus    _playerStatus;
    private PlayerRagdollControll _playerRagdollConroll;
    
    private CharacterController _characterController;
    
    private bool            _isRotated          = false;
    private bool            _isAtDestination    = false;
    private bool            _transformRotated   = false;
   
    private float           _rotationTime       = 0.0f;
     
    private float           t                   = 0.0f;
    
    /// <summary>
    /// Player height at the grab, so the stand-up pose is placed relative to the original ground
    /// level rather than the carried height.
    /// </summary>
    private float           _playerY            = 0.0f;
    
    private Quaternion _startRot;
    private Quaternion _endRot;
    private Vector3    _startPos;
    private Vector3     _endPos;
    
    
    private void Update() 
    {
        if(!_isRotated && _player != null)
        {
            // The check runs before the blend, so on the finishing frame t is just over 1, which
            // Slerp and Lerp clamp to the exact end pose.
            if(t > 1)
            {
                _isRotated = true;
                _player.parent = _handle;
            }
            _player.rotation    = Quaternion.Slerp(_startRot, _endRot, t);
            _player.position    = Vector3.Lerp(_startPos, _endPos, t);
            
            // Dividing by _rotationTime makes the phase last that many seconds; e.g. 0.5 s at 60
            // fps adds about 0.033 per frame, finishing in about 30 frames.
            t += (Time.deltaTime / _rotationTime);
        }
        else if(_isAtDestination)
        {
            // Destroy is deferred to the end of the frame, so the pose lines below still run once
            // more with the clamped end pose.
            if(t > 1)
            {
                _playerStatus.ToggleControl(true, true, true);
                DestroyThis();
            }
            _player.rotation    = Quaternion.Slerp(_startRot, _endRot, t);
            _player.position    = Vector3.Lerp(_startPos, _endPos, t);
            
            t += (Time.deltaTime / _rotationTime);
        }
        
        // While no player is assigned, the enemy's Flags[6] is held false every frame, provided an
        // EnemyStatus is present.
        if(!_isRotated && _player == null && transform.GetComponent<EnemyStatus>() != null){
            transform.GetComponent<EnemyStatus>().Flags[6] = false;
        }
    }
    
    
    public void SetPlayerObj(Transform p)
    {
        _player                 = p;
        _playerRagdollConroll   = _player.GetComponent<PlayerRagdollControll>();
        _characterController    = _player.GetComponent<CharacterController>();
        _playerStatus           = _player.GetComponent<PlayerStatus>();
        _playerStatus.SetIsBeingDragged(true);
        _playerStatus.ToggleControl(false, true, true);
        _playerStatus.PlayNormalIdleAnimation();
        
        _playerY                = _player.position.y;
        
        // The branches mirror each other: a rotated carrier holds the player 0.8 units ahead,
        // otherwise 0.8 behind and turned 180 degrees; both tilt -45 degrees about X and drop the
        // player by 30% of the controller height below the handle.
        if(_transformRotated)
        {
            _startRot   = _player.rotation;
            _endRot     = transform.rotation * Quaternion.Euler(new Vector3(-45.0f, 0.0f, 0));
            
            _startPos   = _player.position;
            _endPos     = _handle.position +
            (transform.up * -(_characterController.height * 0.3f)) +
            (transform.forward * 0.8f);
        }
        else
        {
            _startRot   = _player.rotation;
            _endRot     = transform.rotation * Quaternion.Euler(new Vector3(-45.0f, 180.0f, 0));
            
            _startPos   = _player.position;
            _endPos     = _handle.position + 
            (transform.up * -(_characterController.height * 0.3f)) +
            (transform.forward * -0.8f);
        }
    }
    
    public void SetRotationTime(float rotationTime)
    {
        _rotationTime = rotationTime;
    }
    
    public void SetHandlle(Transform handlle)
    {
        _handle = handlle;
    }
    
    public void SetIsAtDestination()
    {
        _isAtDestination    = true;
        t                   = 0.0f;
        
        // The player is set down _standUpDist controller radii from the handle, ahead or behind by
        // the same rotation rule; e.g. radius 0.4 with the default 4 gives 1.6 units, raised 30%
        // of the controller height above the grab height.
        if(_transformRotated)
        {
            _startRot   = _player.rotation;
            _endRot     = transform.rotation * Quaternion.Euler(new Vector3(0, 180.0f, 0));
            
            _startPos   = _player.position;
            _endPos     = _handle.position + 
            transform.forward * _characterController.radius * _standUpDist;
            
            _endPos.y   = _playerY + (_characterController.height * 0.3f);
        }
        else
        {
            _startRot   = _player.rotation;
            _endRot     = transform.rotation; 
            
            _startPos   = _player.position;
            _endPos     = _handle.position + 
            transform.forward * -_characterController.radius * _standUpDist;
            
            _endPos.y   = _playerY + (_characterController.height * 0.3f);
        }
        // Unparenting lets the blend move the player in world space, no longer carried along by
        // the handle.
        _player.parent  = null;
    }
    
    public void SetTransformRotated()
    {
        _transformRotated   = true;
    }

    public void SetStandUpDist(float dist)
    {
        _standUpDist        = dist;
    }
    
    public bool GetIsRotated()
    {
        return _isRotated;
    }
    
    private void DestroyThis()
    {
        // Stops the player's IK solver and clears the dragged state; Destroy(this) removes only
        // this component, not the GameObject.
        _player.GetComponent<MyIKSolver>().SomeTriggerOrEventStop();
        
        _playerStatus.SetIsBeingDragged(false);

        Destroy(this);
    }
}
