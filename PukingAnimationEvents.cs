/*
 * StartPuking turns on PukeEmitter's emission and plays pukesound. StopPuking only turns emission
 * off and leaves the sound playing.
 */
using UnityEngine;

public class PukingAnimationEvents : MonoBehaviour 
{	
	public ParticleEmitter PukeEmitter;
	public SoundSource pukesound;
	
	// Use this for initialization
	void Start () 
	{
	
	}
		
	
	public void StartPuking()
	{
		PukeEmitter.emit = true;
		SoundSource.TryPlay(pukesound);
	}
	
	public void StopPuking()
	{
		PukeEmitter.emit = false; 	
	}		
}
