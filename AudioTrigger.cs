using UnityEngine;

public class AudioTrigger : MonoBehaviour
{
	//list of the AudioTriggerfunction
	public delegate void AudioTriggerHandler(bool istrigger, bool volumeTrigger, bool lowcuttrigger, bool pitchupTrigger, bool pitchdownTrigger, bool retrigger);
	//main function for trigger handling
	public event AudioTriggerHandler AudioEffect;
	
	public bool istrigger= false;
	//parameters for effect triggers
	public bool VolumeTrigger=false;
	public bool lowcuttrigger=false;
	public bool pitchupTrigger=false;
	public bool pitchdownTrigger=false;
	public bool retrigger=false;
	
	private bool alreadyplay=false;
	
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		// With no AudioSource on this object there is nothing to watch.
		if(!audio)
			{
			return;
		}
	
		// alreadyplay makes the event fire once when playback starts, not on every frame while it
		// plays.
		if(audio.isPlaying&&!alreadyplay)
		{
			//notify the listeners at the beginning of the audio
			if(AudioEffect!=null)
			{
				AudioEffect(istrigger,VolumeTrigger,lowcuttrigger,pitchupTrigger,pitchdownTrigger,retrigger);
			}
			alreadyplay=true;
		}
		
		// Clearing the flag once playback stops lets the next start fire again.
		if(audio.isPlaying==false)
		{
			alreadyplay=false;
		}	
	}
}
