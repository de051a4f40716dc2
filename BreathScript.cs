using UnityEngine;

/// <summary>
/// Every sound goes through TryPlay, so a field left unassigned only stays silent.
/// </summary>
public class BreathScript : MonoBehaviour {
	public SoundSource idlebreathIN; 
	public SoundSource idlebreathOUT; 
	public SoundSource walkbreathin; 
	public SoundSource walkbreathout; 
	public SoundSource stabsound;
	public SoundSource grabjude;
	public SoundSource holdingjude;
	public SoundSource letgoofjude;
	public SoundSource killjude;
	public SoundSource opendooraudio;
	public SoundSource holdjudebreathin;
	public SoundSource holdjudebreathout;
	public SoundSource shock;
	
	
	/// <summary>
	/// Idle, walk and hold breathing share this flag, so switching between them keeps the in/out
	/// alternation going instead of restarting it.
	/// </summary>
	private bool alreadybreath=false;
	private bool alreadygrab=false;


	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//breathiness when shocked
	private void shock_au()
	{
		SoundSource.TryPlay(shock);
	
	}

	
	/// <summary>
	/// Each call alternates breathing in and out. The remark plays only on the first call after a
	/// release.
	/// </summary>
	private void holding(){
		//start of hold up remark
		if(alreadygrab==false)
		{
			SoundSource.TryPlay(holdingjude);
			alreadygrab=true;
		}
		// breath when holding the body off the ground
		if(alreadybreath==false)
		{
		SoundSource.TryPlay(holdjudebreathin);
		alreadybreath=true;
		}
		//breath recoup when putting the body down
		else if(alreadybreath==true)
		{
		SoundSource.TryPlay(holdjudebreathout);
		alreadybreath=false;
		}
		
	
	}
	//when grab first starts
	private void grabjudeaudio(){
		SoundSource.TryPlay(grabjude);
	
	}
	//after holding, action finishing
	private void letgoofthechicken(){
		SoundSource.TryPlay(letgoofjude);
		alreadygrab=false;
	}
	
	//after killing, action finishing
		private void killthechicken(){
		SoundSource.TryPlay(killjude);
	}

	//stab some noise
	private void stabaudio(){
		SoundSource.TryPlay(stabsound);
	}

	//breathiness when idle
	private void idlebreath(){
		if(alreadybreath==false)
		{
		SoundSource.TryPlay(idlebreathIN);
		alreadybreath=true;
		}
		else if(alreadybreath==true)
		{
		SoundSource.TryPlay(idlebreathOUT);
		alreadybreath=false;
		}

	}
	//when walking
private void walkbreath(){
		if(alreadybreath==false)
		{
		SoundSource.TryPlay(walkbreathin);
		alreadybreath=true;
		}
		else if(alreadybreath==true)
		{
		SoundSource.TryPlay(walkbreathout);
		alreadybreath=false;
		}

	}
	//time when door opened
	private void opendooractivation(){
	SoundSource.TryPlay(opendooraudio);
	
	}
}
