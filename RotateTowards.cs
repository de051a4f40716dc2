using UnityEngine;

public class RotateTowards : MonoBehaviour {

  /// <summary>
  /// Rotates the towards.
  /// </summary>
  /// <returns><c>true</c>, if towards was rotated, <c>false</c> otherwise.</returns>
  /// <param name="obj">Object that rotate towards.</param>
  /// <param name="pos">Position it should rotate to.</param>
  /// <param name="speed">Speed of rotation.</param>
  /// <param name="angleThreshold">Angle threshold.</param>
  public bool rotateTowards(Transform obj, Vector3 pos, float speed, float angleThreshold)
  {
    // Returns true when half the angle to the target is under angleThreshold, so the test passes
    // at under twice the threshold; e.g. 30 degrees passes a 20 threshold.
    Vector3 dir = obj.rotation * Vector3.forward;
    Vector3 position = pos - obj.position;
    position.Normalize();
    float angle = Vector3.Angle(dir, position);
    Quaternion cacheRotation = Quaternion.LookRotation(position);

    // speed is the maximum step in degrees per call, so the turn rate depends on how often this is
    // called.
    obj.rotation = Quaternion.RotateTowards(obj.rotation, cacheRotation, speed);
    
    
    // The angle is measured before this call's turn, so the result lags one step behind.
    if(angle/2 < angleThreshold)
      return true;

    return false;
  }

  /// <summary>
  /// Same test on the horizontal plane only: the target is lifted to the object's height and
  /// forward loses its y.
  /// </summary>
  public bool IsRotatedTowards(Transform obj, Vector3 pos, float angleThreshold)
  {
    Vector3 dir = obj.forward;
    dir.y = 0;
    pos.y = obj.position.y;
    Vector3 position = pos - obj.position;
    position.Normalize();
    float angle = Vector3.Angle(dir, position);

    if(angle/2 < angleThreshold)
      return true;

    return false;
  }

}
