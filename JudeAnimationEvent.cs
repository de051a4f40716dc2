/*
 * Handlers for animation events, each passing one configured SoundSource to SoundSource.TryPlay,
 * with some also logging. holdchoke plays its sound only once per component.
 */
using UnityEngine;

public class JudeAnimationEvent : MonoBehaviour {

	public SoundSource rightfoot_au;
    public SoundSource leftfoot_au;
    public SoundSource wing_au;
    public SoundSource choking_au;
    public SoundSource stun_au;
    public SoundSource headlessnoise_au;
    public SoundSource getgrabbed_au;
    public SoundSource judescream_au;

    public SoundSource hitplayer_au;

    bool alreadystun = false;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void judescream()
    {
        SoundSource.TryPlay(judescream_au);
    }
    /// <summary>
    /// Only logs a message; plays no sound.
    /// </summary>
    void take001()
    {
        Debug.Log("take 001");
    }
    void getgrabbed()
    {
        SoundSource.TryPlay(getgrabbed_au);
    }
    void headlessnoise()
    {
        SoundSource.TryPlay(headlessnoise_au);
    }
    void stun()
    {
        SoundSource.TryPlay(stun_au);
    }
    void au_rightfoot()
    {
        SoundSource.TryPlay(rightfoot_au);
    }
    void au_leftfoot()
    {
        SoundSource.TryPlay(leftfoot_au);
    }
    void wingflap()
    {
        SoundSource.TryPlay(wing_au);
    }
    void holdchoke()
    {
        // alreadystun is never reset in this class, so only the first holdchoke event plays the
        // choking sound.
        if (alreadystun == false)
        {
            SoundSource.TryPlay(choking_au);
            alreadystun = true;
        }
    }

    public void hitplayer()
    {
        // Logs and then tries the hit sound; being public, it can also be called from other
        // scripts.
        Debug.Log("hit player");
        SoundSource.TryPlay(hitplayer_au);
    }
    
}
