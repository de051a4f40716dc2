/*
 * Spawns a copy of ScreamSounds as a child at this position on start and again each time the timer
 * passes both 1.5 seconds and _delayTime. Each spawn copies a random clip from ScreamSoundsAudio
 * onto the ScreamSounds object's audio and plays it.
 */
using UnityEngine;

public class ScreamingSounds : MonoBehaviour {

    public GameObject ScreamSounds;
    public GameObject[] ScreamSoundsAudio;
    public float _delayTime = 2f;

    private float _lastSpawn;
    private int _randomizer;
    private GameObject _newobj;

    void Start() {
        Spawn();
    }

    void Update() {
        _lastSpawn += Time.deltaTime;
        if (((_lastSpawn > 1.5) && (_lastSpawn > _delayTime))) {
            Spawn();
        }
    }
	
    void Spawn() {

        var Rand = Random.Range(0, ScreamSoundsAudio.Length);
        _newobj = Instantiate(ScreamSounds, transform.position, transform.rotation) as GameObject;
		
		ScreamSounds.audio.clip = ScreamSoundsAudio[Rand].audio.clip;
		
		ScreamSounds.audio.Play();
		
        _newobj.transform.parent = transform;
        _lastSpawn = 0f;
    }

}
