/*
 * Trigger beyond a door: the player entering ends any post-open mouse lock on the linked Door, and
 * a dragging demon entering starts the door closing.
 */
using UnityEngine;

public class DoorExitZone : MonoBehaviour
{
    public GameObject DoorCollider;
    private GameObject _player;

    #region Core
    // Use this for initialization
    public void Start()
    {
        _player = GameObject.FindGameObjectWithTag("Player");
    }

    private void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject == _player)
        {
            DoorCollider.GetComponent<Door>().ReachExitZone();
        }
        else if (collider.CompareTag("DraggingDemon") || collider.CompareTag("SpecialDrag"))
        {
            DoorCollider.GetComponent<Door>().StartClosingDoor();
        }
    }
    #endregion

}
