/*
 * While the "Sound" button is held, it plays SoundEvent and drops the low-pass cutoff to
 * MinCutOffFreq. Over the following frames it raises the cutoff along GetFrequency's curve, and
 * timer keeps this running until 2*TheTime seconds after the last press.
 */
using UnityEngine;

[RequireComponent(typeof(AudioLowPassFilter))]
public class ChangeCutOff : MonoBehaviour
{
	public SoundSource SoundEvent;
	
	public float MinCutOffFreq = 100;
	public float MaxCutOffFreq = 5000;
	public float TheTime;
	
	
	private float CurrentFreq;
	private float TimePassed;
	private bool timer;
	
	
	// Use this for initialization
	void Awake () 
	{
	}
	 
	// Update is called once per frame
	void Update () 
	{
		TimePassed += Time.deltaTime;
		
		if(Input.GetButton("Sound")) 
		{
			SoundSource.TryPlay(SoundEvent);
			
			TimePassed = 0;
			
			ChangePitch();
			
			timer = true;
			
			Debug.Log(timer);
		}
		
		if ( timer == true)
		{
			if( TimePassed < TheTime )
			{
			    ChangePitch();
				
				Debug.Log(CurrentFreq);
				
				
			}
			
			if( TimePassed < TheTime && TimePassed < 2*TheTime)
			{
			    ChangePitchBack();
				
			}
			
			if( TimePassed > 2*TheTime)
			{
				timer =false;
			}
		}
		
	}
	
	void ChangePitch()
	{
		GetComponent<AudioLowPassFilter>().cutoffFrequency = MinCutOffFreq;
		
		timer = true;
	}
	
	void ChangePitchBack()
	{
		
		
		CurrentFreq = GetFrequency(TimePassed);
		
		GetComponent<AudioLowPassFilter>().cutoffFrequency = CurrentFreq;			
	}
	
	
	/// <summary>
	/// Rises as a quadratic from MinCutOffFreq at time 0 to MaxCutOffFreq at TheTime and is clamped
	/// there; with 100, 5000 and TheTime 2, time 1 gives 4900/4+100 = 1325.
	/// </summary>
	float GetFrequency(float time) 
	{
		float newFrequency = (MaxCutOffFreq - MinCutOffFreq) / (TheTime*TheTime) * time*time + MinCutOffFreq;	
		
		if(newFrequency >= MaxCutOffFreq)
		{
			newFrequency = MaxCutOffFreq;
		}
		
		return newFrequency;
	}
	
	
	
	
}
