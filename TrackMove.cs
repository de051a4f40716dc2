using UnityEngine;

public class TrackMove : MonoBehaviour 
{
	public float MoveSpeed = 25f;
	
	public float TrackLength;
	public int TrackNumber;
	
	private Vector3 _startingPos;
		
	// Use this for initialization
	void Start ()
	{
		_startingPos = this.transform.localPosition;
	}
	
	
	// Update is called once per frame
	void Update ()
	{
		transform.Translate(Vector3.forward*Time.deltaTime*MoveSpeed);
		
		// After TrackNumber lengths the piece jumps back three lengths. With TrackLength 50 and
		// TrackNumber 3, it moves back 150 once past start+150.
		if(transform.localPosition.z > _startingPos.z + TrackLength*TrackNumber)
		transform.localPosition += new Vector3(0, 0, TrackLength *-3);
	}
}
