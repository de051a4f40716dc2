using UnityEngine;

/// <summary>
/// Base class for IK solvers. 
/// </summary>

public abstract class IKSolver {
	/// <summary>
	/// IKSimple overwrites this on every Solve.
	/// </summary>
	public float positionAccuracy = 0.001f;	
	public abstract void Solve(Transform[] bones, Vector3 target);
}
