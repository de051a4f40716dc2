using UnityEngine;

/// <summary>
/// Trigger that checks the player entering and leaving while the linked door is shut; neither
/// branch acts yet.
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
        }
    }

    private void OnTriggerExit(Collider collider)
    {
        if (collider.gameObject == _player && !DoorCollider.GetComponent<Door>().IsDoorOpen())
        {
        }
    }
    #endregion

}
