/*
 * Serializable data classes for the Inspector: per-segment bending limits and responsiveness with
 * first and last transforms, internal per-segment state for other code, and a joint paired with an
 * effect weight.
 */
using UnityEngine;

[System.Serializable]
public class BendingSegment
{
	public float bendingMultiplier = 0.6f;
	public float maxAngleDifference = 30.0f;
	public float maxBendingAngle = 80.0f;
	public float thresholdAngleDifference = 0.0f;
	public float responsiveness = 5.0f;
	
	public Transform firstTransform;
	public Transform lastTransform;
	
	//internal
	internal float angleH;
	internal float angleV;
	internal Vector3 dirUp;
	internal Vector3 referenceLookDir;
	internal Vector3 referenceUpDir;
	internal int chainLength;
	internal Quaternion[] origRotations;
}

[System.Serializable]
public class NonAffectedJoints
{
    public Transform joint;
    public float effect;
}
