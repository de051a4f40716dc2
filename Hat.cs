using UnityEngine;

public class Hat : MonoBehaviour {

	public AudioClip sound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))
		{
			// Needs an AudioSource on this object; the clip is reassigned on every click.
			animation.CrossFade("Take 001");
			audio.clip = sound;
			audio.Play();
		}
	}
}
