using UnityEngine;

/// <summary>
/// Ends the train loop when the player enters this trigger.
/// </summary>
public class WorldToHell : MonoBehaviour {
	
	public TriggerID triggerID = TriggerID.WorldToHell;
	private bool performTask = false;										//-> Performs task action
	
	//
	//	Use this for initialization
	//
	void Start () 
	{
	}
	
	//
	//	Update is called once per frame
	//
	void Update () 
	{
		//if the task is performed, it must be completed
		if(performTask)
		{
			// The call happens in Update, so it takes place on the frame after the trigger fires,
			// and performTask makes it run once per entry.
			GameObject g = GameObject.Find("GlobalScripts");
			TerrainManager t = g.GetComponent<TerrainManager>();
			t.leaveTrainLoop();
			
			performTask = false;
		}
	}
	
	//
	//	Calls when the player colides with the trigger and handler it
	//
	void OnTriggerEnter(Collider collision)
	{
		if(collision.gameObject.tag.Equals("Player"))
		{			
			performTask = true;
		}
	}
}
