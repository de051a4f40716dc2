/*
 * Walks a rigidbody from first-person input. While grounded, the input axes give a target
 * horizontal velocity in local space, and the rigidbody is pushed toward it by a clamped velocity
 * change. The built-in gravity is off, and a constant downward force of gravity times mass takes
 * its place every physics step.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
[RequireComponent(typeof(CapsuleCollider))]
public class RigidBodyFPSController : MonoBehaviour {

    private bool grounded = false;

    public float speed = 10f;
    public float gravity = 10f;
    public float maxVelocityChange = 10f;
    public bool canJump = true;
    public float jumpHeight = 2f;

    void Awake() {
        rigidbody.freezeRotation = true;
        rigidbody.useGravity = false;
    }

    void Start() { }

    void FixedUpdate() {
        if (grounded) {
            Vector3 velocity = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
            velocity = transform.TransformDirection(velocity);
            velocity *= speed;

            Vector3 rbVelocity = rigidbody.velocity;
            // The clamp caps the change at maxVelocityChange per axis per physics step, and y is
            // zeroed so walking never alters vertical speed.
            Vector3 velocityChange = (velocity - rbVelocity);
            velocityChange.x = Mathf.Clamp(velocityChange.x, -maxVelocityChange, maxVelocityChange);
            velocityChange.z = Mathf.Clamp(velocityChange.z, -maxVelocityChange, maxVelocityChange);
            velocityChange.y = 0;
            rigidbody.AddForce(velocityChange, ForceMode.VelocityChange);

            if (canJump && Input.GetButton("Jump")) {
                rigidbody.velocity = new Vector3(rbVelocity.x, CalculateJumpVerticalSpeed(), rbVelocity.z);
            }
        }

        rigidbody.AddForce(new Vector3(0, -gravity * rigidbody.mass, 0));
        // grounded is cleared every step and set again by OnCollisionStay, so it holds only while
        // some contact persists; any collision counts.
        grounded = false;
    }

    void OnCollisionStay() {
        grounded = true;
    }

    float CalculateJumpVerticalSpeed() {
        // Comes from v² = 2gh: with jumpHeight 2 and gravity 10, sqrt(40) ≈ 6.32 units per second
        // upward peaks at 2 units.
        return Mathf.Sqrt(2 * jumpHeight * gravity);
    }

}
