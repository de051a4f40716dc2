/*
 * Hold-to-grab version of GrabbingScript. Inside a Door trigger, pressing the right mouse button
 * connects the Door's FixedJoint to this rigidbody, and releasing the button disconnects it, even
 * if the trigger was left in between. The Door object is expected to carry a FixedJoint.
 */
using UnityEngine;

[RequireComponent (typeof (Rigidbody))]
public class GrabbingScript2 : MonoBehaviour {

	private bool isGrabbing = false;
	private bool isInZone = false;
	private GameObject attachedObject;
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
		if(isInZone && Input.GetMouseButtonDown(1) && isGrabbing == false)
		{
			attachedObject.GetComponent<FixedJoint>().connectedBody = this.gameObject.rigidbody;
			isGrabbing = true;
		}
		else if(Input.GetMouseButtonUp(1) && isGrabbing == true)
		{
			attachedObject.GetComponent<FixedJoint>().connectedBody = null;
			isGrabbing = false;
		}

		
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.name == "Door")
		{
			isInZone = true;
			attachedObject = other.gameObject;
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		if(other.name == "Door")
		{
			isInZone = false;
		}
		
	}
}
