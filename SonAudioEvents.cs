/*
 * Holds four sound sources and one private method per sound that passes its source to
 * SoundSource.TryPlay; Start and Update are empty.
 */
using UnityEngine;

public class SonAudioEvents : MonoBehaviour {

	public SoundSource grabson;
	public SoundSource dreamonscream;
	public SoundSource rumblesound;
	public SoundSource boydeathscrem;
	
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	private void sonbeinggrabbed() {
		SoundSource.TryPlay(grabson);
	}
	
	private void deamonscreamaudio() {
		SoundSource.TryPlay(dreamonscream);
	}
	
	private void rumble() {
		SoundSource.TryPlay(rumblesound);
	}
	
	private void boydeath() {
		SoundSource.TryPlay(boydeathscrem);
	}
}
