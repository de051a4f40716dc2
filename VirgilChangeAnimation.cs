/*
 * When enabled, and the Player-tagged object enters this trigger, switches this object's animation
 * to NewAnim and queues StartAnim to follow it.
 */
using UnityEngine;

public class VirgilChangeAnimation : MonoBehaviour 
{
	public bool Enabled;	

	public AnimationType StartAnim;
	public AnimationType NewAnim;

	GameObject _player;
	
	// Use this for initialization
	void Start () 
	{
		_player =  GameObject.FindGameObjectWithTag("Player");	
	}
	
	
	void OnTriggerEnter(Collider other)
	{
		if(Enabled)
		{
			if(other.gameObject == _player)
			{	
				AnimationManager.PlayAnimation(this.animation, NewAnim);
				// StartAnim is queued with a 2-second fade after the playing clips complete. It is
				// queued even when PlayAnimation skipped NewAnim, and again on each entry.
				AnimationManager.QueAnimation(this.animation, StartAnim, 2);
			}			
		}
	}	
}
