/*
 * Sets both lights' enabled state to SetLightStatus when the player enters. Leaving the trigger
 * changes nothing.
 */
using UnityEngine;

public class TestingForestLightTrigger : MonoBehaviour
{
    public Light light1;
    public Light light2;

    public bool SetLightStatus;

    private GameObject _player;

    // Use this for initialization
    void Start()
    {
        _player = GameObject.FindGameObjectWithTag("Player");
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject == _player)
        {
            light1.enabled = SetLightStatus;
            light2.enabled = SetLightStatus;
        }
    }
}
