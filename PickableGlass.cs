/*
 * A floor-lying glass shard that the player can pick up, and that bleeds when stabbed. Start
 * subscribes to the Player-tagged object's PlayerStatus events, so that object must exist when the
 * shard starts. Stab and grab events only set one-frame flags, and Update acts on them. In the
 * trigger zone, either flag disables the collider, asks PlayerStatus to play the glass animation
 * and arms a five-second fallback. PickUpGlassEvent then parents the shard to the stab arm. While
 * the shard is on the floor, Update also pulses a halo.
 */
using UnityEngine;
using System.Collections;

public class PickableGlass : MonoBehaviour
{
		public int TimeBleeding;
		public Material material;

		private Color _original;
		private bool _isInPickableZone;
		private bool _stab;
		private bool _grab;
		private bool _extraBleeding;
		private bool _isPickingUp;
		private bool _playSafetyTrigger = true;
		private GameObject _player;
		private GameObject _playerHand;
		private float t;
		private Vector3 _originalPos;
		public Vector3 glassPosition;
		public Vector3 glassRotation;

		public GameObject shardHalo;
		private LensFlare lensFlare;
		private bool _isShining;

		private float waitTime;
		private bool _isOnFloor = true;

		private float stopTime = 0.5f;
		private float delayTime = 1f;

		// Use this for initialization
		void Start ()
		{
				// May be null; it is only stored here.
				lensFlare = transform.GetComponent<LensFlare>();

				_originalPos = transform.position;
				// A missing renderer is handled in Update, which adds one with the material and
				// records the colour then.
				if (transform.renderer != null) {
						_original = renderer.material.color;
				}
				_player = GameObject.FindGameObjectWithTag ("Player");
				_playerHand = _player.GetComponent<PlayerStatus> ().StabArm;
				_player.GetComponent<PlayerStatus> ().StabEvent += PickableGlass_StabEvent;
				_player.GetComponent<PlayerStatus> ().GrabEvent += PickableGlass_GrabEvent;
				_player.GetComponent<PlayerStatus> ().PickUpGlassEvent += PickableGlass_PickUpGlassEvent;
		}

		// Update is called once per frame
		void Update ()
		{
				waitTime += Time.deltaTime;

				if (_isOnFloor) {
						// The halo only animates while the player's x lies strictly between 3.6
						// and 24.
						if (_player.transform.position.x > 3.6f) {
								if (_player.transform.position.x < 24f){
										Vector3 temp = shardHalo.transform.lossyScale;
										
										// Pulse phase: the scale follows sin(waitTime·10)·2.5, so
										// at waitTime 0.15 it is about 2.49. At the start of a
										// cycle it is near zero.
										if (waitTime < stopTime) {
												float r = Mathf.Sin(waitTime * 10) * 2.5f;
												temp.x = r;
												temp.y = temp.x;
												temp.z = temp.x;
												shardHalo.transform.localScale = temp;
												shardHalo.GetComponent<MeshRenderer>().enabled = true;
										}
										else if (waitTime < stopTime + delayTime) {
												delayTime = Random.Range(0f, 2f);
												stopTime = Random.Range(0.5f, 1f);
												shardHalo.GetComponent<MeshRenderer>().enabled = false;
										}
										else {
												waitTime = 0f;
										}
								}

						}

				}

				if (transform.renderer == null) {
						transform.gameObject.AddComponent<MeshRenderer> ();
						transform.renderer.material = material;
						_original = renderer.material.color;
				}
				if (_isInPickableZone) {
						// The flags are cleared at the end of this Update, so a press only picks
						// up if it lands while the player is inside the trigger.
						if (_stab || _grab) {
								_isInPickableZone = false;
								collider.enabled = false;
								_isPickingUp = true;
								_isOnFloor = false;
								shardHalo.GetComponent<MeshRenderer>().enabled = false;
								renderer.material.color = _original;
								// The shard is attached later, by PickUpGlassEvent or by
								// SafetyPickup.
								_player.GetComponent<PlayerStatus> ().GlassAnim (transform);
								StartCoroutine (SafetyPickup ());
						}
				}
				if (_stab) {
						_isShining = true;
				
						if (!_extraBleeding && transform.childCount > 0) {
								_extraBleeding = true;
								transform.GetChild (0).particleEmitter.minEmission = 20;
								transform.GetChild (0).particleEmitter.maxEmission = 20;
						}
				}
				if (_extraBleeding && transform.childCount > 0) {
						// t reaches 1 after TimeBleeding seconds. For example, with TimeBleeding
						// 4, emission falls from 20 to 10.5 at 2 seconds.
						t += Time.deltaTime / TimeBleeding;
						transform.GetChild (0).particleEmitter.minEmission = Mathf.Lerp (20f, 1, t);
						transform.GetChild (0).particleEmitter.maxEmission = Mathf.Lerp (20f, 1, t);
				}
				// Clearing here makes each stab or grab event count for a single frame only.
				_stab = false;
				_grab = false;
				// Resetting lets a later stab restart the bleed from 20.
				if (t > 1) {
						_isShining = false;
						t = 0;
						_extraBleeding = false;
				}

				if (transform.rigidbody != null) {
						// While it has a rigidbody the shard is falling and its triggers are
						// ignored. Within 0.1 of its start height the rigidbody is removed and y
						// snaps back, making it pickable again.
						if (transform.position.y - _originalPos.y < 0.1f) {
								Destroy (transform.gameObject.rigidbody);
								Vector3 temp = transform.position;
								temp.y = _originalPos.y;
								transform.position = temp;
						}
				}
		}

		void OnTriggerEnter (Collider other)
		{
				// PickUpGlass clears _playSafetyTrigger, which stops Enter but not Stay from
				// re-arming the zone.
				if (other.tag == "Player" && transform.rigidbody == null && _playSafetyTrigger) {
						_isInPickableZone = true;
				}
		}

		void OnTriggerStay (Collider other)
		{
				if (other.tag == "Player" && transform.rigidbody == null) {
						_isInPickableZone = true;
				}
		}

		void OnTriggerExit (Collider other)
		{
				if (other.tag == "Player" && transform.rigidbody == null) {
						_isInPickableZone = false;
						renderer.material.color = _original;
				}
		}

		public void PickUpGlass ()
		{
				// This also stops the SafetyPickup fallback from attaching the shard a second
				// time.
				_playSafetyTrigger = false;
				transform.parent = _playerHand.transform;
				transform.localPosition = glassPosition;

				Quaternion q = transform.localRotation;
				// glassRotation holds Euler angles in degrees, applied relative to the hand.
				q.eulerAngles = glassRotation;
				transform.localRotation = q;

				_player.GetComponent<PlayerStatus> ().SetIsHoldingGlass (true);
				if (transform.childCount > 0) {
						transform.GetChild (0).particleEmitter.emit = true;
				}
		}

		void PickableGlass_GrabEvent (bool state)
		{
				_grab = state;
		}

		void PickableGlass_StabEvent ()
		{
				_stab = true;
		}

		/// <summary>
		/// Every shard receives this event. Only the shard being picked up attaches; the others
		/// treat it as a stab and bleed.
		/// </summary>
		void PickableGlass_PickUpGlassEvent ()
		{
				if (_isPickingUp) {
						PickUpGlass ();
				} else {
						_stab = true;
				}
		}

		IEnumerator IncreaseBlood ()
		{
				if (transform.childCount > 0) {
						transform.GetChild (0).particleEmitter.minEmission = 20;
						transform.GetChild (0).particleEmitter.maxEmission = 20;
				}
				yield return new WaitForSeconds (3);
				if (transform.childCount > 0) {
						transform.GetChild (0).particleEmitter.minEmission = 1;
						transform.GetChild (0).particleEmitter.maxEmission = 1;
				}
				_extraBleeding = false;
		}

		/// <summary>
		/// Attaches without the animation. With _isPickingUp false, later PickUpGlassEvents make
		/// this shard bleed instead of attaching it again.
		/// </summary>
		public void TestingPickUp ()
		{
				_isInPickableZone = false;
				collider.enabled = false;
				_isPickingUp = false;
				PickUpGlass (); 
		}

		/// <summary>
		/// Fallback in case PickUpGlassEvent never arrives: after five seconds the shard is
		/// attached anyway.
		/// </summary>
		IEnumerator SafetyPickup ()
		{
				yield return new WaitForSeconds (5);
				if (_playSafetyTrigger) {
						PickUpGlass ();
				}
		}
}
