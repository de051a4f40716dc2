/*
 * Carries the player across a gap on a scripted ride. Entering the trigger makes PlayerStatus
 * reach for WeakPoint. A true grab event while in the zone starts a chain of phases in Update:
 * attach the player, turn the carrier, walk it along world x, land the player, then detach. The
 * shared timer t drives each phase and is reset between phases. Letting go mid-ride raises
 * FallEvent, damages the player towards RespawnPosition and puts the carrier back at its start.
 */
using UnityEngine;
using System.Collections;
public class Virgil_Veltetra : MonoBehaviour
{
	public delegate void EventHandlerFall ();

	public event EventHandlerFall FallEvent;

	public delegate void EventHandlerHolding ();
	public event EventHandlerHolding HoldingEvent;
	
	
	public Transform RespawnPosition;
	public Transform GrabOnLocation;
	public Transform LandingLocation;
	public Transform WeakPoint;
	public GameObject VirgilModel;
	
	public int RotationTime =2;
	public float WalkTime =6;
	public float Speed =3;
	
	private GameObject player;
	private PlayerStatus pStatus;
	
	private bool _inZone;
	private bool _isGrabing;
	private bool _isHolding;
	private bool _isRotating;
	private bool _isCrossing;
	private bool _isAttaching;
	private bool _isLanding;
	
	private Vector3 originalAttachPos;
	private Quaternion originalAttachRot;
	
	private Vector3 originalVeltetraPos;
	private Quaternion originalVeltetraRot;
	
	private Transform originalPlayerParent;
	private Transform subtitles;	
	
	/// <summary>
	/// Shared phase timer: it runs from 0 to 1 for attach, rotate and landing, and up to WalkTime
	/// for crossing.
	/// </summary>
	private float t;	
	
	void Start ()
	{		
		this.originalVeltetraPos = this.transform.position;
		this.originalVeltetraRot = this.transform.rotation;
		
		player = GameObject.FindGameObjectWithTag("Player");
		this.originalPlayerParent = player.transform.parent;
		
		this.pStatus = player.GetComponent<PlayerStatus>();
		this.pStatus.GrabEvent += this.GrabEvent;
		
		subtitles = transform.FindChild("Subtitles");
	}
	
	/// <summary>
	/// While landing, a grab event leaves _isGrabing unchanged, so letting go cannot interrupt the
	/// landing.
	/// </summary>
	private void GrabEvent(bool state)
	{
		//if we're not released, its a grab
		if(!_isLanding)
		{
			_isGrabing = state;
		}
		else//otherwise its a release
		{
			_isLanding = true;
		}
	}
	
	void Update ()
	{
		if(_inZone)
		{
			if(_isGrabing)
			{
				//then grab on ray
				if(!_isHolding)
				{
					this.HoldingEventListener();
				}
				else if (_isAttaching)
				{
					this.Attach();
				}
				else if(_isRotating)
				{
					this.Rotate();
				}
				else if (_isCrossing)
				{
					this.CrossRiver();
				}				
				else if (_isLanding)
				{
					this.Landing();
				}
				
			}
			//if no grab, then detach
			else if(_isHolding && !_isGrabing)
			{
				// A fall needs an active phase. After Detach, _isHolding stays true but every
				// phase flag is false, so releasing then does nothing.
				if(this._isAttaching || this._isRotating || this._isCrossing || this._isLanding)
				{
					this.FallEventListener();
				}
			}
			
		}
	}
	
	private void Landing()
	{
		_isGrabing = true;//ensure we're still grabbing
		
		if(t < 1)
		{
			t += Time.deltaTime; 
			player.transform.position = Vector3.Lerp(GrabOnLocation.position,LandingLocation.position,t);
		}
		else
		{
			_isLanding = false;
			this.Detach();
		}
	}
	
	private void Detach()
	{
		pStatus.ToggleControl(true,true,false);
		player.transform.parent = originalPlayerParent;
		player.transform.rotation = new Quaternion(0,player.transform.rotation.y,player.transform.rotation.z,player.transform.rotation.w);
		AnimationManager.StopAnimation(VirgilModel.animation);
		AnimationManager.PlayAnimation(VirgilModel.animation, AnimationType.virgilIdle, 0.1f);
		// With the collider off, this carrier gets no further trigger events, so it cannot be
		// entered again.
		this.collider.enabled = false;
		pStatus.UnReachOut();
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.tag=="Player")
		{
			this._inZone = true;
			
			this.pStatus.ReachOut(WeakPoint);			
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		if(other.tag=="Player")
		{
			this._inZone = false;
			
			this.pStatus.UnReachOut();
		}
	}
	
	
	/// <summary>
	/// Moves the player from where the grab began onto GrabOnLocation, and turns them to the
	/// carrier's starting rotation.
	/// </summary>
	private void Attach()
	{
		if(this.t < 1)
		{
			// With RotationTime 2, t gains deltaTime/2 per frame, so the phase takes about two
			// seconds.
			t += Time.deltaTime/this.RotationTime; 
			player.transform.position = Vector3.Lerp(originalAttachPos,GrabOnLocation.position,t);
			player.transform.rotation = Quaternion.Slerp(originalAttachRot,originalVeltetraRot,t);
		}
		else
		{			
			t = 0;
			_isAttaching = false;
			_isRotating = true;
		}
	}
	
	private void Rotate()
	{		
		if(this.t < 1)
		{
			t += Time.deltaTime/this.RotationTime; 
			// Lerps towards a quaternion whose y component is raised by 1. Unity's Quaternion.Lerp
			// normalizes the result.
			this.transform.rotation = Quaternion.Lerp(originalVeltetraRot,new Quaternion(originalVeltetraRot.x,originalVeltetraRot.y+1,originalVeltetraRot.z,originalVeltetraRot.w),t);
		}
		else
		{			
			t = 0;
			_isRotating = false;
			_isCrossing = true;
		}
	}
	
	private void CrossRiver()
	{		
		if(this.t < this.WalkTime)
		{
			// t still divides by RotationTime but is compared with WalkTime. With the defaults of
			// 2 and 6, crossing takes 12 seconds and moves the carrier about 3 × 12 = 36 units
			// along x.
			t += Time.deltaTime/this.RotationTime; 
			this.transform.position += new Vector3(Time.deltaTime*this.Speed,0,0);
		}
		else
		{
			// The player's current spot becomes the start of the landing lerp, so Landing runs
			// from here to LandingLocation.
			t = 0;
			_isCrossing = false;
			_isLanding = true;
			//Jude's position becomes the final grab on destination
			GrabOnLocation.position = player.transform.position;
		}
	}
		
	private void HoldingEventListener() 
	{
		if(this.HoldingEvent != null)
		{
			this.HoldingEvent();	
		}	
		
		pStatus.ToggleControl(false,true,false);
		// Parenting the player makes the carrier's turn and movement carry the player along.
		player.transform.parent = this.transform;
		originalAttachPos = player.transform.position;
		originalAttachRot = player.transform.rotation;		

		_isAttaching = true;
		_isHolding = true;

		AnimationManager.StopAnimation(VirgilModel.animation);
		AnimationManager.PlayAnimation(VirgilModel.animation, AnimationType.virgilCarrying, 2f);

		if(subtitles!=null)
			subtitles.gameObject.active = false;
	}
	
	private void FallEventListener ()
	{
		if(this.FallEvent != null)
		{
			this.FallEvent();	
		}

		pStatus.ToggleControl(true,true,false);
		player.transform.parent = originalPlayerParent;
		
		// Pushes the player backward and hands RespawnPosition to PlayerStatus for the respawn.
		pStatus.TakeDamage(-player.transform.forward, 10f, 100, RespawnPosition, false, EnemyTypeID.virgilVeltetra);
		
		this._inZone = false;
		_isGrabing = false;
		_isHolding = false;
		_isRotating = false;
		_isCrossing = false;
		_isAttaching = false;
		t = 0;

		AnimationManager.StopAnimation(VirgilModel.animation);
		AnimationManager.PlayAnimation(VirgilModel.animation, AnimationType.virgilWaving);
		
		this.transform.position = originalVeltetraPos;		
		// Resets to the identity rotation, not originalVeltetraRot.
		this.transform.rotation = new Quaternion(0,0,0,1);
		VirgilModel.transform.position = this.transform.position;
		VirgilModel.transform.rotation = this.transform.rotation;
		if(subtitles!=null)
			subtitles.gameObject.active = true;
		
		// Checks again after two seconds and resets the carrier a second time if needed.
		this.StartCoroutine(this.SafeGuard());
	}
	
	IEnumerator SafeGuard()
	{
		yield return new WaitForSeconds(2);
		
		// Takes the point one unit from the carrier towards RespawnPosition. If its x exceeds 61,
		// the carrier is reset again.
		if((this.transform.position - (this.transform.position-this.RespawnPosition.position).normalized).x > 61)
		{
			this.transform.position = originalVeltetraPos;		
			this.transform.rotation = new Quaternion(0,0,0,1);
		}
	}
}
