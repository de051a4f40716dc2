/*
 * Drives a Virgil character that the player can grab by the neck and behead. It subscribes to the
 * player's PlayerStatus.GrabEvent. While the player is inside this trigger and Health is above
 * zero, it offers ReachPoint, and grab events switch between the neck-grab with idle animation and
 * release with vomiting. CutHeadOff ends that phase: it launches a loose head, swaps materials,
 * turns the blood on and starts the Update sequence. That sequence rotates toward Waypoints[0],
 * walks the waypoints, then turns to the last waypoint's rotation and points.
 */
using UnityEngine;
using System.Collections;

public class Virgil_Jude : MonoBehaviour {

    #region Delegates!

    public delegate void EventHandlerHeadOn();

    /// <summary>
    /// Raised from CutHeadOff right after the loose head is spawned.
    /// </summary>
    public event EventHandlerHeadOn HeadEvent;

    #endregion

    #region Variables

    public GameObject Player;

    public Transform WeakPoint;

    public Transform HeadHolder;
    public GameObject Head;

    public GameObject VirgilModel;

    public Material HeadOffMaterial;
    public Material HeadSliceMaterial;

    public GameObject BloodHolder;
    public GameObject HeadSlice;

    public SkinnedMeshRenderer[] HeadstuffRenderers;

    /// <summary>
    /// Any value above zero counts as alive; CutHeadOff sets it straight to 0, so one cut is fatal
    /// whatever the starting value.
    /// </summary>
    public int Health = 5;

    public SoundSource HeadCutOffSound;

    public Transform ReachPoint;

    #region Waypoint variables

    public Transform[] Waypoints;

    public float Speed = 10;
    public float RotationTime = 10;
    public float RotationSpeed = 10;

    #endregion

    #region PRIVATE VARIABLES

    private PlayerStatus playerStatus;

    private bool _grab;
    private bool _inZone;

    private Animation _anim;
    private Vector3 _originalPos;
    private bool _grabAnimStarted;

    private int _waypointIndex;
    private bool _isRotating;
    private bool _isMoving;
    /// <summary>
    /// False during the first turn toward Waypoints[0], true for the final turn after walking,
    /// which picks the target rotation and what follows the turn.
    /// </summary>
    private bool _hasMoved;
    private float _rotationTime;

    private Transform _thisTransform;

    private ParticleEmitter[] _emitters;

    #endregion

    #endregion

    void Start() {
        _thisTransform = transform;

        playerStatus = Player.GetComponent<PlayerStatus>();
        playerStatus.GrabEvent += GrabEvent;

        _anim = GetComponentInChildren<Animation>();
        _emitters = BloodHolder.GetComponentsInChildren<ParticleEmitter>();
        // Blood effects show for the first second, then the light and emitters stay off until
        // CutHeadOff turns them back on.
        StartCoroutine(DisableBlood());
    }

    private System.Collections.IEnumerator DisableBlood() {
        yield return new WaitForSeconds(1);
        BloodHolder.GetComponentInChildren<Light>().enabled = false;
        for (int i = 0; i < _emitters.Length; ++i) {
            _emitters[i].emit = false;
        }

    }

    /// <summary>
    /// Nothing runs here until CutHeadOff sets _isRotating; the order is turn for RotationTime
    /// seconds, walk, then a final turn that ends in the pointing animation.
    /// </summary>
    void Update() {
        if (_isRotating) {

            if (_hasMoved) {
                // Slerp by a fixed fraction per frame eases out; RotationSpeed 10 at 60 fps closes
                // about 17% of the remaining angle each frame.
                _thisTransform.rotation = Quaternion.Slerp(_thisTransform.rotation, Waypoints[Waypoints.Length - 1].rotation, Time.deltaTime * RotationSpeed);
            } else {
                _thisTransform.rotation = Quaternion.Slerp(_thisTransform.rotation, Waypoints[0].rotation, Time.deltaTime * RotationSpeed);
            }

            _rotationTime += Time.deltaTime;

            // The turn ends on elapsed time, not on reaching the target angle.
            if (_rotationTime > RotationTime) {
                _rotationTime = 0;
                _isRotating = false;

                if (_hasMoved) {
                    AnimationManager.PlayAnimation(_anim, AnimationType.virgilPointing);
                } else {
                    _isMoving = true;
                }
            }
        } else if (_isMoving) {
            _thisTransform.position = Vector3.MoveTowards(_thisTransform.position, Waypoints[_waypointIndex].position, Time.deltaTime * Speed);

            // A waypoint counts as reached within 1 unit, and the next index becomes the target.
            if (Vector3.Distance(_thisTransform.position, Waypoints[_waypointIndex].position) < 1) {
                _waypointIndex++;

                // Walking stops when the index reaches Length - 1, so the last waypoint only gives
                // the final facing; with 4 waypoints, 0, 1 and 2 are walked to.
                if (_waypointIndex >= Waypoints.Length - 1) {
                    _isMoving = false;
                    _isRotating = true;
                    _hasMoved = true;
                }
            }
        }
    }

    void OnTriggerEnter(Collider other) {
        // The Health check stops the reach prompt and grab handling once the head is off.
        if (other.tag == "Player" && Health > 0) {
            _inZone = true;
            playerStatus.ReachOut(ReachPoint);
        }
    }

    void OnTriggerExit(Collider other) {
        if (other.tag == "Player" && Health > 0) {
            _inZone = false;
            playerStatus.UnReachOut();

            // Leaving while grabbed releases the neck grab the same way GrabEvent(false) does.
            if (_grab) {
                _grab = false;
                AnimationManager.PlayAnimation(_anim, AnimationType.virgilVomiting, 1.5f);
                playerStatus.StartGrabNeckAnimation(false, WeakPoint);
            }
        }
    }

    public void CutHeadOff() {
        if (Health > 0) {
            Health = 0;
            GetComponent<SphereCollider>().enabled = false;
            _inZone = false;
            // Called here because OnTriggerExit ignores the player once Health is 0.
            playerStatus.UnReachOut();

            PopoutHead();

            if (HeadEvent != null)
                HeadEvent();

            AnimationManager.PlayAnimationAtSpeed(_anim, AnimationType.virgilWalk, 2.25f);
            _anim.gameObject.GetComponent<PukingAnimationEvents>().StopPuking();

            _isRotating = true;

            // Renderer.materials returns a copy of the array, so slot 1 is replaced in the copy
            // and the whole array is assigned back.
            Material[] newMaterials = VirgilModel.GetComponent<SkinnedMeshRenderer>().materials;
            newMaterials[1] = HeadOffMaterial;
            VirgilModel.GetComponent<SkinnedMeshRenderer>().materials = newMaterials;

            for (int i = 0; i < HeadstuffRenderers.Length; i++) {
                HeadstuffRenderers[i].material = HeadOffMaterial;
            }

            HeadSlice.GetComponent<MeshRenderer>().material = HeadSliceMaterial;

            BloodHolder.GetComponentInChildren<Light>().enabled = true;
            // The null check skips emitters destroyed since Start filled the array.
            for (int i = 0; i < _emitters.Length; ++i) {
                if (_emitters[i] != null)
                    _emitters[i].emit = true;
            }

            SoundSource.TryPlay(HeadCutOffSound);
        }
    }

    private void PopoutHead() {
        // The Head prefab needs a Rigidbody; the spawned head is pushed up and toward world -z.
        GameObject go = Instantiate(Head, HeadHolder.position, HeadHolder.rotation) as GameObject;
        go.rigidbody.AddForce(Vector3.up * 300);
        go.rigidbody.AddForce(-Vector3.forward * 500);
    }

    /// <summary>
    /// A grab starts only while the player is in the zone, and a release is handled only while a
    /// grab is active.
    /// </summary>
    private void GrabEvent(bool state) {
        if (Health > 0) {
            if (_inZone && state) {
                // Grab listeners are notified before the grab state and animations change.
                if (Grab != null)
                    Grab();
                _grab = state;
                playerStatus.StartGrabNeckAnimation(true, WeakPoint);
                AnimationManager.PlayAnimation(_anim, AnimationType.virgilIdle, 1.5f);
            } else if (_grab && !state) {
                _grab = state;
                playerStatus.StartGrabNeckAnimation(false, WeakPoint);
                AnimationManager.PlayAnimation(_anim, AnimationType.virgilVomiting, 1.5f);
            }
        }
    }

    #region Sewer chapter delegate

    public delegate void EventHandlerGrab();

    /// <summary>
    /// Raised each time a grab starts while the player is in the zone.
    /// </summary>
    public event EventHandlerGrab Grab;

    #endregion

}
