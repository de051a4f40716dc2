using UnityEngine;

public class RagdollForceTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Pushes the rigidbody forward once at start. A rigidbody on this object is required.
        rigidbody.AddForce(transform.forward * 10000);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
