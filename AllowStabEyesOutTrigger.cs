/*
 * Trigger volume that tells the Player-tagged object's PlayerStatus it may stab eyes out while
 * inside, and takes that back when it leaves; the player is looked up once in Start.
 */
using UnityEngine;
public class AllowStabEyesOutTrigger : MonoBehaviour
{
    #region PrivateGameObjects

    private GameObject _player;

    #endregion

    #region Core
    private void Start()
    {
        _player = GameObject.FindGameObjectWithTag("Player");
    }

    private void OnTriggerEnter(Collider other)
    {
        // Only the player counts; any other collider entering or leaving is ignored.
        if (other.gameObject == _player)
        {
            _player.GetComponent<PlayerStatus>().ToggleReadyToStabEyesOut(true);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject == _player)
        {
            _player.GetComponent<PlayerStatus>().ToggleReadyToStabEyesOut(false);
        }
    }

    #endregion

}
