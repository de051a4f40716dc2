/*
 * Each LateUpdate, while enabled, blends this object's rotation back toward the player's rotation;
 * disabling snaps it to DummyJoint's pose instead. Start must find a Player-tagged object first.
 */
using UnityEngine;

public class RestrictMovement : MonoBehaviour {

    public Transform DummyJoint;
    public float RotationChange = .5f;

    private bool _isEnabled = true;
    private Quaternion _animationRotation;
    private Transform _playerObj;
	
	// Use this for initialization
	void Start () 
    {
        _playerObj = GameObject.FindGameObjectWithTag("Player").transform;
	}

    // Late Update is called once per frame
    void LateUpdate()
    {
        if (_isEnabled)
        {
            _animationRotation = transform.rotation * Quaternion.Inverse(_playerObj.rotation);
            // The first Slerp argument reduces to the player's rotation, so RotationChange 0.5
            // lands halfway between the player's and the current rotation.
            transform.rotation = Quaternion.Slerp(Quaternion.Inverse(_animationRotation) * transform.rotation, transform.rotation, RotationChange);
        }
    }

    public void ToggleEnabled(bool state)
    {
        _isEnabled = state;

        if (!state)
        {
            transform.position = DummyJoint.position;
            transform.rotation = DummyJoint.rotation;
        }
    }
}
