/*
 * Keeps a chain of track pieces: a "Track" collider entering this trigger spawns a new piece at
 * SpawnPosition, flipped 180 degrees about X, and a piece that leaves the trigger is destroyed.
 */
using UnityEngine;

public class TrackSpawning : MonoBehaviour
{
	public Transform TrackPrefab;
	public Transform SpawnPosition;
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	void OnTriggerEnter (Collider other)
	{
		Debug.Log ("hit track");
	
		if(other.tag == "Track")
		{
		Instantiate(TrackPrefab.gameObject, SpawnPosition.position, Quaternion.AngleAxis(180, Vector3.right ));
		}
	}
	
	
	void OnTriggerExit (Collider other)
	{
	
	if(other.tag == "Track")
	
		Destroy(other.gameObject);
		}
}
