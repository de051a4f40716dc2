/*
 * Turns on both ScreamingSounds spawners while the player is inside this trigger. On exit it
 * disables them and stops the audio on the ScreamSounds object each one references.
 */
using UnityEngine;

public class ScreamingSoundsTrigger : MonoBehaviour {

    public GameObject ScreamSoundsSpawner;
    public GameObject ScreamSoundsSpawner2;   

    void OnTriggerEnter(Collider other) {
        if (other.gameObject.CompareTag("Player")) {
            ScreamSoundsSpawner.GetComponent<ScreamingSounds>().enabled = true;
            ScreamSoundsSpawner2.GetComponent<ScreamingSounds>().enabled = true;
        }
    }

    void OnTriggerExit(Collider other) {
        if (other.gameObject.CompareTag("Player")) {
            GameObject ghostsound = ScreamSoundsSpawner.GetComponent<ScreamingSounds>().ScreamSounds;
            GameObject ghostsound2 = ScreamSoundsSpawner2.GetComponent<ScreamingSounds>().ScreamSounds;

            // A disabled spawner no longer runs Update, so no new spawns happen until the player
            // enters again.
            ScreamSoundsSpawner.GetComponent<ScreamingSounds>().enabled = false;
            ghostsound.audio.Stop();

            ScreamSoundsSpawner2.GetComponent<ScreamingSounds>().enabled = false;
            ghostsound2.audio.Stop();
        }
    }
}
