/*
 * Plays the bat shoulder clip at random intervals and queues the breathing idle to follow it.
 */
using UnityEngine;

public class RandomBatAnimation : MonoBehaviour {
	
	public float FixedDelay;
	public float RandomDelay;
	
	AnimationType _randomAnimation = AnimationType.batShoulder;
	AnimationType _normalAnimation = AnimationType.batIdle;

	float _randomizedDelay;
	float _timer;

	// Use this for initialization
	void Start () 
	{
		
	}
	
	
	void Update()
	{
		_timer += Time.deltaTime;
		
		// _randomizedDelay starts at 0, so the first frame fires at once. Each firing draws the
		// next wait; FixedDelay 3 and RandomDelay 2 give 3 to 5 seconds.
		if(_timer > _randomizedDelay)
		{
			Randomize();
			
			_timer = 0;
			
			AnimationManager.PlayAnimation(this.animation, _randomAnimation);
			AnimationManager.QueAnimation(this.animation, _normalAnimation);
		}
	}

	private void Randomize()
	{
		_randomizedDelay = FixedDelay + Random.Range(0,RandomDelay);
	}
}
