using UnityEngine;

public class AudioTriggerListener : MonoBehaviour
{
	public bool istrigger= false;
	public bool lowcutlisten=false;
	public bool volumelisten=false;
	public bool pitchuplisten=false;
	public bool pitchdownlisten=false;
	public bool retriggerlisten=false;
	//volume will automatically come back up to normalcy

	//variable used for volume change under audio trigger
	//time between the input and output of low volume
	public float volumeRelease=2;
	public float volumeRatio=0.2f;
	
	//lowcuttrigger variables, to low cut at what point in the beginning
	public float lowcutstart=10000f;
	//to low cut at what point further into the audio
	public float lowcutfreq=500f;
	//to what point should the low cut return to original after diming
	public float lowcutrelease=2.0f;
	
	//pitchuptriggeric variables
	//time between the input and output of pitch change
	public float regularpitch=1.0f;
	public float pitchup=0.50f;
	public float pitchdown=1.50f;
	//time back to normalcy
	public float pitchrelease=2.0f;

	//keep a record of start values here
	private float orgVolume=1.0f;
	private float lowcutcheck=0;
	private float oldVolume;
	private float beginningOfTime;
	private float pitchOfTime;
	private float lowcuttime;
	private float lowcutcall;
	
	
	
	// Use this for initialization
	void Start () 
	{
		// Both directions share one timer and one regularpitch, so only one may listen; pitch down
		// is kept.
		if(pitchdownlisten && pitchuplisten)
		{
			Debug.Log("cannot have both up and down at the same time, removing pitchup as default");
			pitchuplisten=false;
		}
		
		orgVolume=audio.volume;
		
		//built in function that goes out to ALL the active assets in the game
		Object[] objects= FindObjectsOfType(typeof(AudioTrigger));
		foreach(Object b in objects)
		{
			AudioTrigger childaudio=b as AudioTrigger;
			//set listen variable

			childaudio.AudioEffect+=HandleAudioTrigger_AudioEffect;
		}
		
		if(GetComponent<AudioLowPassFilter>()!=null)
			{
			// lowcutstart is the level the filter is restored to in Update.
			GetComponent<AudioLowPassFilter>().cutoffFrequency=lowcutstart;
			
			lowcutcall=GetComponent<AudioLowPassFilter>().cutoffFrequency;
			audiolowpassini();
		
		}
	
	}
	
	void audiolowpassini()
	{
		if(lowcutlisten==true && lowcutcall!=lowcutstart)
		{
		print("different lowcut");
		}
	
	}

	
	void OnDestroy()
	{
		Object[] objects= FindObjectsOfType(typeof(AudioTrigger));
		foreach(Object b in objects)
		{
			AudioTrigger childaudio=b as AudioTrigger;
			childaudio.AudioEffect-=HandleAudioTrigger_AudioEffect;
		}
	}
	
	void HandleAudioTrigger_AudioEffect (bool istrigger, bool volumeTrigger, bool lowcuttrigger,bool pitchupTrigger,bool pitchdownTrigger,bool retrigger)
		{

		
		//check if script parameter was triggered
		if(volumelisten==true && volumeTrigger==true)
		{
			// oldVolume is the level Update fades back to, while the volume drops straight to
			// volumeRatio.
			oldVolume=orgVolume;
			
			//adjust either by ratio or percentage
			audio.volume=volumeRatio;
			//timer to determine release after input
			beginningOfTime=Time.time;
		}

		if(lowcutlisten==true && lowcuttrigger==true)
		{
			lowcutcall=lowcutfreq;
			//timer to determine release after input
			lowcuttime=Time.time;
			if(GetComponent<AudioLowPassFilter>()!=null)
				GetComponent<AudioLowPassFilter>().cutoffFrequency=lowcutcall;
		}
		
		if(pitchuplisten == true && pitchupTrigger==true)
		{
			//check current value of pitch
			regularpitch=audio.pitch;
			// regularpitch is taken from the current pitch so the release returns to it.
			audio.pitch=pitchup;
			pitchOfTime=Time.time;
			
		}
		
		if(pitchdownlisten == true && pitchdownTrigger==true)	
		{
			regularpitch=audio.pitch;
			audio.pitch=pitchdown;
			pitchOfTime=Time.time;
			
		}
		if(retriggerlisten == true && retrigger==true)	
		{
		}
	}
	
	void Update () 
	{
		//smoothly bring volume back up over given time
		if(audio.volume < oldVolume)
		{
			// Lerp clamps its t to 0..1. With volumeRatio 0.2, oldVolume 1 and volumeRelease 2,
			// the volume is 0.6 one second after the trigger and 1 after two, which ends the fade.
			audio.volume=Mathf.Lerp(volumeRatio,oldVolume,(Time.time-beginningOfTime)/volumeRelease);
		}
		
		//while lowering the pitch
		if(audio.pitch<regularpitch)
		{
			// t reaches 1 after pitchrelease seconds, which leaves the pitch at regularpitch and
			// stops both branches.
			audio.pitch=Mathf.Lerp(pitchup,regularpitch,(Time.time-pitchOfTime)/pitchrelease);
			Debug.Log("pitch down");
			
		}
		//while raising the pitch
		if(audio.pitch>regularpitch)
		{
			audio.pitch=Mathf.Lerp(pitchdown,regularpitch,(Time.time-pitchOfTime)/pitchrelease);
		}
		

		//while bringing the cutoff frequ back up

		if(GetComponent<AudioLowPassFilter>()!=null)
		{
			if(GetComponent<AudioLowPassFilter>().cutoffFrequency<lowcutstart){

			// With the defaults the cutoff goes from 500 to 10000 over 2 seconds, so it is 5250
			// one second after lowcuttime.
			GetComponent<AudioLowPassFilter>().cutoffFrequency=Mathf.Lerp(lowcutfreq,lowcutstart,(Time.time-lowcuttime)/lowcutrelease);
			}
		}

		}
}
