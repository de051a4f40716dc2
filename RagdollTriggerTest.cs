using UnityEngine;

/// <summary>
/// Entering this trigger knocks the player down backwards with a fixed force of 10000.
/// </summary>
public class RagdollTriggerTest : MonoBehaviour
{

    private GameObject _player;

    // Use this for initialization
    void Start()
    {
        _player = GameObject.FindGameObjectWithTag("Player");
    }
	
    // Update is called once per frame
    void Update()
    {
	
    }

    private void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject == _player)
        {
            _player.GetComponent<PlayerRagdollControll>().KnockDown(-_player.transform.forward, 10000, transform, false);
        }
    }
}
