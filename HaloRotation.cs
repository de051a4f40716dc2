/*
 * Spins the object about its local Y axis at 10 times HaloRotationSpeed degrees per second.
 */
using UnityEngine;

public class HaloRotation : MonoBehaviour
{
    public float HaloRotationSpeed = 1.0f;

    void Update()
    {
        transform.rotation = transform.rotation * Quaternion.AngleAxis(Time.deltaTime * 10 * HaloRotationSpeed, Vector3.up);
    }
}
