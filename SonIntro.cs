/*
 * Plays the son's grab-and-drag sequence. GrabSon starts son_grapped. Once that clip ends, Update
 * applies one impulse, loops son_dragged and slides the object along x. It also has the same four
 * sound methods as SonAudioEvents.
 */
using UnityEngine;

public class SonIntro : MonoBehaviour
{
	public GameObject WhereAnimHandlerIs;

	/// <summary>
	/// Set when son_grapped starts, and cleared once the drag step has run.
	/// </summary>
	private bool	_drag = false;

	void Start ()
	{
		WhereAnimHandlerIs.GetComponent<MotherAnimationEvents>().GrabSon += SonIntro_GrabSon;
	}

	void SonIntro_GrabSon ()
	{
		animation.Play ("son_grapped");

		this._drag = true;
	}

	void Update ()
	{
		// Requiring _drag makes this block run once per grab.
		if (!animation.IsPlaying ("son_grapped") && this._drag) {
			this.rigidbody.AddForce (0, -35, -60, ForceMode.Impulse);
			animation.Play ("son_dragged");

			animation.wrapMode = WrapMode.Loop;

			this._drag = false;
		}

		if (animation.IsPlaying ("son_dragged")) {
			// Moves the object 2 units per second along world x while the drag clip plays.
			transform.position += new Vector3 (2 * Time.deltaTime, 0, 0);
		}
	}

	private void MoveGrabSon ()
	{
		this.rigidbody.AddForce (0, 35, -40, ForceMode.Impulse);
	}
	
	
	public SoundSource grabson;
	public SoundSource dreamonscream;
	public SoundSource rumblesound;
	public SoundSource boydeathscrem;
		
	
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
