/*
 * Attaches a Handle to this rigidbody by pointing the Handle's FixedJoint at it when key is
 * pressed inside the Handle's trigger, and detaches it on the next press of key. attachedObject
 * keeps the last Handle entered. The detach branch does not check isInZone, so a Handle can be
 * released after leaving its trigger.
 */
using UnityEngine;

[RequireComponent (typeof (Rigidbody))]
public class GrabbingScript : MonoBehaviour {


	public string key;
	private bool isGrabbing = false;
	private bool isInZone = false;
	private GameObject attachedObject;
	
	
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
		if(isInZone && Input.GetKeyDown(key) && isGrabbing == false)
		{
			Debug.Log("attaching");
			attachedObject.GetComponent<FixedJoint>().connectedBody = this.gameObject.rigidbody;
			isGrabbing = true;
		}
		else if(Input.GetKeyDown(key) && isGrabbing == true)
		{
			Debug.Log("removing");
			attachedObject.GetComponent<FixedJoint>().connectedBody = null;
			isGrabbing = false;
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.name == "Handle")
		{
			isInZone = true;
			attachedObject = other.gameObject;
			Debug.Log(isInZone);
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		if(other.name == "Handle")
		{
			isInZone = false;
			Debug.Log(isInZone);
		}
	}
}
