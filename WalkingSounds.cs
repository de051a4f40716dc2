/*
 * Plays footsteps for whatever ground the walker is on. SetGroundType switches per-surface flags
 * on or off, and each PlayFootstep call plays the SoundSource of every flagged surface, so
 * overlapping areas sound together and TryPlay skips any source left unset.
 */
using UnityEngine;

public class WalkingSounds : MonoBehaviour 
{
	public SoundSource wagon; 
	public SoundSource transition; 
	public SoundSource church; 
	public SoundSource forest; 
	public SoundSource basement; 
	public SoundSource glass; 
	public SoundSource wood; 
	public SoundSource metal;
	public SoundSource water;
	
	
	private bool _inWagon = false;
	private bool _inForest = false;
	private bool _inTransition = false;
	private bool _inChurch = false;
	private bool _inBasement = false;
	private bool _inGlass = false;
	private bool _inWood = false;
	private bool _inMetal = false;
	private bool _inwater = false;


	public void PlayFootstep() 
	{
		if(_inWagon) {
			SoundSource.TryPlay(wagon);
		}
		if(_inTransition) {
			SoundSource.TryPlay(transition);
		}
		if(_inChurch) {
			SoundSource.TryPlay(church);
		}
		if(_inForest) {
			SoundSource.TryPlay(forest);
		}
		if(_inBasement) {
			SoundSource.TryPlay(basement);
		}
		if(_inGlass) {
			SoundSource.TryPlay(glass);
		}
		if(_inWood) {
			SoundSource.TryPlay(wood);
		}
		if(_inMetal) {
			SoundSource.TryPlay(metal);
		}
		if(_inwater) {
			SoundSource.TryPlay(water);
		}		
	}
	
	public void SetGroundType(GroundType type, bool state) 
	{
		// Each case writes only its own flag, so moving from one area to another takes one false
		// call and one true call; a GroundType with no case here changes nothing.
		switch(type) {
		case GroundType.trainWagon:
			_inWagon = state;
			break;
		case GroundType.forest:
			_inForest = state;
			break;
		case GroundType.church:
			_inChurch = state;
			break;			
		case GroundType.betweenWagons:
			_inTransition = state;
			break;
		case GroundType.basement:
			_inBasement = state;
			break;
		case GroundType.glass:
			_inGlass = state;
			break;
		case GroundType.water:
			_inwater = state;
			break;
		}
	}
	
}
