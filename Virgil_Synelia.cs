/*
 * Makes Virgil drag the player once. When the player is inside this trigger and PlayerStatus
 * reports a grab, Update adds and sets up a DragPlayer component, starts the dragging animation
 * and moves this object along +x. Movement continues each frame once DragPlayer reports it has
 * rotated. After MoveBy units the drag ends and DragPlayer is told it arrived, and _isDone stops
 * all further handling.
 */
using UnityEngine;

public class Virgil_Synelia : MonoBehaviour {

    public Transform GrabPoint;
    public GameObject VirgilModel;
    public Transform PlayerDragLocation;

    public float MoveSpeed = 1;

    public float MoveBy = 10;


    private Transform player;
    private PlayerStatus pStatus;

    private bool _inZone;
    private bool _isGrabbing;
    private bool _isDone;
    private float _moveBy;

    private DragPlayer _dragPlayer;

    void Start() {
        player = GameObject.FindGameObjectWithTag("Player").transform;
        pStatus = player.GetComponent<PlayerStatus>();
        pStatus.GrabEvent += GrabEvent;
    }

    void Update() {
        if (!_isDone) {
            // _dragPlayer == null limits setup to once; it is cleared again only when the move
            // finishes, along with setting _isDone.
            if (_inZone && _isGrabbing && _dragPlayer == null) {
                transform.gameObject.AddComponent<DragPlayer>();
                _dragPlayer = transform.GetComponent<DragPlayer>();
                _dragPlayer.SetTransformRotated();
                _dragPlayer.SetStandUpDist(.5f);
                _dragPlayer.SetRotationTime(0.5f);
                _dragPlayer.SetHandlle(PlayerDragLocation);
                _dragPlayer.SetPlayerObj(player);
                AnimationManager.PlayAnimation(VirgilModel.animation, AnimationType.virgilDragging);
                _moveBy = MoveBy;
                Move();
            } else if (_dragPlayer != null && _dragPlayer.GetIsRotated()) {
                Move();
            }
        }
    }

    void OnTriggerEnter(Collider other) {
        if (other.tag == "Player") {
            _inZone = true;
            pStatus.ReachOut(GrabPoint);
        }
    }

    void OnTriggerExit(Collider other) {
        if (other.tag == "Player") {
            _inZone = false;
            pStatus.UnReachOut();
        }
    }

    private void GrabEvent(bool state) {
        _isGrabbing = state;
    }

    private void Move() {
        // _moveBy counts the remaining distance down; with MoveBy 10 and MoveSpeed 1 the drag
        // lasts about 10 seconds, and the frame after it goes negative ends it.
        if (_moveBy >= 0) {
            transform.position += new Vector3(Time.deltaTime * MoveSpeed, 0, 0);
            _moveBy -= Time.deltaTime * MoveSpeed;
        } else {
            _isDone = true;
            _dragPlayer.SetIsAtDestination();
            _dragPlayer = null;
            AnimationManager.PlayAnimation(VirgilModel.animation, AnimationType.virgilIdle);
        }
    }

}
