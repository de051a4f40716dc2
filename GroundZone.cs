/*
 * Tells the player's animation-event component which ground type is underfoot: the player entering
 * this trigger sets Ground on, and leaving sets it off. Other colliders are ignored.
 */
using UnityEngine;

public class GroundZone : MonoBehaviour {

    private MotherAnimationEvents _motherAnimationEvents;
    private GameObject _player;
    public GroundType Ground;
	
    void Start()
    {
        _player = GameObject.FindGameObjectWithTag("Player");
        // Start must run before any trigger callback, since both callbacks use these cached
        // references.
        _motherAnimationEvents = _player.GetComponent<PlayerRagdollControll>().NormalBodyPlayer.GetComponent<MotherAnimationEvents>();
    }
	void OnTriggerEnter(Collider other)
	{
        if (other.gameObject == _player)
        {
            _motherAnimationEvents.SetGroundType(Ground, true);
        }
	}

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject == _player)
        {
            _motherAnimationEvents.SetGroundType(Ground, false);
        }
    }
}
