/*
 * Moves the object -speed units along world x each frame and destroys it after more than timeAlive
 * seconds.
 */
using UnityEngine;

public class MoveSign : MonoBehaviour {

    public float speed = 0.3f;
    public int timeAlive = 5;

    private Vector3 _v;
    private float _timer;

    void Start() {
        _v = new Vector3(-speed, 0, 0);
    }

    void Update() {
        _timer += Time.deltaTime;
        transform.position += _v;

        if (_timer > timeAlive) {
            Destroy(gameObject);
        }
    }

}
