/*
 * Makes an object wobble about its local X axis, resetting the angle to 90 degrees each frame and
 * adding a sine offset with random amplitude and phase.
 */
using UnityEngine;
using System;

public class HandleData : MonoBehaviour
{

    public Quaternion _rotation;
    public Vector3 _position;

    public float amplitude;
    public float phase;
    public float timeStart;
    public float period = 10.1f;
    public int val = 90;
    // Use this for initialization
    void Start()
    {
        _rotation = transform.rotation;
        _position = transform.position;
        amplitude = UnityEngine.Random.Range(1.5f, 2.6f);
        phase = UnityEngine.Random.Range(0, (float)(Math.PI));
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 temp = transform.localEulerAngles;
        // Resetting to 90 before adding the offset keeps offsets from piling up across frames.
        temp.x = 90;
        transform.localEulerAngles = temp;

        temp = transform.localEulerAngles;
        // period acts as an angular frequency in radians per second; 10.1 gives roughly 1.6 swings
        // per second of ±1.5 to 2.6 degrees.
        temp.x += amplitude * Mathf.Sin(phase + Time.time * period);
        transform.localEulerAngles = temp;
    }
}
