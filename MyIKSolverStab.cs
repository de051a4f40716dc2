/*
 * Same flow as MyIKSolver: SomeTriggerOrEvent sets a target and starts IKSimple solving of bones
 * each frame, SomeTriggerOrEventStop ends it, and a null target skips solving.
 */
using UnityEngine;

public class MyIKSolverStab : MonoBehaviour {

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
