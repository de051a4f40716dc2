/*
 * Spawns the Commet prefab at a random point of a Height-by-Width area in the YZ plane around this
 * object, turned so its up axis follows Direction, optionally tilted and mirrored. Update starts
 * one SpawnCommet coroutine whenever _spawningRunning is false, so spawns run one at a time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CommetSpawner : MonoBehaviour 
{
    public float Height = 1;
    public float Width = 10;

    public GameObject Commet;
    public float SpawnFrequency = 10;

    public bool RandomizeFrequency = true;
    public float SpawnRandomazationInfluence = 0.5f;

    public Vector2 Direction;

    public bool RandomizeDirection = true;
    public bool MirrorDirection = true;
    public float HalfAngle = 15;

    private bool _spawningRunning = false;

    private Vector3 _pos;
    private Vector3 _dir;
    private Quaternion _rot;
    private float _waitFor;
    private float _angle;

    void Start() { }

    void Update () 
    {
        if (!_spawningRunning)
        {
            if (RandomizeFrequency)
            {
                // Frequency 10 with influence 0.5 gives a wait from 10 to 15 seconds.
                _waitFor = SpawnFrequency + Random.Range(0, SpawnFrequency * SpawnRandomazationInfluence);
            }
            else
            {
                _waitFor = SpawnFrequency;
            }

            StartCoroutine(SpawnCommet());
        }
	}

    IEnumerator SpawnCommet()
    {
        // Set before waiting so Update does not start a second coroutine on the next frame.
        _spawningRunning = true;
        yield return new WaitForSeconds(_waitFor);

        _pos = transform.position;

        if(Height != 0)
            _pos.y = Random.Range(transform.position.y - Height / 2, transform.position.y + Height / 2);

        if (Width != 0)
            _pos.z = Random.Range(transform.position.z - Width / 2, transform.position.z + Width / 2);

        _dir = Vector3.zero;

        // Direction's x becomes world z and its y becomes world y.
        _dir.z = Direction.x;
        _dir.y = Direction.y;

        if(RandomizeDirection)
        {
            _angle = Random.Range(-HalfAngle, HalfAngle);
            // Rotating about x tilts the direction within the YZ plane by up to HalfAngle either
            // way.
            _dir = Quaternion.Euler(new Vector3(_angle, 0, 0)) * _dir;

            if (MirrorDirection)
            {
                // Integer Random.Range excludes its upper bound, so this is an even choice between
                // 0 and 1.
                if (Random.Range(0, 2) == 0)
                {
                    _dir.z *= -1;
                }
            }
        }

        _dir.x = 0;

        _dir.Normalize();

        _rot = Quaternion.FromToRotation(Vector3.up, _dir);

        (Instantiate(Commet, _pos, _rot) as GameObject).layer = 20;

        _spawningRunning = false;
    }
}
