/*
 * Turns mouse movement into rotation of this transform: yaw, pitch or both, depending on axes,
 * with pitch clamped between minimumY and maximumY.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Mouse Look")]
public class MouseLook : MonoBehaviour 
{

	public enum RotationAxes 
	{
			MouseXAndY = 0,
			MouseX = 1,
			MouseY = 2
	}
		
	public RotationAxes axes;
	public float sensitivityX = 15f;
	public float sensitivityY = 15f;

	public float minimumX = -360f;
	public float maximumX = 360f;

	public float minimumY = -60f;
	public float maximumY = 60f;
	
	float rotationY;

	void Update ()
	{		
		if (axes == RotationAxes.MouseXAndY) 
		{
			float rotationX = transform.localEulerAngles.y + Input.GetAxis("Mouse X") * sensitivityX;
			// Pitch is accumulated in rotationY instead of read back from localEulerAngles, which
			// return 0 to 360. This way the clamp works on signed degrees such as -60 to 60.
			rotationY += Input.GetAxis("Mouse Y") * sensitivityY;

			rotationY = Mathf.Clamp (rotationY, minimumY, maximumY);

			// Negated because a positive rotation about X tilts the view down, while moving the
			// mouse up should tilt it up.
			transform.localEulerAngles = new Vector3(-rotationY, rotationX, 0);
		}
		else if (axes == RotationAxes.MouseX) 
		{
			// Rotate works relative to the current orientation, and yaw is not clamped in this
			// mode.
			transform.Rotate(0, Input.GetAxis("Mouse X") * sensitivityX, 0);
		}
		else 
		{
			rotationY += Input.GetAxis("Mouse Y") * sensitivityY;
			rotationY = Mathf.Clamp (rotationY, minimumY, maximumY);

			transform.localEulerAngles = new Vector3(-rotationY, transform.localEulerAngles.y, 0);
		}
	}
		
	void Start ()
	{
		// Make the rigid body not change rotation
		if (rigidbody)
		{
			rigidbody.freezeRotation = true;				
		}			
	}
}
