/*
 * Counts frames, not seconds: after TurnOffTimer frames the renderer hides, and once
 * TurnOffDuration more frames pass it shows again and both counters restart.
 */
using UnityEngine;

public class MeshBlinkTest : MonoBehaviour {

	public float TurnOffTimer;
	public float TurnOffDuration;

	private float _turnOffTimer;
	private float _turnOffDuration;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		_turnOffTimer ++;
		if(_turnOffTimer > TurnOffTimer)
		{
			renderer.enabled = false;
			
			_turnOffDuration ++;
			if(_turnOffDuration > TurnOffDuration)
			{
				_turnOffTimer = 0;
				_turnOffDuration = 0;
				renderer.enabled = true;
			}
		}
		
	}
}
