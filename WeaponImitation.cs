/*
 * While the enemy's flag 46 is set, this object swings around the enemy about its up axis, and the
 * attack ends once the accumulated angle passes pi times their distance.
 */
using UnityEngine;

public class WeaponImitation : MonoBehaviour {
	
	public Transform EnemyObj;
	public float speed = 1f;
	
	private EnemyStatus _enemyStatus;
	private float _angle;
	
	
	// Use this for initialization
	void Start () {
		_enemyStatus = EnemyObj.GetComponent<EnemyStatus>();
	}
	
	// Update is called once per frame
	void Update () {
		if( _enemyStatus.Flags[46] ){
			_angle += Time.deltaTime * speed;
			// The running total is passed as this frame's step in degrees, so each frame turns
			// further than the previous one.
			transform.RotateAround( EnemyObj.position,EnemyObj.up ,_angle );
			// For example, at distance 2 the swing stops once the angle exceeds about 6.28.
			if( _angle > Mathf.PI*Vector3.Distance( EnemyObj.position ,transform.position ) ){
				StopAttack();
			}
		}
	}
	
	public void SetEnemyStatus( EnemyStatus es ){
		_enemyStatus = es;
	}
	
	private void StopAttack(){
		_enemyStatus.DisablePunchNotHitPlayer();
		// Resetting the angle to zero lets the next attack start from the beginning.
		_enemyStatus.Flags[46] = false;
		_angle = 0f;
	}
}
