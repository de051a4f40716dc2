/*
 * Swings the object back and forth about its own up axis at RotationSpeed/10 per second.
 */
using UnityEngine;

public class TrainTrackRotation : MonoBehaviour
{

	public float RotationMax;
	public float RotationSpeed;
	
	private float _rotation;
	private bool _rotateState;
	private bool _runOnce;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		_rotation += Time.deltaTime;
		
		if(_rotateState == true)
		transform.RotateAround(transform.up, Time.deltaTime*(RotationSpeed/10));
		
			else transform.RotateAround(transform.up, Time.deltaTime * -(RotationSpeed/10));
		
		// The first turn-around comes after half of RotationMax, so the swing is centred on the
		// starting orientation; later ones come after each full RotationMax.
		if(_runOnce == false && _rotation > RotationMax/2)
		{
			_runOnce = true;
			_rotation = 0;
			_rotateState = !_rotateState;
		}
		
		else if (_rotation > RotationMax)
		{		
			_rotation = 0;
			_rotateState = !_rotateState;
		}
	}
}
