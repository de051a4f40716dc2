/*
 * Moves a CharacterController from input in FixedUpdate and plays footsteps that alternate left
 * and right clips whenever the moving controller touches ground. The surface comes from the hit
 * object's tag or from the character's height against two fixed water levels, and crossing the
 * lower level plays a splash.
 */
using UnityEngine;
using System.Collections.Generic;


public class FootstepsTestCollider : MonoBehaviour 
{
	
	private const float _speed = 6.0f;
	private const float _jumpSpeed = 8.0f;
	private const float _gravity = 20.0f;
	private Vector3 _moveDirection = Vector3.zero;
	private float _isMoving = 1.0f;
	private bool _grounded;
	private float _charMovt;
	private bool _leftFoot = true;
	private const float _onWater = 37.28f;
	private const float _underWater = 33.85f;
	private const float _delayShort = 0.27f;
	private int _footNum;
	private float _audioDelay;
	private float _prevHeight;
	private float _curHeight;
	private float _treadLevel;
	private string _surfaceFlag; //flags for default, water, bridge
	
	public AudioClip[] fsGround;
	public AudioClip[] fsWater;
	public AudioClip[] fsBridge;
	public AudioClip[] fsSub;
	[HideInInspector]
	public AudioClip[] inSplash;
	[HideInInspector]
	public AudioClip[] outSplash;
	
	static Dictionary<string, int> ch;

	void Awake () 
	{
		_audioDelay = _delayShort;
		_curHeight = _prevHeight;
	}
	
	void FixedUpdate() 
	{
		// Input only steers while grounded, so in the air the last horizontal velocity carries on
		// while gravity keeps building.
		if (_grounded) 
		{
			_moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
			_moveDirection = transform.TransformDirection(_moveDirection);
			//multiply it by speed
			_moveDirection *= _speed;
			//jumping control, move up
			if(Input.GetButton("Jump"))  
			{
				_moveDirection.y = _jumpSpeed;
				// A jump plays a step for the surface recorded by the last collision; the
				// submerged case stays silent.
				switch(_surfaceFlag)
				{
				case "surfBridge": PlayBridgeFS();break;
				case "surfWater" : PlayWaterFS(); break;
				case "surfSub"   : break;
				case "surfReg"   : PlayRegFS(); break;
				default: PlayRegFS(); break;
				} 
				
				_leftFoot = (_leftFoot == true) ? false: true;
			}
		}
		//Applying gravity to the controller
		_moveDirection.y -= _gravity * Time.deltaTime;
		_prevHeight = transform.position.y;
		CharacterController cc = GetComponent<CharacterController>();
		//Moving the controller
		CollisionFlags flags = cc.Move(_moveDirection * Time.deltaTime);
		//checking if it is grounded
		_grounded = ((flags & CollisionFlags.Below) != 0);
		_curHeight = transform.position.y;
		
		// Comparing the heights before and after the move catches crossings of _underWater in
		// either direction; inSplash needs at least four clips and outSplash three.
		if(_prevHeight > _underWater && _curHeight <= _underWater)
		{
			audio.PlayOneShot(inSplash[UnityEngine.Random.Range(0, 4)], 0.6f);
		}
		
		if(_prevHeight <= _underWater && _curHeight > _underWater) 
		{
			audio.Stop();
			audio.PlayOneShot(outSplash[UnityEngine.Random.Range(0, 3)],0.6f);
		}
	}
	

	//Listener, which detects the collision and plays the footstep for the surface
	void OnControllerColliderHit(ControllerColliderHit hit) 
	{
		_charMovt = _moveDirection.magnitude;
		// A step sounds only at speed 1 or more, and only once the current clip has stopped or
		// played past _audioDelay, which caps the step rate. The bridge tag wins over the height
		// bands.
		if( _charMovt >= _isMoving)
		{
			if(!audio.isPlaying 
			   || audio.time > _audioDelay) 
			{
				
				if(hit.gameObject.tag == "BridgeFloor")
				{
					_surfaceFlag = "surfBridge";
					PlayBridgeFS();
				} 
				else
				if(_curHeight >= _underWater && _curHeight < _onWater) 
				{
					_surfaceFlag = "surfWater";
					PlayWaterFS();
				} 
				else 
				if (_curHeight < _underWater) 
				{
					_surfaceFlag = "surfSub";
					PlaySubFS();
				} 
				else 
				{
					_surfaceFlag = "surfReg";
					PlayRegFS();
				}
				_leftFoot = (_leftFoot == true) ? false: true;
			}
		}
	}
	
	//specific audio sound handlers, tho mostly they just set the audioclip to the right one, and hit play
	void PlayBridgeFS() 
	{
		
		// Range(0, 3) gives 0 to 2, so the left foot uses clips 0, 2 or 4 and the right foot 1, 3
		// or 5, and fsBridge needs six clips.
		_footNum = 2*Random.Range(0, 3);
		if(!_leftFoot) {
			_footNum++;
		}
		//Random.range int -> exclusive; float inclusive
		audio.clip = fsBridge[_footNum];
		audio.volume = Random.Range(0.55f, 0.70f);
		audio.pitch = Random.Range(0.85f, 1.0f);
		
		_audioDelay = _delayShort;
		audio.Play();
	}
	
	void PlayWaterFS() 
	{
		_footNum = 2*(Random.Range(0, 3));
		if(!_leftFoot) {
			_footNum++;
		}
		
		audio.clip = fsWater[_footNum];
		audio.volume = Random.Range(0.27f, 0.40f);
		
		//Depth factor grows with the height above underWater
		_treadLevel =  0.3f*(_curHeight-_underWater)/4.0f + 0.7f;
		audio.pitch = _treadLevel * Random.Range(0.95f, 1.0f);  //Pitch affected by depth of water
		
		// Deeper water stretches the gap between steps: a tread of 0.7 gives 0.27/0.925, about
		// 0.29 seconds.
		_audioDelay = _delayShort/(0.25f*_treadLevel+0.75f);
		audio.Play();
	}
	
	void PlaySubFS() 
	{
		// Only two pairs are used here, so fsSub needs four clips, and the next step waits for the
		// whole clip to finish.
		_footNum = 2*(Random.Range(0, 2));
		if(!_leftFoot) {
			_footNum++;
		}
		
		audio.clip = fsSub[_footNum];
		audio.volume = Random.Range(0.42f, 0.6f);
		audio.pitch = Random.Range(0.85f, 1.0f);
		
		_audioDelay = audio.clip.length;
		audio.Play();
	}
	
	void PlayRegFS()
	{
		_footNum = 2*Random.Range(0,3);
		
		if(!_leftFoot) {
			_footNum++;
		}
		
		audio.clip = fsGround[_footNum];
		audio.volume = Random.Range(0.22f, 0.35f);
		audio.pitch = Random.Range(0.75f, 1.0f);
		
		_audioDelay = _delayShort;
		audio.Play();
	}
}
