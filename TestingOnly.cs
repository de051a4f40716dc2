/*
 * Sets up a debugging start state for the player when EnabledForTesting is on, and does nothing
 * otherwise. In Start it finds the object tagged Player and moves it to the respawn point chosen
 * by TestSpawnPoint. It then optionally gives the glass shard, runs the no-eyes coroutine on the
 * player, takes the hell camera out of its tunnel loop and enables both forest light trigger
 * colliders. Each option needs its referenced object assigned in the Inspector; only the hell
 * option is skipped when its object is missing.
 */
using UnityEngine;

public class TestingOnly : MonoBehaviour {
    
    public bool EnabledForTesting;

    /// <summary>
    /// Chooses the spawn point. DontMove keeps the scene position, and any value not listed falls
    /// back to the first respawn point field.
    /// </summary>
    public TestingSpawnPoint TestSpawnPoint;

    public bool SpawnWithoutEyes;
    public bool SpawnInHell;

    public bool EnableForestLightTrigger;

    public Transform JudeRespawnPoint;
    public Transform VeltetraRespawnPoint;
    public Transform ThomasRespawnPoint;
    public Transform SyneliaRespawnPoint;
    public Transform DissectionRoomSpawnPoint;
    public Transform RebecaRespawnPoint;
    public Transform VirgilVeltetraRespawnPoint;
    public Transform LastWagonSpawnPoint;

    /// <summary>
    /// On by default, so an enabled test run starts holding the shard unless this is unchecked.
    /// </summary>
    public bool SpawnWithShard = true;

    public GameObject GlassSplinters;
    public GameObject HellCameraMan;

    public GameObject EnterForestLightTrigger;
    public GameObject ExitForestLightTrigger;

    private GameObject _player;

    // Use this for initialization
	void Start () 
    {
        // Move player to respawn point and set up the test state
        _player = GameObject.FindGameObjectWithTag("Player");

        if (EnabledForTesting)
        {
            switch (TestSpawnPoint)
            {
                case TestingSpawnPoint.DontMove:
                    break;
                case TestingSpawnPoint.SpawnAtJude:
                    _player.transform.position = JudeRespawnPoint.position;
                    break;
                case TestingSpawnPoint.SpawnAtDissectionRoom:
                    _player.transform.position = DissectionRoomSpawnPoint.position;
                    break;
                case TestingSpawnPoint.SpawnAtVeltetra:
                    _player.transform.position = VeltetraRespawnPoint.position;
                    break;
                case TestingSpawnPoint.SpawnAtThomas:
                    _player.transform.position = ThomasRespawnPoint.position;
                    break;
                case TestingSpawnPoint.SpawnAtSynelia:
                    _player.transform.position = SyneliaRespawnPoint.position;
                    break;
                case TestingSpawnPoint.SpawnAtRebeca:
                    _player.transform.position = RebecaRespawnPoint.position;
                    break;
                case TestingSpawnPoint.SpawnAtVirgilVeltetra:
                    _player.transform.position = VirgilVeltetraRespawnPoint.position;
                    break;
                case TestingSpawnPoint.SpawnAtLastWagon:
                    _player.transform.position = LastWagonSpawnPoint.position;
                    break;
                default:
                    _player.transform.position = JudeRespawnPoint.position;
                    break;
            }

            if (SpawnWithShard)
            {
                GlassSplinters.GetComponent<PickableGlass>().TestingPickUp();
            }

            if (SpawnWithoutEyes)
            {
                // The coroutine runs on this component, so it stops if this object is disabled or
                // destroyed.
                StartCoroutine(_player.GetComponent<StabEyesOut>().EnableStabEyesOutEffectsForTesting());
            }

            if (SpawnInHell && HellCameraMan != null)
            {
                HellCameraMan.GetComponent<TerrainHellMovement>().inTunnelLoop = false;
            }

            if (EnableForestLightTrigger)
            {
                EnterForestLightTrigger.collider.enabled = true;
                ExitForestLightTrigger.collider.enabled = true;
            }
	    }
	}
}
