/*
 * Stops the default animation at start and plays it again after a random wait of 0 to 5 seconds.
 */
using UnityEngine;
using System.Collections;

public class DelayAnimation : MonoBehaviour {

	// Use this for initialization
	void Start () {
		animation.Stop();
		StartCoroutine(StartAfterDelay());
	}
	
	private IEnumerator StartAfterDelay() 
	{
		yield return new WaitForSeconds(Random.Range(0,5f));
		
		animation.Play();
	}
}
