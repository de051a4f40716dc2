/*
 * Forwards PickUpGlass calls to the PlayerStatus on the Player-tagged object, which is looked up
 * once in Start.
 */
using UnityEngine;

public class PickUpGlassAnim : MonoBehaviour {

	GameObject _player;
	
	// Use this for initialization
	void Start () 
	{
		_player = GameObject.FindGameObjectWithTag("Player");
	}
	
	
	public void PickUpGlass()
	{
		_player.GetComponent<PlayerStatus>().PickUpGlass();
	}	
}
