/*
 * Handles the player's knock-down and recovery. KnockDown hides the body, spawns a ragdoll, moves
 * the main camera onto its head and pushes a random shoulder. Update then advances through
 * PlayerStatus flags. Recover runs the slow-motion and either respawns a dead player or sets
 * GetUp. GetUp turns the camera toward LookUp and removes the ragdoll before setting StandUp.
 * StandUp blends the camera back and restores the body and control.
 */
using UnityEngine;

public class PlayerRagdollControll : MonoBehaviour {
	public GameObject RagdollPlayer;
	public GameObject NormalBodyPlayer;
	public GameObject LookUp;
	public GameObject CameraPosition;
	public float GetUpTimer;
	public float RecoverTimer;
	public float PushRecoverTimer;

	public float NewTimeScale = 0.2f;
	public float NewTimeDuration = 1;
	public float NewTimeStart = 0.5f;
	public float NewTimeStartDuration = 0.5f;

	private GameObject _ragdollObj;
	private float _getUpTimer;
	private float _recoverTimer;
	private Transform _respawnPoint;
	private bool _getUpInstantly = true;
	private GameObject _ragdollHead;
	private bool _isSlowed;
	private bool _onlyPush;
	private PlayerStatus _thisPlayerStatus;
	private Transform _mainCameraTransform;

	// Use this for initialization
	void Start () {
		_thisPlayerStatus = GetComponent<PlayerStatus>();
		_mainCameraTransform = Camera.mainCamera.transform;
	}
	
	// Update is called once per frame
	void Update () {
		if (_thisPlayerStatus.IsStanding()){
			StandUp();
		}
		if (_thisPlayerStatus.IsGettingUp()){
			GetUp();
		} else if (IsRecovering()) {
			Recover();
		}
	}

	/// <summary>
	/// SetGetUpState(false) pauses Recover while the ragdoll stays down.
	/// </summary>
	public bool IsRecovering(){
		return _ragdollObj != null && _getUpInstantly;
	}

	public void SetGetUpState(bool state){
		_getUpInstantly = state;
	}
	public void KnockDown(Vector3 direction, float force, Transform respawnPoint, bool onlyPush){
		// These are stored before the guard, so an ignored call still changes the respawn point
		// and push mode of a recovery in progress.
		_respawnPoint = respawnPoint;
		_onlyPush = onlyPush;
		// Ignored while a ragdoll is down, getting up or standing, so a knock-down cannot stack on
		// one already in progress.
		if (NormalBodyPlayer != null && _ragdollObj == null && !_thisPlayerStatus.IsStanding() && !_thisPlayerStatus.IsGettingUp()){
			
			GetComponent<PlayerStatus>().ToggleControl(false, true, false);
			Vector3 p = transform.position;
			Quaternion r = transform.rotation;
			GetComponent<MyIKSolver>().SomeTriggerOrEventStop();
			_ragdollObj = (GameObject) Instantiate(RagdollPlayer, p+new Vector3(0f,0.07122815f,-0.107647f), r);
			// The head is found by tag rather than under _ragdollObj, so this takes the first
			// RagdollHead Unity returns.
			_ragdollHead = GameObject.FindGameObjectWithTag("RagdollHead");
			_mainCameraTransform.parent = _ragdollHead.transform;
			_mainCameraTransform.localPosition = new Vector3(0, 0.001500368f, 0.008751974f);
			_mainCameraTransform.rotation = _ragdollHead.transform.rotation;
			GameObject[] g = GameObject.FindGameObjectsWithTag("RagdollShoulder");
			// Flattening the direction keeps the push horizontal. The force is applied against the
			// direction, to one shoulder chosen at random.
			direction.y = 0;
			g[Random.Range(0,g.Length)].rigidbody.AddForce(direction * -force);
			if (!onlyPush){
				Camera.mainCamera.GetComponent<CameraEffects>().PlayEffects(true);
			}
			ToggleNormalBody(false);
		}
	}

	
	void Recover(){
		_recoverTimer += Time.deltaTime;

		if (!_onlyPush){
			// With the defaults, time eases toward 0.2 from 0.5 to 1.0 seconds. It eases back
			// toward 1 until 1.5 seconds, then snaps to 1. _recoverTimer uses scaled time, so the
			// slowed phase lasts longer in real time.
			if (_recoverTimer > NewTimeStart && !_isSlowed){
				
				Time.timeScale = Mathf.Lerp(Time.timeScale, NewTimeScale, Time.deltaTime / NewTimeStartDuration);
				// Physics steps are scaled to match, keeping 0.02 seconds as the unscaled rate.
				Time.fixedDeltaTime = 0.02f * Time.timeScale;
				if (_recoverTimer > NewTimeStartDuration + NewTimeStart){
					_isSlowed = true;
				}
				
			}else if (_recoverTimer < NewTimeDuration + NewTimeStart) {
				Time.timeScale = Mathf.Lerp(Time.timeScale, 1, Time.deltaTime / NewTimeDuration);
				Time.fixedDeltaTime = 0.02f * Time.timeScale;
			}else {
				Time.timeScale = 1;
				Time.fixedDeltaTime = 0.02f * Time.timeScale;
			}
		}
		
		// && binds before ||: a full knock-down waits RecoverTimer, a push waits PushRecoverTimer.
		if (!_onlyPush && _recoverTimer > RecoverTimer || _onlyPush && _recoverTimer > PushRecoverTimer) {
			_isSlowed = false;
			_recoverTimer = 0f;
			// A dead player is respawned at once, skipping the get-up sequence.
			if (_thisPlayerStatus.IsDead()){
				_thisPlayerStatus.Dying(false);

				ToggleNormalBody(true);
				Destroy(_ragdollObj);
				transform.position = _respawnPoint.position;
				transform.rotation = _respawnPoint.rotation;

				_mainCameraTransform.parent = CameraPosition.transform;
				_mainCameraTransform.localPosition = new Vector3(0, 0.001500368f, 0.008751974f);;
				_mainCameraTransform.rotation = CameraPosition.transform.rotation;
				GetComponent<PlayerStatus>().ToggleControl(true, true, false);
				
			}else {
				_thisPlayerStatus.GetUp(true);
			}
		}
	}
	
	private void GetUp(){
		_getUpTimer += Time.deltaTime;
		// Until the timer expires, the Slerp factor grows each frame, so the camera settles toward
		// LookUp.
		if (_getUpTimer > GetUpTimer){
			_getUpTimer = 0f;
			_thisPlayerStatus.GetUp(false);
			_thisPlayerStatus.StandUp(true);
			
			Vector3 p = _mainCameraTransform.position;
			Quaternion q = _mainCameraTransform.rotation;
			// The body moves under the camera horizontally and keeps its own height.
			transform.position = new Vector3(p.x,transform.position.y,p.z);
			Destroy(_ragdollObj);
			// The camera must leave the head before the ragdoll is destroyed, or it would be
			// destroyed with it. Its world pose is reapplied after detaching.
			_mainCameraTransform.parent = null;
			_mainCameraTransform.position = p;
			_mainCameraTransform.rotation = q;
		} else {
			
			_mainCameraTransform.rotation = Quaternion.Slerp(_mainCameraTransform.rotation, LookUp.transform.rotation, _getUpTimer);
		}
	}
	
		private void StandUp(){
		_getUpTimer += Time.deltaTime;
		if (_getUpTimer > GetUpTimer){
			_getUpTimer = 0f;
			_thisPlayerStatus.StandUp(false);
			ToggleNormalBody(true);
			_mainCameraTransform.parent = CameraPosition.transform;
			_mainCameraTransform.localPosition = new Vector3(0, 0.001500368f, 0.008751974f);
			_mainCameraTransform.rotation = CameraPosition.transform.rotation;
			GetComponent<PlayerStatus>().ToggleControl(true, true, false);
		} else {
				
			// The growing factor pulls the camera's rotation and position onto CameraPosition
			// before it is reparented.
			_mainCameraTransform.rotation = Quaternion.Slerp(_mainCameraTransform.rotation, CameraPosition.transform.rotation, _getUpTimer);

			_mainCameraTransform.position = Vector3.Slerp(_mainCameraTransform.position, CameraPosition.transform.position, _getUpTimer);
		}
	}
	
	public void ToggleNormalBody(bool state){
		// Only skinned mesh renderers are switched, so the body's other components stay active
		// while hidden.
		SkinnedMeshRenderer[] g = NormalBodyPlayer.transform.GetComponentsInChildren<SkinnedMeshRenderer>();
		for (int i = 0; i < g.Length; i++){
			if (g[i] != null){
				g[i].enabled = state;
			}
		}
	}

	/// <summary>
	/// Null unless a ragdoll is currently down.
	/// </summary>
	public GameObject GetRagdoll(){
		return _ragdollObj;
	}

	public GameObject GetRagdollHead(){
		return _ragdollHead;
	}
}
