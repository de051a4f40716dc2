using UnityEngine;

public class MotherAnimationEvent : MonoBehaviour {

	public SoundSource highheelstep;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// An animation event calls this by name, so keep the name unchanged.
	/// </summary>
	void Mothersteps () 
	{
		SoundSource.TryPlay(highheelstep);

	}

}
