/*
 * When the player enters, calls TakeDamage with RespawnPoint, enemy type none, and 0 and 100 as
 * its numeric arguments.
 */
using UnityEngine;

public class SafetyRespawnTrigger : MonoBehaviour {

    public Transform RespawnPoint;

    private GameObject _player;

	// Use this for initialization
	void Start ()
	{
	    _player = GameObject.FindGameObjectWithTag("Player");
	}

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject == _player)
        {
            _player.GetComponent<PlayerStatus>().TakeDamage(_player.transform.forward, 0, 100, RespawnPoint, false, EnemyTypeID.none);
        }
    }
}
