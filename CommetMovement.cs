/*
 * Moves this object along its own negative up axis at Speed units per second and stops its
 * particle emitter after DestroyAfterSeconds or once it drops below MinY. Start optionally
 * enlarges the emitter's size range.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CommetMovement : MonoBehaviour 
{
    public float Speed = 20;

    public bool EnableDestroyAfterSeconds = true;
    public float DestroyAfterSeconds = 2;

    public float MinY = -10;

    public bool RandomizeSize = true;
    public float RandomizationInfluence = 0.1f;

    private Vector3 _dir;

    private ParticleEmitter _thisEmiter;

	// Use this for initialization
	void Start () 
    {
        _thisEmiter = GetComponent<ParticleEmitter>();

        if (RandomizeSize)
        {
            // Each bound grows by a random amount up to its influence fraction; minSize 1 with
            // influence 0.1 becomes a value from 1 to 1.1.
            _thisEmiter.minSize += Random.Range(0, _thisEmiter.minSize * RandomizationInfluence);
            _thisEmiter.maxSize += Random.Range(0, _thisEmiter.maxSize * RandomizationInfluence);
        }

        if (EnableDestroyAfterSeconds)
        {
            StartCoroutine("StartDestroy");
        }
	}
	
	// Update is called once per frame
    void Update() 
    {
        _dir = transform.up * -1;

        transform.position += _dir * Time.deltaTime * Speed;

        if (transform.position.y < MinY)
        {
            // Emission is already switched off below MinY, so the timed stop is cancelled.
            StopCoroutine("StartDestroy");
            _thisEmiter.emit = false;
        }
	}

    IEnumerator StartDestroy()
    {
        yield return new WaitForSeconds(DestroyAfterSeconds);
        _thisEmiter.emit = false;
    }
}
