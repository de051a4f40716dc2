/*
 * Moves the player and the camera rig through a staged carry, all driven from Update by a shared t
 * counter reset between stages. After SetPlayerObj the player is blended to a tagged spot and
 * parented to _handle; the camera rig is then detached, blended to the 3rdPersonCamera marker and
 * parented to this object. SetIsAtDestination unparents the player; the next frame snaps the rig
 * back under its RestrictMovement dummy joint's parent, and the player is blended to one unit
 * behind the handle before control is restored and this component is destroyed. IsAtPosToMove
 * reports when both opening blends are done.
 */
using UnityEngine;

public class DragPlayerSynelia : MonoBehaviour 
{
    /// <summary>
    /// Parent of the player once the pick-up blend ends; public, so it can be set in the inspector
    /// as well as through SetHandlle.
    /// </summary>
    public Transform        _handle;
    
    private PlayerStatus    _playerStatus;
    private PlayerRagdollControll _playerRagdollConroll;
    
    private Transform       _camera;
    
    private Transform       _cameraPos;
    
    private Transform       _player;
    
    private Transform       _handPos;
    
    private Quaternion _startPRot;
    private Quaternion _endPRot;
    private Quaternion _startCRot;
    private Quaternion _endCRot;
    /// <summary>
    /// Local rotation of the main camera within its rig when the rig is detached; it is blended to
    /// identity during the carry and restored at the destination.
    /// </summary>
    private Quaternion _cameraRotation;
    private Vector3    _startPPos;
    private Vector3     _endPPos;
    private Vector3    _startCPos;
    private Vector3     _endCPos;
        
    private bool            _isRotated          = false;
    
    private bool            _isCameraRotated    = false;
    
    private bool            _isAtDestination    = false;
    
    private bool            _isCameraAtPlayer   = false;
    
    private bool            _isPlayerAtPos      = false;
    
    private bool            _transformRotated   = false;
   
    /// <summary>
    /// _rotationTime times both player blends and _rotationTimeCamera the camera blend, each in
    /// seconds.
    /// </summary>
    private float           _rotationTime       = 0.0f;
    
    private float           _rotationTimeCamera = 0.0f;
    
    private float           _standUpDist        = 7.5f;
 
    private float           t                   = 0.0f;
    
    private float           _playerY            = 0.0f;
    
    private void Update() 
    {
        if(!_isRotated && _player != null)
        {
            // Here the pose is applied before the t > 1 check, so on completion the exact end pose
            // is written again before parenting.
            _player.rotation    = Quaternion.Slerp(_startPRot, _endPRot, t);
            _player.position    = Vector3.Lerp(_startPPos, _endPPos, t);
            
            if(t > 1)
            {
                _isRotated          = true;
                _player.rotation    = _endPRot;
                _player.position    = _endPPos;
                _player.parent      = _handle;
                _playerStatus.SetIsBeingDragged(true);
                _playerStatus.PlayDragAnimation();
                // The increment below still runs after this reset, so the camera stage starts at
                // deltaTime / _rotationTime rather than 0.
                t                   = 0.0f;
                
                
                // The rig leaves the hierarchy so it can be blended in world space toward the
                // marker; its start pose and the main camera's local rotation are captured here.
                _camera.parent  = null;
                _cameraRotation = Camera.mainCamera.transform.localRotation;
                _startCRot      = _camera.rotation;
                _endCRot        = _cameraPos.rotation;
                
                _startCPos      = _camera.position;
                _endCPos        = _cameraPos.position;
            }
            
            t += (Time.deltaTime / _rotationTime);
        }
        else if(_isRotated && !_isCameraRotated && _player != null)
        {
            // Called on every frame of the camera stage, not only once.
            transform.GetComponent<EnemyStatus>().StartWalkAnimation();
            _camera.rotation            = 
            Quaternion.Slerp(_startCRot, _endCRot, t);
            
            // The inner camera is straightened toward identity local rotation at the same pace, so
            // it lines up with the marker when t reaches 1.
            Camera.mainCamera.transform.localRotation = 
            Quaternion.Slerp(_cameraRotation, Quaternion.Euler(Vector3.zero), t);
            
            _camera.position            = Vector3.Lerp(_startCPos, _endCPos, t);
            
            if(t > 1)
            {
                _isCameraRotated    = true;
                // Parenting the rig to this object makes the camera follow the carrier as it
                // moves.
                _camera.parent      = transform;
                t                   = 0.0f;
            }
            
            t += (Time.deltaTime / _rotationTimeCamera);
        }
        else if(_isAtDestination)
        {
            // On the first destination frame the rig is placed directly on the dummy joint without
            // a blend, the saved camera rotation is restored, and the player's put-down blend is
            // set up.
            if(!_isCameraAtPlayer && !_isPlayerAtPos)
            {
                _isCameraAtPlayer       = true;
                
                t                       = 0.0f;
                
                _camera.parent          = _camera.GetComponent
                <RestrictMovement>().DummyJoint.parent;
                
                _camera.position        = _camera.GetComponent
                <RestrictMovement>().DummyJoint.position;
                
                _camera.rotation        = _camera.GetComponent
                <RestrictMovement>().DummyJoint.rotation;
                
                Camera.mainCamera.transform.localRotation = _cameraRotation;
                
                _startPRot              = _player.rotation;
                _endPRot                = transform.rotation;
                
                _startPPos              = _player.position;
                _endPPos                = _handle.position - transform.forward;
                // Height is held at the player's current y, so the put-down blend is horizontal
                // only.
                _endPPos.y              = _player.position.y;
            }
            else if(_isCameraAtPlayer && !_isPlayerAtPos)
            {
                _player.rotation        = Quaternion.Slerp(_startPRot, _endPRot, t);
                _player.position        = Vector3.Lerp(_startPPos, _endPPos, t);
            
                // Control is returned and the dragged state cleared before DestroyThis; the
                // increment below still runs this frame since Destroy is deferred.
                if(t > 1)
                {
                    _isPlayerAtPos      = true;
                    
                    _playerStatus.ToggleControl(true, true, true);
                
                    _playerStatus.SetIsBeingDragged(false);

                    t                   = 0.0f;
                        
                    DestroyThis();
                }
            
                t += (Time.deltaTime / _rotationTime);
            }
        }
      }
    
    
    public void SetRotationTime(float rotationTime)
    {
        _rotationTime = rotationTime;
    }
    
    public void SetCameraRotationTime(float rotationTime)
    {
        _rotationTimeCamera = rotationTime;
    }
    
    public void SetHandlle(Transform handlle)
    {
        _handle = handlle;
    }
    
    /// <summary>
    /// Needs objects tagged 3rdPersonCamera, MotherCarriedHandPos and SyneliaPlayerPos in the scene;
    /// FindGameObjectWithTag returns null otherwise and .transform throws.
    /// </summary>
    public void SetPlayerObj(Transform p)
    {
        transform.GetComponent<EnemyStatus>().StopAnimation();
        _cameraPos              = GameObject.FindGameObjectWithTag
        ("3rdPersonCamera").transform;
        
        _handPos                = GameObject.FindGameObjectWithTag
        ("MotherCarriedHandPos").transform;
        
        // The rig moved during the carry is the main camera's parent, and it needs a
        // RestrictMovement component for the destination stage.
        _camera                 = Camera.mainCamera.transform.parent;
        _player                 = p;
        _playerRagdollConroll   = _player.GetComponent<PlayerRagdollControll>();
        _playerStatus           = _player.GetComponent<PlayerStatus>();
        _playerStatus.ToggleControl(false, true, true);
        
        _startPRot              = _player.rotation;
        // The player ends turned 180 degrees about Y relative to this object.
        _endPRot                = transform.rotation * 
        Quaternion.Euler(new Vector3(0, 180.0f, 0));
        
        _startPPos              = _player.position;
        _endPPos                = GameObject.FindGameObjectWithTag
        ("SyneliaPlayerPos").transform.position;
        
        // Target height is the player's own height plus 0.4, not the marker's y; e.g. a player at
        // y = 1 ends at 1.4.
        _endPPos.y              = _player.position.y + 0.4f;
    }
    
    public void SetIsAtDestination()
    {
        // The player is freed from the handle first so the put-down blend in Update moves it in
        // world space.
        _player.parent      = null;
            
        _startCRot          = _camera.rotation;
        _endCRot            = _camera.GetComponent
        <RestrictMovement>().DummyJoint.rotation;
        
        _startCPos          = _camera.position;
        _endCPos            = _camera.GetComponent
        <RestrictMovement>().DummyJoint.position;
        _isAtDestination    = true;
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
        _player.GetComponent<MyIKSolver>().SomeTriggerOrEventStop();
        
        Destroy(this);
    }
    
    /// <summary>
    /// True only after both the player pick-up blend and the camera blend have finished.
    /// </summary>
    public bool IsAtPosToMove()
    {
        if(_isRotated && _isCameraRotated)
        {
            return true;
        }
        return false;
    }
    
    public bool IsRotated()
    {
        return _isRotated;
    }
}
