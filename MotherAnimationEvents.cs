/*
 * Bridges a character's animation to sound, player state and scene flow. Start caches the object
 * tagged "Player" and subscribes to its walking event. From then on, Update alternates between a
 * walking and an idle breath loop on a fixed interval. Public and private parameterless methods
 * fire one sound each or forward to PlayerStatus, EnemyStatus or Virgil_Jude. Ground flags set
 * through SetGroundType decide which footstep sounds PlayFootstep layers together.
 */
using UnityEngine;

public class MotherAnimationEvents : MonoBehaviour
{
	public GameObject Virgil;
	public GameObject Enemy;
	
	public SoundSource wagon;
	public SoundSource transition;
	public SoundSource church;
	public SoundSource forest;
	public SoundSource basement;
	public SoundSource glass;
	public SoundSource wood;
	public SoundSource metal;
	public SoundSource water;
	
	public SoundSource pickupglass_au;
	public SoundSource beginpickup_au;
	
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
    
	public SoundSource NEWiswalkingaudio;
    public SoundSource NEWisidleaudio;
    
	public SoundSource cutsceneeffectau;
    public SoundSource helleffectau;
    
	public SoundSource backstabaudio;
    public SoundSource stabeye;
    
	public SoundSource stabeyevoice;
    public SoundSource stabeyeeffect;
    
	public SoundSource eyesplat;
    public SoundSource pullouteye;
    
	public SoundSource eyehurt;
    public SoundSource eyefall;
    
	public SoundSource eyesine;
    public SoundSource prebreatheyes;
    
    private GameObject _player;
	
	/// <summary>
	/// One flag per ground type. SetGroundType writes them and PlayFootstep reads them.
	/// </summary>
	private bool _inWagon;
	private bool _inForest;
	private bool _inTransition;
	private bool _inChurch;
	private bool _inBasement;
	private bool _inGlass;
	private bool _inWood;
	private bool _inMetal;
	private bool _inwater;
    private bool alreadygrab = false;
    /// <summary>
    /// Seconds gathered since the last breath sound, compared against the public BreathTimer
    /// interval.
    /// </summary>
    private float _breathTimer;
    
    public delegate void StabOwnEyeEvent();
    public event StabOwnEyeEvent StabEye;
    
    public delegate void GrabSonEvent();
    public event GrabSonEvent GrabSon;
    
    public delegate void FinishCutSceneEvent();
    
    public event FinishCutSceneEvent Finish;
    
    private bool _isWalking;
    
    public float BreathTimer = 1;
	
    void Start()
	{
		// _player is cached here and used without a null check by the glass, jump and backstab
		// methods, so those depend on Start having run and on a Player-tagged object existing.
		_player = GameObject.FindGameObjectWithTag("Player");
		if(_player.GetComponent<PlayerStatus>() != null)
		{
			// The subscription keeps _isWalking in step with the player. isWalking and isIdle
			// write the same field, so whichever call comes last decides the next breath.
			_player.GetComponent<PlayerStatus>().WalkingEvent += walkbreath;
		}
	}
	
	void Update()
    {
        _breathTimer += Time.deltaTime;
        // With BreathTimer = 1 and frames of 0.3 s, the timer reaches 1.2 on the fourth frame and
        // one sound plays. Resetting to 0 drops the extra 0.2 s, so each interval runs slightly
        // past BreathTimer.
        if (_breathTimer > BreathTimer)
        {   
            _breathTimer = 0;
            if (_isWalking)
            {
                SoundSource.TryPlay(NEWiswalkingaudio);
            }
            else
            {
                SoundSource.TryPlay(NEWisidleaudio);
            }
        }   
    }
	
	public void TellEnemyToLooseHead()
	{
        // Virgil takes priority and is cleared after its head is cut, so a second call falls
        // through to Enemy. Enemy is only affected when it is a jude or rebeca type.
        if (Virgil != null)
		{
            Virgil.GetComponent<Virgil_Jude>().CutHeadOff();
            Virgil = null;
        }
        else if (Enemy != null && Enemy.GetComponent<EnemyStatus>() != null)
        {
            EnemyStatus enemy = Enemy.GetComponent<EnemyStatus>();
            if (enemy.EnemyType == EnemyTypeID.jude
                || enemy.EnemyType == EnemyTypeID.rebeca)
            {
                enemy.CutHeadOff();
            }
        }
	}
	
    public void ApplyVisualEffects()
    {
        // The null check skips the call when nothing is subscribed. The same pattern holds for
        // GrabSon and Finish.
        if (StabEye != null)
        {
            StabEye();
        }
    }
    
    public void GrabSonEventHandler()
    {
        if (GrabSon != null)
        {
            GrabSon();
        }
    }
    
    public void FinishCutScene()
    {
        if (Finish != null)
        {
            Finish();
        }
        // Finish subscribers run before the scene named "InbetweenScenesTitle" is loaded by name.
        Application.LoadLevel("InbetweenScenesTitle");
    }
    
	public void PickUpGlass()
	{
		_player.GetComponent<PlayerStatus>().PickUpGlass();
	}
	
	public void FinishPickUpGlass() 
	{
		_player.GetComponent<PlayerStatus>().FinishPickUpGlass();
	}
	
	/// <summary>
	/// Flags are not exclusive, so overlapping ground triggers play several footsteps at once; wood
	/// and metal are never set by SetGroundType.
	/// </summary>
	public void PlayFootstep()
	{
		if(_inWagon)
		{
			SoundSource.TryPlay(wagon);
		}
		if(_inTransition)
		{
			SoundSource.TryPlay(transition);
		}
		if(_inChurch)
		{
			SoundSource.TryPlay(church);
		}
		if(_inForest)
		{
			SoundSource.TryPlay(forest);
		}
		if(_inBasement)
		{
			SoundSource.TryPlay(basement);
		}
		if(_inGlass)
		{
			SoundSource.TryPlay(glass);
		}
		if (_inWood)
		{
			SoundSource.TryPlay(wood);
		}
		if(_inMetal)
		{
			SoundSource.TryPlay(metal);
		}
		if(_inwater)
		{
			SoundSource.TryPlay(water);
		}
	}
	
	/// <summary>
	/// Ground types without a case leave every flag unchanged. Passing state false clears only the
	/// matching flag.
	/// </summary>
	public void SetGroundType(GroundType type, bool state)
	{
		switch(type)
		{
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
	
	/// <summary>
	/// No shown code calls these private methods. Unity can still reach them by name, for example
	/// from animation events, so renaming one can break such callers.
	/// </summary>
	private void shock_au ()
	{
		SoundSource.TryPlay(shock);
	}
	
	private void grabjudeaudio ()
	{
		SoundSource.TryPlay(grabjude);
	}
	
	private void prebreathaudio ()
	{
		SoundSource.TryPlay(prebreatheyes);
	}
	
	private void letgoofthechicken ()
	{
		SoundSource.TryPlay(letgoofjude);
		// Clears the grab flag together with the release sound, so the grab state resets whenever
		// Jude is let go.
		alreadygrab = false;
	}
	
	private void killthechicken ()
	{
		SoundSource.TryPlay(killjude);
	}
	
	private void stabaudio ()
	{
		SoundSource.TryPlay(stabsound);
	}
	
    private void walkbreath(bool state)
    {
        _isWalking = state;
    }
	
    public void isWalking()
    {
        _isWalking = true;
	}
	
    public void isIdle()
    {
        _isWalking = false;
    }
	
	private void opendooractivation ()
	{
		SoundSource.TryPlay(opendooraudio);
	}

	private void eyestabaudio ()
	{
		SoundSource.TryPlay(stabeye);
	}
	
	private void eyestabvoice()
	{
		SoundSource.TryPlay(stabeyevoice);
	}
	
	private void eyestabFX ()
	{
		SoundSource.TryPlay(stabeyeeffect);
	}
	
	private void eyesplataudio ()
	{
		SoundSource.TryPlay(eyesplat);
	}
	
	private void pullouteyeaudio ()
	{
		SoundSource.TryPlay(pullouteye);
	}
	
	private void eyehurtaudio ()
	{
		SoundSource.TryPlay(eyehurt);
	}
	
	private void falltoground ()
	{
		SoundSource.TryPlay(eyefall);
	}
	
	private void sineaudio ()
	{
		SoundSource.TryPlay(eyesine);
	}
	
	private void cutsceneeffectaudio ()
	{	
		SoundSource.TryPlay(cutsceneeffectau);
	}
	
	private void helleffectaudio ()
	{
		SoundSource.TryPlay(helleffectau);
	}
	
	private void SetCorrectPositionToJump()
	{
		// Raises the player's jump-position flag. SetIncorrectPositionToJump lowers it again.
		_player.GetComponent<PlayerStatus>().CorrectPositionToJump = true;
	}
	
	private void SetIncorrectPositionToJump()
	{
		_player.GetComponent<PlayerStatus>().CorrectPositionToJump = false;
	}
	
	private void MotherBackStab()
	{
		// The player is told about the backstab before the backstab sound plays.
		_player.GetComponent<PlayerStatus>().MotherBackStab();
		SoundSource.TryPlay(backstabaudio);
	}
}
