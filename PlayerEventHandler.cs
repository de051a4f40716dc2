/*
 * Polls the Grab, Stab, Jump, Vertical and Horizontal input buttons each frame and raises matching
 * events. Grabbing reports press and release; Stabbing and Jumping fire on press.
 */
using UnityEngine;

public class PlayerEventHandler : MonoBehaviour {
	private bool _buttonUp;
	public delegate void EventHandlerEnemy(GameObject obj, bool isColliding);
	public delegate void EventHandlerGrab(bool state);
	public delegate void EventHandlerStab();
	public delegate void EventHandlerJump();
	public delegate void EventHandlerWalk(bool state);
	
	public event EventHandlerEnemy CollidingEnemy;
	public event EventHandlerGrab Grabbing;
	public event EventHandlerStab Stabbing;
	public event EventHandlerJump Jumping;
	public event EventHandlerWalk Walking;
	// Update is called once per frame
	void Update () {
		if (Input.GetButtonDown("Grab") && Grabbing != null ){
			Grabbing(true);
		}

		if (Input.GetButtonUp("Grab") && Grabbing != null ){
			Grabbing(false);
		}

		if (Input.GetButtonDown("Stab") && Stabbing != null ){
			Stabbing();
		}

		if (Input.GetButtonDown("Jump") && Jumping != null ){
			Jumping();
		}

		// Walking is raised on every frame, not only on change: true while either axis button is
		// held.
		if (Input.GetButton("Vertical") || Input.GetButton("Horizontal")){
			if (Walking != null)
				Walking(true);
		}else {
			if (Walking != null)
				Walking(false);
		}
	}
}
