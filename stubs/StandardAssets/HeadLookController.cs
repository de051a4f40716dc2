// Stand-in for HeadLookController (Unity's Head Look Controller sample): each LateUpdate it turns the bones of its bending segments toward target, within each segment's limits.
using UnityEngine;

public class HeadLookController : MonoBehaviour {

	public BendingSegment[] segments = new BendingSegment[0];
	public NonAffectedJoints[] nonAffectedJoints = new NonAffectedJoints[0];
	public Vector3 target;

	private Quaternion[] jointRotations;

	void Start () {
		foreach (BendingSegment s in segments) {
			// The character looks along this object's forward; kept in the space of the segment's parent.
			Quaternion parentRot = Quaternion.Inverse(s.firstTransform.parent.rotation);
			s.referenceLookDir = parentRot * transform.forward;
			s.referenceUpDir = parentRot * transform.up;
			s.chainLength = 1;
			for (Transform t = s.lastTransform; t != s.firstTransform && t.parent != null; t = t.parent)
				s.chainLength++;
			s.origRotations = new Quaternion[s.chainLength];
			Transform b = s.lastTransform;
			for (int i = 0; i < s.chainLength; i++, b = b.parent)
				s.origRotations[i] = b.localRotation;
		}
		jointRotations = new Quaternion[nonAffectedJoints.Length];
		for (int i = 0; i < nonAffectedJoints.Length; i++)
			jointRotations[i] = nonAffectedJoints[i].joint.localRotation;
	}

	void LateUpdate () {
		// No animation poses the bones here, so every frame bends from the pose they had at Start.
		foreach (BendingSegment s in segments) {
			Transform b = s.lastTransform;
			for (int i = 0; i < s.chainLength; i++, b = b.parent)
				b.localRotation = s.origRotations[i];
		}
		Vector3[] jointDirs = new Vector3[nonAffectedJoints.Length];
		for (int i = 0; i < nonAffectedJoints.Length; i++) {
			nonAffectedJoints[i].joint.localRotation = jointRotations[i];
			jointDirs[i] = ChildDirection(nonAffectedJoints[i].joint);
		}

		foreach (BendingSegment s in segments) {
			Quaternion parentRot = s.firstTransform.parent.rotation;
			Vector3 look = s.referenceLookDir;
			Vector3 up = s.referenceUpDir;
			Vector3 right = Vector3.Cross(up, look);
			// Target direction in the parent's space, split into a turn about up and a tilt about right.
			Vector3 goal = Quaternion.Inverse(parentRot) * (target - s.lastTransform.position).normalized;
			Vector3 flat = goal - up * Vector3.Dot(goal, up);
			float h = Vector3.Angle(look, flat) * (Vector3.Dot(flat, right) < 0 ? -1 : 1);
			float v = Vector3.Angle(flat, goal) * (Vector3.Dot(goal, up) > 0 ? -1 : 1);
			s.angleH = Mathf.Lerp(s.angleH, Bend(s, h), Time.deltaTime * s.responsiveness);
			s.angleV = Mathf.Lerp(s.angleV, Bend(s, v), Time.deltaTime * s.responsiveness);
			Quaternion turn = parentRot * Quaternion.AngleAxis(s.angleH, up) * Quaternion.AngleAxis(s.angleV, right) * Quaternion.Inverse(parentRot);
			// Shared evenly by the chain; each bone also carries the turns of the bones above it.
			Quaternion step = Quaternion.Slerp(Quaternion.identity, turn, 1f / s.chainLength);
			Transform t = s.lastTransform;
			for (int i = 0; i < s.chainLength; i++, t = t.parent)
				t.rotation = step * t.rotation;
		}

		// Joints that should not swing with the bend point back toward their old direction, keeping
		// only their effect of it.
		for (int i = 0; i < nonAffectedJoints.Length; i++) {
			Transform j = nonAffectedJoints[i].joint;
			Vector3 now = ChildDirection(j);
			j.rotation = Quaternion.FromToRotation(now, Vector3.Slerp(jointDirs[i], now, nonAffectedJoints[i].effect)) * j.rotation;
		}
	}

	// No bend inside thresholdAngleDifference; beyond it bendingMultiplier of the rest, but enough to
	// leave at most maxAngleDifference, and never more than maxBendingAngle.
	static float Bend (BendingSegment s, float angle) {
		float a = Mathf.Abs(angle);
		float bend = Mathf.Max(Mathf.Max(0, a - s.thresholdAngleDifference) * s.bendingMultiplier, a - s.maxAngleDifference);
		return Mathf.Clamp(bend, 0, s.maxBendingAngle) * (angle < 0 ? -1 : 1);
	}

	static Vector3 ChildDirection (Transform joint) {
		return joint.GetChild(0).position - joint.position;
	}
}
