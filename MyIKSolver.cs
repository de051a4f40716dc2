/*
 * Solves bones toward the target given to SomeTriggerOrEvent every frame, using an IKSimple
 * created in Start, until SomeTriggerOrEventStop is called or the target is destroyed.
 */
using UnityEngine;

public class MyIKSolver : MonoBehaviour {

	public IKSolver solver;
	public Transform[] bones;
	private Transform _target;
	private bool _doIK = false;
	
	void Start () {
		solver = new IKSimple();
	}
	
	void Update () {
		if (_doIK) {
			if (_target!=null) {
				solver.Solve(bones, _target.position);		
			}		
		}
	}
	
	public void SomeTriggerOrEvent(Transform target) {
		_target = target;
		_doIK = true;
	}
	
	public void SomeTriggerOrEventStop() {
		_doIK = false;
	}
}
