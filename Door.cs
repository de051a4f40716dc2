/*
 * Drives a sliding door that the player opens by grabbing the knob and moving the mouse left.
 * Update uses range and on-screen visibility to make the player reach out. It then runs one
 * movement state: closing, opening on its own, or grabbing, where leftward mouse motion builds up
 * in _openCounter and slides the door along Z. While grabbing, the player's MouseLook and
 * CharacterController are disabled and narrower look limits are applied; EndGrab restores the
 * values cached in Start. PlayerStatus grab events, triggers, DoorExitZone and demons feed this
 * state.
 */
using UnityEngine;

public class Door : MonoBehaviour
{
    #region UnityEditorDependentObjects
    public GameObject DoorObject;
    public GameObject DoorVisible;
    public GameObject DoorNob;
    public Transform PlayerPosition;

	#endregion

    #region PublicFloats

    /// <summary>
    /// OpenValue is the leftward mouse travel needed to open; OpenAmount is how far along Z the
    /// fully open door sits from its start.
    /// </summary>
    public float OpenValue = 10.0f;
    public float OpenAmount = 2.9f;
    /// <summary>
    /// Seconds after opening during which the mouse stays tied to the door before the grab is
    /// released.
    /// </summary>
    public float MouseLockTime = 0.5f;

    /// <summary>
    /// Look limits and sensitivities that apply only for the length of a grab.
    /// </summary>
    public float MouseMaximumX = 25.0f;
    public float MouseMinimumX = -25.0f;
    public float MouseSensitivityX = 1.5f;

    public float MouseMaximumY = 25.0f;
    public float MouseMinimumY = -25.0f;
    public float MouseSensitivityY = 1.0f;

    #endregion

    #region PrivateGameObjects

    private GameObject _player;

    #endregion

    #region PrivateBools

    /// <summary>
    /// _isGrabOk means the player is in range and the door is on screen; _isMouseLocked covers the
    /// short spell after opening before control returns.
    /// </summary>
    private bool _isOpen;
    private bool _isOpening;
    private bool _isClosing;
    private bool _isGrabOk;
    private bool _isGrabbing;
    private bool _isWithinRange;
    private bool _isMouseLocked;
    private bool _isDoneMovingToPosition;

    #endregion

    #region PrivateFloats

    /// <summary>
    /// _openCounter is grab progress; after a VeltetrasDoor slam it is set negative, so DoorDelay
    /// worth of dragging must be made up first.
    /// </summary>
    private float _openCounter;
    private float _mouseLockTimer;

    /// <summary>
    /// Normal look settings, overwritten in Start from MouseLook and PlayerStatus and put back by
    /// EndGrab.
    /// </summary>
    private float _maximumX = 360.0f;
    private float _minimumX = -360.0f;
    private float _sensitivityX = 6.0f;

    private float _maximumY = 60.0f;
    private float _minimumY = -60.0f;
    private float _sensitivityY = 4.0f;

    #endregion

    #region PrivateVectorThree
    private Vector3 _startingDoorPosition;

    private Vector3 _startingHandPosition;
    private Vector3 _startingArmPosition;
    private Quaternion _startingArmRotation;

    #endregion

    #region Events
    /// <summary>
    /// Raised when a grab pushes _openCounter past OpenValue.
    /// </summary>
    public delegate void EventHandlerOpenDoor();
    public event EventHandlerOpenDoor Openning;

    /// <summary>
    /// Raised by StartClosingDoor; DemonDraggingChild listens for it to begin its exit.
    /// </summary>
    public delegate void EventHandlerCloseDoor();
    public event EventHandlerCloseDoor Closing;

    #endregion

    private bool _isDoorLocked;
    private VeltetrasDoor _veltetrasDoor;

    /// <summary>
    /// Caches the player, the door's resting position and the player's look settings, then
    /// subscribes to grab input. Child colliders start disabled and are only enabled while
    /// grabbing.
    /// </summary>
    public void Start()
    {
        _player = GameObject.FindGameObjectWithTag("Player");
        _startingDoorPosition = DoorObject.transform.position;
        _player.GetComponent<PlayerStatus>().GrabEvent += new PlayerStatus.EventHandlerGrab(_playerGrabListener);

        _maximumX = _player.GetComponent<MouseLook>().maximumX;
        _minimumX = _player.GetComponent<MouseLook>().minimumX;
        _sensitivityX = _player.GetComponent<PlayerStatus>().GetSensitivityX();

        // Vertical limits live on the main camera's MouseLook, horizontal ones on the player's.
        _maximumY = Camera.mainCamera.GetComponent<MouseLook>().maximumY;
        _minimumY = Camera.mainCamera.GetComponent<MouseLook>().minimumY;
        _sensitivityY = _player.GetComponent<PlayerStatus>().GetSensitivityY();

        for (int x = 0; x < transform.childCount; x++)
        {
            if (transform.GetChild(x).collider != null)
            {
                transform.GetChild(x).collider.enabled = false;
            }
        }
        _veltetrasDoor = GetComponent<VeltetrasDoor>();
    }

    public void Update()
    {
        // The reach happens only on the first frame a grab becomes possible, because _isGrabOk is
        // already true on later frames.
        if (_isWithinRange && DoorVisible.GetComponent<DoorVisibility>().IsVisible)
        {
            if (!_isOpen && !_isGrabOk)
            {
                _player.GetComponent<PlayerStatus>().ReachOut(DoorNob.transform);
            }
            _isGrabOk = true;
        }
        else
        {
            // Leaving range or view takes back the reach, unless the player is holding the knob or
            // the door is already open.
            if (!_isGrabbing && _isGrabOk && !_isOpen)
            {
                _player.GetComponent<PlayerStatus>().UnReachOut();
            }
            _isGrabOk = false;
        }

        // One movement state runs per frame: closing comes before opening, and opening before
        // grabbing.
        if (_isClosing)
        {
            CloseDoor();
        }
        else if (_isOpening)
        {
            // Opening moves at 3 units per second and snaps to exactly OpenAmount past the start
            // once it overshoots.
            if (DoorObject.transform.position.z > _startingDoorPosition.z + OpenAmount)
            {
                _isOpening = false;
                DoorObject.transform.position = new Vector3(DoorObject.transform.position.x, DoorObject.transform.position.y, _startingDoorPosition.z + OpenAmount);
            }
            else
            {
                DoorObject.transform.position += new Vector3(0, 0, Time.deltaTime * 3.0f);
            }
        }
        else if (_isGrabbing && !_isDoorLocked)
        {
            // Example: with no VeltetrasDoor, a Mouse X of -2 in one frame adds 2; rightward
            // motion adds nothing in this branch.
            MoveToPosition();

            if (_veltetrasDoor != null)
            {
                // DoorDrag divides each step, so a drag of 2 halves the progress per unit of mouse
                // travel.
                _openCounter += Mathf.Max(0, -Input.GetAxis("Mouse X")) / _veltetrasDoor.DoorDrag;
            }
            else
            {
                _openCounter += Mathf.Max(0, -Input.GetAxis("Mouse X"));
            }

            // Passing OpenValue opens the door: grabbing stops, the door opens on its own, player
            // control comes back and the mouse-lock window starts.
            if (_openCounter > OpenValue)
            {
                _isOpen = true;
                _isOpening = true;
                _isMouseLocked = true;
                _isGrabbing = false;
                _player.GetComponent<PlayerStatus>().OpenDoor();

                for (int x = 0; x < transform.childCount; x++)
                {
                    if (transform.GetChild(x).collider != null)
                    {
                        transform.GetChild(x).collider.enabled = false;
                    }
                }

                _isDoneMovingToPosition = true;
                _player.GetComponent<MouseLook>().enabled = true;
                Camera.mainCamera.GetComponent<MouseLook>().enabled = true;
                _player.GetComponent<CharacterController>().enabled = true;

                if (Openning != null)
                {
                    Openning();
                }
            }
            else if (_openCounter > 0)
            {
                // While held, the door follows progress up to half of OpenAmount. Example:
                // OpenValue 10, OpenAmount 2.9 and counter 5 put it 0.725 past the start; opening
                // on its own covers the rest.
                DoorObject.transform.position = new Vector3(DoorObject.transform.position.x, DoorObject.transform.position.y, _startingDoorPosition.z + (OpenAmount * _openCounter / OpenValue / 2.0f));
                if (_veltetrasDoor != null)
                {
                    // With a VeltetrasDoor, passing its OpenAmount fraction slams the door shut and
                    // resets progress.
                    if (_veltetrasDoor.OpenAmount < _openCounter / OpenValue)
                    {
                        _isClosing = true;
                        _openCounter = 0;
                    }
                }
            }
        }

        // After opening, moving the mouse right lowers _openCounter. The lock ends when the
        // counter drops below zero or MouseLockTime passes, and sensitivities ease back toward the
        // cached values in the meantime.
        if (_isMouseLocked)
        {
            MoveToPosition();
            _openCounter -= Input.GetAxis("Mouse X");
            _mouseLockTimer += Time.deltaTime;

            _player.GetComponent<MouseLook>().sensitivityX = Mathf.Lerp(_player.GetComponent<MouseLook>().sensitivityX, _sensitivityX, Time.deltaTime * MouseLockTime);
            Camera.mainCamera.GetComponent<MouseLook>().sensitivityY = Mathf.Lerp(Camera.mainCamera.GetComponent<MouseLook>().sensitivityY, _sensitivityY, Time.deltaTime * MouseLockTime);

            if (_openCounter < 0 || _mouseLockTimer > MouseLockTime)
            {
                _isMouseLocked = false;
                EndGrab(false);
            }
        }
    }

    void LateUpdate()
    {
        if (_isGrabbing)
        {
            // Horizontal look limits shift by 30 for each unit of Z gap between the door and the
            // player, so the allowed arc follows the player's distance.
            _player.GetComponent<MouseLook>().maximumX = MouseMaximumX - (transform.position.z - _player.transform.position.z) * 30;
            _player.GetComponent<MouseLook>().minimumX = MouseMinimumX - (transform.position.z - _player.transform.position.z) * 30;
        }
    }

    /// <summary>
    /// Dragging demons open the door on contact without a grab; the player only marks range.
    /// </summary>
    void OnTriggerEnter(Collider collider)
    {
        if (collider.CompareTag("DraggingDemon") || collider.CompareTag("SpecialDrag"))
        {
            _isOpening = true;
        }
        else if (collider.gameObject == _player)
        {
            _isWithinRange = true;
        }
    }

    void OnTriggerExit(Collider collider)
    {
        if (collider.gameObject == _player)
        {
            _isWithinRange = false;
        }
    }

    /// <summary>
    /// Called by DoorExitZone when a demon reaches it; starts the close and notifies Closing
    /// listeners.
    /// </summary>
    public void StartClosingDoor()
    {
        _isClosing = true;
        if (Closing != null)
        {
            Closing();
        }
    }

    /// <summary>
    /// Ends a post-open mouse lock early when the player walks through the exit zone.
    /// </summary>
    public void ReachExitZone()
    {
        if (_isMouseLocked)
        {
            _isMouseLocked = false;
            EndGrab(true);
        }
    }

    public bool IsDoorOpen()
    {
        return _isOpen;
    }

    public bool IsGrabbing()
    {
        return _isGrabbing;
    }

    public bool IsDoorLocked
    {
        get
        {
            return _isDoorLocked;
        }
        set
        {
            _isDoorLocked = value;
        }
    }

    /// <summary>
    /// Pressing grab starts a grab only while the player is in reach and the door is shut; any
    /// other grab event during a grab releases it.
    /// </summary>
    private void _playerGrabListener(bool state)
    {
        if (state && _isGrabOk && !_isOpen)
        {
            BeginGrab();
        }
        else if (_isGrabbing)
        {
            EndGrab(false);
        }
    }

    /// <summary>
    /// Slides the door back at 3 units per second and snaps it to its start. With a VeltetrasDoor
    /// held, the player is turned toward PlayerPosition, and on arrival progress is set to
    /// -DoorDelay.
    /// </summary>
    private void CloseDoor()
    {
        if (_isGrabbing)
        {
            MoveToPosition();
        }

        if (DoorObject.transform.position.z < _startingDoorPosition.z)
        {
            _isClosing = false;
            DoorObject.transform.position = new Vector3(DoorObject.transform.position.x, DoorObject.transform.position.y, _startingDoorPosition.z);

            if (_isGrabbing && _veltetrasDoor != null)
            {
                _openCounter = -_veltetrasDoor.DoorDelay;
                _player.transform.rotation = PlayerPosition.rotation;
            }
        }
        else
        {
            DoorObject.transform.position += new Vector3(0, 0, -Time.deltaTime * 3.0f);

            if (_isGrabbing && _veltetrasDoor != null)
            {
                _player.transform.rotation = Quaternion.Slerp(_player.transform.rotation, PlayerPosition.rotation, Time.deltaTime * _veltetrasDoor.DoorDrag);
            }
        }
    }

    /// <summary>
    /// Moves the player toward PlayerPosition at the player's own height until within 0.4 units,
    /// then gives movement and look back once; _isDoneMovingToPosition stops this from repeating
    /// until EndGrab clears it.
    /// </summary>
    private void MoveToPosition()
    {
        if (!_isDoneMovingToPosition)
        {
            if (Vector3.Distance(_player.transform.position, PlayerPosition.position) > 0.4f)
            {
                Vector3 tmp = PlayerPosition.position;
                tmp.y = _player.transform.position.y;
                _player.transform.position = Vector3.Slerp(_player.transform.position, tmp, Time.deltaTime * 5.0f);
                _player.transform.rotation = Quaternion.Slerp(_player.transform.rotation, PlayerPosition.rotation, Time.deltaTime * 5.0f);
            }
            else
            {
                _isDoneMovingToPosition = true;
                _player.GetComponent<MouseLook>().enabled = true;
                Camera.mainCamera.GetComponent<MouseLook>().enabled = true;
                _player.transform.GetComponentInChildren<CharacterController>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Takes over the player: look and movement are disabled, grab look limits are applied and
    /// child colliders are enabled for the grab.
    /// </summary>
    private void BeginGrab()
    {
        _isGrabbing = true;
        _isMouseLocked = false;
        _player.GetComponent<MouseLook>().enabled = false;
        Camera.mainCamera.GetComponent<MouseLook>().enabled = false;
        _player.GetComponent<CharacterController>().enabled = false;

        _player.GetComponent<MouseLook>().maximumX = MouseMaximumX;
        _player.GetComponent<MouseLook>().minimumX = MouseMinimumX;
        _player.GetComponent<MouseLook>().sensitivityX = MouseSensitivityX;

        Camera.mainCamera.GetComponent<MouseLook>().maximumY = MouseMaximumY;
        Camera.mainCamera.GetComponent<MouseLook>().minimumY = MouseMinimumY;
        Camera.mainCamera.GetComponent<MouseLook>().sensitivityY = MouseSensitivityY;

        _player.GetComponent<PlayerStatus>().HoldDoor(DoorNob.transform);

        for (int x = 0; x < transform.childCount; x++)
        {
            if (transform.GetChild(x).collider != null)
            {
                transform.GetChild(x).collider.enabled = true;
            }
        }
    }

    /// <summary>
    /// Releases the grab unless the post-open mouse lock is active, which forceEnd overrides. Look
    /// settings are restored only when the main camera still has a MouseLook.
    /// </summary>
    private void EndGrab(bool forceEnd)
    {
        if (!_isMouseLocked || forceEnd)
        {
            _isGrabbing = false;
            _isDoneMovingToPosition = false;
            _player.GetComponent<MouseLook>().enabled = true;

            if (Camera.mainCamera.GetComponent<MouseLook>() != null)
            {
                Camera.mainCamera.GetComponent<MouseLook>().enabled = true;
                _player.GetComponent<CharacterController>().enabled = true;

                _player.GetComponent<MouseLook>().maximumX = _maximumX;
                _player.GetComponent<MouseLook>().minimumX = _minimumX;
                _player.GetComponent<MouseLook>().sensitivityX = _sensitivityX;

                Camera.mainCamera.GetComponent<MouseLook>().maximumY = _maximumY;
                Camera.mainCamera.GetComponent<MouseLook>().minimumY = _minimumY;
                Camera.mainCamera.GetComponent<MouseLook>().sensitivityY = _sensitivityY;
            }

            for (int x = 0; x < transform.childCount; x++)
            {
                if (transform.GetChild(x).collider != null)
                {
                    transform.GetChild(x).collider.enabled = false;
                }
            }
        }
    }

    /// <summary>
    /// Forces any grab or lock to end and restores player control.
    /// </summary>
    public void ResetInitialValues()
    {
        EndGrab(true);
    }
}
