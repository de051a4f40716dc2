/*
 * Runs a scripted eye-stab sequence as a state machine advanced from OnGUI. The first
 * StabEyesOutEvent takes control away from the player and turns the camera back toward its saved
 * rotation. After that, each MotherAnimationEvents.StabEye sets _applyEffect, which lets one more
 * stage run. The stages are an inverted, blurred fade of the flashlight, then a fade with stronger
 * blur. The last stage restores control, hides the Door, raises EyesStabbed and disables the
 * component.
 */
using UnityEngine;
using System.Collections;

public class StabEyesOut : MonoBehaviour
{
	public delegate void EventHandlerStabbedEyes ();

	public event EventHandlerStabbedEyes EyesStabbed;
	public Transform	Door;
	public Texture2D	Black;
	public Light		Flashlight;
	public GameObject WhereAnimHandlerIs;

	/// <summary>
	/// Starts true so that only the first StabEyesOutEvent saves the rotation and removes control.
	/// </summary>
	private bool		_prepareStab = true;
	private bool		_readyToStab;
	private bool		_readyToStabAgain;
	private bool		_finishProcess;
	private bool		_applyEffect;
	private bool		_moveAgain;
	private bool		_headRight;
	private Animation	anim;
	private Camera		camera;
	private BlurEffect	cameraBlur;
	private InvertColors invert;
	private Color		previousColor;
	private Quaternion	originalRot;
	
	/// <summary>
	/// The flashlight's starting intensity; each fade begins from it, and the first stage restores
	/// it.
	/// </summary>
	private float		intensity;
	private float		time;
	void Start ()
	{
		if (!Black) {
			Debug.LogError ("Must assign Texture to Black Texture");
		}

		this.intensity = Flashlight.intensity;

		// The blur and invert components must be on the camera tagged MainCamera.
		this.camera = GameObject.FindGameObjectWithTag ("MainCamera").camera;
		this.cameraBlur = this.camera.GetComponent<BlurEffect> ();
		this.invert = this.camera.GetComponent<InvertColors> ();
		
		GetComponent<PlayerStatus>().StabEyesOutEvent += StabEyesOut_StabEyesOutEvent;
		WhereAnimHandlerIs.GetComponent<MotherAnimationEvents> ().StabEye += StabEyesOut_StabEye;
	}
	
	/// <summary>
	/// Turns blur and invert on after one second, using the first stage's settings; it runs only
	/// when started with StartCoroutine.
	/// </summary>
	public IEnumerator EnableStabEyesOutEffectsForTesting()
	{
		yield return new WaitForSeconds (1.0f);
		this.cameraBlur.iterations = 1;
		this.cameraBlur.blurSpread = 0.6f;
		this.cameraBlur.enabled = true;
		this.invert.enabled = true;
	}

	void OnGUI ()
	{
		if (this._headRight) {
			// The first call after the head has turned only moves the state to _readyToStabAgain;
			// the effects then wait for StabEye.
			if (this._readyToStab) {
				this._readyToStab = false;
				this._readyToStabAgain = true;
			} else if (this._readyToStabAgain) {
				if (this._applyEffect) {
					this.ApplyFirstVE ();
				}
			} else if (this._finishProcess) {
				if (this._applyEffect) {
					this.ApplySecondVE();
				}
			} else if (this._moveAgain) {
				if (this._applyEffect) {
					GetComponent<PlayerStatus>().ToggleControl (true, true, false);
					this.Door.gameObject.SetActiveRecursively (false);
					if (EyesStabbed != null)
						EyesStabbed();
					enabled = false;
				}
			}
		} else if (!this._headRight && this._readyToStab) {
			// Each OnGUI call adds half of deltaTime, so how long the turn takes depends on how
			// often OnGUI runs. The quaternion is lerped component-wise toward the current
			// rotation with x set to zero.
			time += Time.deltaTime / 2;
			Vector4 rot = Vector4.Lerp (new Vector4(this.originalRot.x, this.originalRot.y, this.originalRot.z, this.originalRot.w),
										new Vector4(0, camera.transform.localRotation.y, camera.transform.localRotation.z, camera.transform.localRotation.w),
										time);
			this.camera.transform.localRotation = new Quaternion(rot.x, rot.y, rot.z, rot.w);
			if (time > 1.0f) {
				this._headRight = true;
				this.time = 0.0f;
			}
		}
	}

	private void ApplyFirstVE ()
	{
		// time rises by a third of deltaTime per call, so it takes about three seconds of calls to
		// reach 1. For example, with a starting intensity of 2 and time at 0.5, the intensity
		// becomes 1.
		if (time < 1) {
			this.invert.enabled = true;
			this.Flashlight.enabled = true;
			
			time += Time.deltaTime / 3;
			this.Flashlight.intensity = Mathf.Lerp (this.intensity, 0, time);
			
			this.cameraBlur.iterations = 1;
			this.cameraBlur.blurSpread = .6f;
			this.cameraBlur.enabled = true;
		} else if (time >= 1) {
			this.invert.enabled = false;
			this.Flashlight.enabled = false;
			this.Flashlight.intensity = this.intensity;
			this._readyToStabAgain = false;
			this._finishProcess = true;
			this._applyEffect = false;
			this.time = 0;
		}
	}
	
	/// <summary>
	/// Fades the flashlight again with blur iterations raised to 3, then turns invert back on and
	/// moves to _moveAgain.
	/// </summary>
	private void ApplySecondVE ()
	{
		if (time < 1) {
			this.Flashlight.enabled = true;
			
			time += Time.deltaTime / 3;
			this.Flashlight.intensity = Mathf.Lerp (this.intensity, 0, time);
			this.cameraBlur.iterations = 3;
		} else {
			invert.enabled = true;
			this._applyEffect = false;
			this._finishProcess = false;
			this._moveAgain = true;
		}
	}
	
	private void StabEyesOut_StabEyesOutEvent(Animation animation)
	{
		this.anim = animation;

		if (this._prepareStab) {
			this.originalRot = this.camera.transform.localRotation;
			GetComponent<PlayerStatus>().ToggleControl (false, true, false);
			this._readyToStab = true;
			this._prepareStab = false;
		} else if (this._readyToStabAgain) {
			this._finishProcess = true;
		}
	}

	private void StabEyesOut_StabEye ()
	{
		this._applyEffect = true;
	}
}
