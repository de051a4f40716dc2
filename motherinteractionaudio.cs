using UnityEngine;

/// <summary>
/// Animation event handlers for the mother's glass pickup sounds; keep their names matching the
/// clips.
/// </summary>
public class motherinteractionaudio : MonoBehaviour {
	public SoundSource pickupglass_au;
	public SoundSource beginpickup_au;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void pickupglasssound () {
		SoundSource.TryPlay(pickupglass_au);
	}
	void beginpickup () {
		SoundSource.TryPlay(beginpickup_au);
	}

}
