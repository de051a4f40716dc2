using UnityEngine;

/// <summary>
/// Plays sounds from animation events; the method names must match the event names in the clips.
/// </summary>
public class gilesanimationsevents : MonoBehaviour {
	public SoundSource gilesbreathau;
	public SoundSource gilesmoveau;
	public SoundSource gilestalkau;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void gilesbreath () {
		SoundSource.TryPlay(gilesbreathau);
	}
	void gilesmove () {
		SoundSource.TryPlay(gilesmoveau);
	}
	void gilestalk () {
		SoundSource.TryPlay(gilestalkau);
	}

}
