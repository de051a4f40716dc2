/*
 * Each LateUpdate, sets the head-look controller's target to this object's position.
 */
using UnityEngine;

public class CursorHit : MonoBehaviour {
	
	public HeadLookController headLook;
	float offset = 1.5f;

	void LateUpdate ()
	{
		
	headLook.target = this.transform.position;
	
	}
}
