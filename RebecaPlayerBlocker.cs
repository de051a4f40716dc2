/*
 * Blocks the player with this object's collider during the fight with Rebekka. The collider is
 * switched on through the StartFightTrigger event, and every VirgilBlinking in the scene blinks
 * in. The player's death event switches the collider off and resets them. Update checks each frame
 * whether Rebekka has died, and if so switches the collider off and blinks them out.
 */
using UnityEngine;

public class RebecaPlayerBlocker : MonoBehaviour
{

    public TriggerEventHandler StartFightTrigger;

    public GameObject Rebekka;

    private GameObject _player;

    private EnemyStatus _rebekkaStatus;

    private bool _disabled;

    private VirgilBlinking[] _virgils;
	// Use this for initialization
	void Start ()
	{
	    StartFightTrigger.EnterTrigger += EnableBlocker;
	    _player = GameObject.FindGameObjectWithTag("Player");
	    _rebekkaStatus = Rebekka.GetComponent<EnemyStatus>();
        _player.GetComponent<PlayerStatus>().PlayerDeathEvent += DisableBlockerOnPlayerDeath;
	    _virgils = FindObjectsOfType(typeof (VirgilBlinking)) as VirgilBlinking[];
	}
	
	// Update is called once per frame
	void Update () {
	    // _disabled makes this run once per death rather than every frame; EnableBlocker clears it
	    // again.
	    if (_rebekkaStatus != null && _rebekkaStatus.IsDead() && !_disabled)
	    {
	        DisableBlockerOnRebekkaDeath(EnemyTypeID.rebeca);
	    }
	}

    private void EnableBlocker(TriggerID ThisTriggerID, GameObject obj)
    {
        if (obj == _player)
        {
            // The blocker turns on only while Rebekka is alive, so entering the trigger after her
            // death does nothing.
            if (_rebekkaStatus != null && !_rebekkaStatus.IsDead())
            {
                GetComponent<Collider>().enabled = true;
                _disabled = false;
                for (int i = 0; i < _virgils.Length; ++i)
                {
                    _virgils[i].SetBlinkIn();
                }
            }
        }
    }

    public void DisableBlockerOnPlayerDeath(EnemyTypeID enemyType)
    {
        GetComponent<Collider>().enabled = false;
        _disabled = true;
        for (int i = 0; i < _virgils.Length; ++i)
        {
            _virgils[i].Reset();
        }
    }

    public void DisableBlockerOnRebekkaDeath(EnemyTypeID enemyType)
    {
        GetComponent<Collider>().enabled = false;
        _disabled = true;
        for (int i = 0; i < _virgils.Length; ++i)
        {
            _virgils[i].SetBlinkOut();
        }
    }
}
