using UnityEngine;

/// <summary>
/// Its methods are called by cutscene animation events, so renaming them breaks those events.
/// </summary>
public class hellcutsceneaudioevent : MonoBehaviour {
	public SoundSource hellson;
	public SoundSource introsound;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void sondeamon () {
		SoundSource.TryPlay(hellson);
	}
	void introplay () {
		SoundSource.TryPlay(introsound);
	}

}
