/*
 * Plays one of several AudioSources at a random pitch and moves through the array by a random step
 * each time. Update fires it at random intervals unless cycleAutomaticly is off, and TryPlay lets
 * other scripts fire it on demand.
 */
using System;
using UnityEngine;

public class SoundSource : MonoBehaviour
{	
	public bool cycleAutomaticly = true;
	
	public float initialDelay;
	
	private float delay = 0;
	
	public int initialIndex;
	
	private int srcIndex = 0;
	
	public float minDelay;
	
	public float maxDelay = 1.0f;
	
	public float minPitch = 1.0f;
	
	public float maxPitch = 1.0f;
	
	public int minIndexStep = 1;
	
	public int maxIndexStep = 1;
	
	public AudioSource[] sources;
	
	public void Start()
	{
		if(initialDelay < 0) {
			RewindDelay();
		} else {
			delay = initialDelay;
		}
		if(initialIndex < 0) {
			RandomSource();
		} else {
			srcIndex = initialIndex;
		}
	}
	
	public void Update()
	{
		if(!cycleAutomaticly) {
			return;
		}
		
		delay -= Time.deltaTime;
		if(delay <= 0f) {
			PlayAudio();
			RewindDelay();
		}
	}
	
	private void RewindDelay()
	{
		delay += UnityEngine.Random.Range(minDelay, maxDelay);
	}
	
	private void RandomSource()
	{
		srcIndex = UnityEngine.Random.Range(0, sources.Length);
	}
	
	private void NextSource()
	{
		// The integer Range leaves out maxIndexStep, except that equal bounds return that value,
		// so the defaults give a step of 1; with three sources, index 2 moves to 0.
		int step = UnityEngine.Random.Range(minIndexStep, maxIndexStep);
		srcIndex = (srcIndex + step)%(sources.Length);
	}
	
	public void PlayAudio()
	{
		if(sources.Length <=0){
			return;
		}
		// The index advances before playing, so the first sound comes from one step past
		// initialIndex, not initialIndex itself.
		NextSource();
		float pitch = UnityEngine.Random.Range(minPitch, maxPitch);
		sources[srcIndex].pitch = pitch;
		sources[srcIndex].Play();
	}
	
	public static void TryPlay(SoundSource ss)
	{
		if(ss != null){
			ss.PlayAudio();
		}
	}
}
