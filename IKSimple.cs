/*
 * Bends a joint chain so its end reaches a target in two steps. First it searches for joint angles
 * until the root-to-end distance matches the root-to-target distance. Then it rotates the root so
 * the end points at the target.
 */
using UnityEngine;

public class IKSimple : IKSolver {
	public int maxIterations = 100;
	
	/// <summary>
	/// Solve the specified bones to fit target position, 
	/// </summary>
	public override void Solve(Transform[] bones, Vector3 target) {
		Transform end = bones[bones.Length-1];
		
	
		Vector3[] boneAxes					= new Vector3[bones.Length - 2];
		float[]	boneAngle					= new float[bones.Length - 2];
		Quaternion[] boneOriginalRotation	= new Quaternion[bones.Length - 2];

		for (int i = 0; i < bones.Length - 2; i ++) {
			// The bend axis of joint i+1 is the cross product of its two segments, stored in the
			// local space of bones[i]. Its angle is the interior angle, which is 180 when the
			// joint is straight.
			boneAxes[i] = Vector3.Cross(bones[i+1].position - bones[i].position, bones[i+2].position - bones[i+1].position);
			boneAxes[i] = Quaternion.Inverse(bones[i].rotation) * boneAxes[i];
			boneAxes[i] = boneAxes[i].normalized;			
			boneAngle[i] = Vector3.Angle(bones[i+1].position - bones[i].position, bones[i+1].position - bones[i+2].position);
			boneOriginalRotation[i] = bones[i+1].localRotation;
		}		
		
		
		float[] boneDistances = new float[bones.Length - 1];
        float limbLength = 0;
        
		for (int i = 0; i < bones.Length-1; i++) {
			boneDistances[i] = (bones[i+1].position - bones[i].position).magnitude;
			limbLength += boneDistances[i];
		}

		// The tolerance is 0.1% of the total chain length; for example, segments of 0.5 and 0.4
		// give 0.0009.
		positionAccuracy = limbLength * 0.001f;

		float endPositionDistance = (end.position - bones[0].position).magnitude;
		float targetPositionDistance = (target - bones[0].position).magnitude;
		
		float weight = 0;
		float angleMult = 1;
		
		bool positive = false;
		bool negative = false;
		
		if (targetPositionDistance > endPositionDistance) {
			positive = true;
			angleMult = 1;
			weight = 0;
		} else {
			negative = true;
			angleMult = 1;
			weight = 0;
		}		

		int iterations = 0;
		while (Mathf.Abs(endPositionDistance - targetPositionDistance) > positionAccuracy && iterations < maxIterations) {
			
			iterations ++;

			float multiplier;
			
			// To open the joints, the solver bisects the Lerp factor between weight 0 (straight)
			// and angleMult 1 (original pose). To close them, it steps the multiplier through 1,
			// 2, 3 until the end passes inside the target distance, then bisects between the last
			// two steps.
			if (!positive)	multiplier = angleMult;
			else multiplier = (weight + angleMult)/2;


			for (int i = 0; i < bones.Length-2; i ++) {
				float angle;
				
				// Opening uses Lerp, which clamps the factor; an original angle of 90 with
				// multiplier 0.5 gives 135. Closing bends each joint a further 30 degrees per unit
				// of multiplier. Each rotation is rebuilt from the stored original, so passes do
				// not add up.
				if (!negative)	angle = Mathf.Lerp(180, boneAngle[i], multiplier);
				else angle =  boneAngle[i] * (1 - multiplier) + (boneAngle[i]-30) * multiplier;

				float deltaAngle = boneAngle[i] - angle;

				Quaternion axisDelta = Quaternion.AngleAxis(deltaAngle, boneAxes[i]);
				Quaternion rotation = axisDelta * boneOriginalRotation[i];		
				bones[i+1].localRotation = rotation;
			}

			endPositionDistance = (end.position - bones[0].position).magnitude;

			if (targetPositionDistance > endPositionDistance)	positive = true;
			
			
			if (positive) {
				// Example: segments 0.5 and 0.4 at 90 degrees reach 0.64, and the target is at
				// 0.8. Multiplier 0.5 reaches 0.83, too far, so weight becomes 0.5. Multiplier
				// 0.75 reaches 0.75, too short, so angleMult becomes 0.75.
				if (targetPositionDistance > endPositionDistance)	angleMult = multiplier;
				else weight = multiplier;

				// An upper bound near zero means even an almost straight chain falls short, so the
				// search stops.
				if (angleMult < 0.01f) break;
			} else {
				weight = angleMult;
				angleMult += 1;
			}
		}

		// Turns the root in world space by the angle between root-to-end and root-to-target, about
		// their cross product.
		Quaternion rootRotationTarget = Quaternion.AngleAxis(Vector3.Angle(end.position - bones[0].position, target - bones[0].position), Vector3.Cross(end.position - bones[0].position, target - bones[0].position));					
		
		bones[0].rotation = rootRotationTarget * bones[0].rotation;
		
	}

}
