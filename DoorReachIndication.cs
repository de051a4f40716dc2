using UnityEngine;

/// <summary>
/// Trigger that makes the player reach out to the linked door's knob while she is inside it and
/// the door is shut.
/// </summary>
public class DoorReachIndication : MonoBehaviour
{
    #region EditorDependentObjects

    public GameObject DoorCollider;

    #endregion

    private GameObject _player;

    #region Core
    // Use this for initialization
    public void Start()
    {
        _player = GameObject.FindGameObjectWithTag("Player");
    }

    private void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject == _player && !DoorCollider.GetComponent<Door>().IsDoorOpen())
        {
            _player.GetComponent<PlayerStatus>().ReachOut(DoorCollider.GetComponent<Door>().DoorNob.transform);
        }
    }

    private void OnTriggerExit(Collider collider)
    {
        if (collider.gameObject == _player && !DoorCollider.GetComponent<Door>().IsDoorOpen())
        {
            _player.GetComponent<PlayerStatus>().UnReachOut();
        }
    }
    #endregion

}
