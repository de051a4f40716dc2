/*
 * Pressing G or H plays a burst of footstep one-shots, one for each clip in the array, with every
 * clip drawn at random so repeats can occur.
 */
using UnityEngine;


public class FootstepsTest : MonoBehaviour 
{
	public AudioSource FootAudioSource;
	
	public AudioClip[] FootstepsSounds;
	

	
	void Start() 
	{
	
	}
	
	void Update () 	
	{
		if(Input.GetKeyDown (KeyCode.G))
		{
			PlaySound();
		}
		
		if(Input.GetKeyDown (KeyCode.H))
		{
			PlaySound();
		}
				
		
	}
	
	void PlaySound()
	{
		
		for( int i = 0;  i < FootstepsSounds.Length ; i++ )
		{
		FootAudioSource.PlayOneShot(FootstepsSounds[Random.Range(0, FootstepsSounds.Length)]);
		}
	
	}
}
