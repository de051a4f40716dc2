/*
 * Sets the main camera's far clip plane to farClipPlane once, on the first Update after the player
 * enters this trigger.
 */
using UnityEngine;

public class FarPlaneFix : MonoBehaviour {

    public float farClipPlane = 60.0f;

    private bool performTask = false;

    void Start() {
    }
	
	void Update () {
        if (performTask) {
            Camera.mainCamera.farClipPlane = farClipPlane;
            performTask = false;
        }
	}

    void OnTriggerEnter(Collider collision) {
        if (collision.gameObject.tag.Equals("Player")) {
            performTask = true;
        }
    }
}
