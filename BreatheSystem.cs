/*
 * Plays breathing clips on one AudioSource in response to the PlayerStatus events hooked up in
 * Awake. While walking it cycles random breath clips, and on stopping it plays the idle breath;
 * each new clip waits until the previous clip's length has passed on the shared timer.
 */
using UnityEngine;

public class BreatheSystem : MonoBehaviour 
{
	public AudioSource BreathAudioSource;
	
	public AudioClip[] BreathSounds;
	public AudioClip IdleBreath;
	
	private float _timer = 0;
	private int _index = -1;
	
	void Awake() 
	{
		PlayerStatus status = GetComponent<PlayerStatus>();
		status.GrabEvent += GrabSound;
		status.StabEvent += StabSound;
		status.WalkingEvent += WalkSound;
	}
	
	void Update() 
	{
		_timer += Time.deltaTime;
	}
	
	void GrabSound(bool state) 
	{
		if(state) {
		}
	}	
	
	void StabSound() 
	{
	
	}
	
	void WalkSound(bool state) 
	{
		if(state) {
			if(_index == -1 || (_timer >= BreathSounds[_index].length)) {
				_timer = 0;
				int oldIndex = _index;
				// Rerolls until the index differs from the last one. With a single clip this loop
				// is skipped, and the check that follows picks index 0.
				while(_index == oldIndex && BreathSounds.Length > 1) {
					_index = Random.Range(0, BreathSounds.Length);
				}
				if(_index == -1) {
					_index = Random.Range(0, BreathSounds.Length);
				}
				BreathAudioSource.PlayOneShot(BreathSounds[_index]);
			} 
		} else {			
			if((_index != -1) || (_timer >= IdleBreath.length)) {
				_timer = 0;
				BreathAudioSource.PlayOneShot(IdleBreath);
			}
			_index = -1;
		}		
	}
}
