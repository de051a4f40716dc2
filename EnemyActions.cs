/*
 * Holds an enemy's links to the player, its own EnemyStatus and an optional door, and answers
 * queries or issues commands through them. SetPlayerStatus must run before the first Update, which
 * polls the player's death each frame until it latches true; ResetIsPlayerDead clears the latch.
 * At Start it subscribes to the EnterTrigger event of every TriggerEventHandler in the scene, and
 * entries by the player set specific enemy flags.
 */
using UnityEngine;
using System.Collections;

public class EnemyActions : MonoBehaviour
{
    private PlayerStatus                    _playerStatus;
    
    private EnemyStatus                     _enemyStatus;
    
    private Door                  _nonRigidDoor;
    
    private bool                            _isPlayerDead                       = false;
    
    private MotherAnimationEvents           _motherAnimationEvents;
    
    void Start()
    {
        // Only handlers that exist when Start runs are subscribed; ones created later are not.
        TriggerEventHandler[] tr = 
        GameObject.FindObjectsOfType(typeof(TriggerEventHandler)) as TriggerEventHandler[];

            foreach(TriggerEventHandler trigger in tr)
            {
                trigger.EnterTrigger += new TriggerEventHandler.EventHandler(TriggerListener);
            }
    }
    
    void Update()
    {
        if(!_isPlayerDead)
        {
            _isPlayerDead = _playerStatus.IsDead();
        }
    }
    
    public void SetEnemyStatus(EnemyStatus es)
    {
        _enemyStatus = es;
    }
    
    public void SetPlayerStatus(PlayerStatus ps)
    {
        _playerStatus               = ps;
        // The animation-events component is searched for anywhere under the player and may be
        // null, which TriggerListener checks.
        _motherAnimationEvents      = ps.transform.GetComponentInChildren<MotherAnimationEvents>();
    }
    
    public void SetDoorScript(Door ns)
    {
        _nonRigidDoor = ns;
    }
    
    public bool GetIsPlayerDead()
    {
        return _isPlayerDead;
    }
    
    public void ResetIsPlayerDead()
    {
        _isPlayerDead = false;
    }
    
    public bool GetIsPlayerKnockedDown()
    {
        return _playerStatus.IsKnockedDown();
    }
    
    /// <summary>
    /// These door methods gate on EnemyStatus.LockedDoor being set but act on the door passed to
    /// SetDoorScript; with no LockedDoor they do nothing or return false.
    /// </summary>
    public void UnLockDoor()
    {
        if(_enemyStatus.LockedDoor != null)
        {
            _nonRigidDoor.IsDoorLocked = false;
        }
    }
    
    public bool IsDoorLocked()
    {
        if(_enemyStatus.LockedDoor != null)
        {
            return _nonRigidDoor.IsDoorLocked;
        }
        return false;
    }
    
    public bool IsPlayerGrabbingDoor()
    {
        if(_enemyStatus.LockedDoor != null)
        {
           return _nonRigidDoor.IsGrabbing();
        }
        
        return false;
    }
    
    public void LockPlayerControls()
    {
        // For the jude enemy type the door is reset before player control changes.
        if(_enemyStatus.EnemyType == EnemyTypeID.jude)
        {
            _nonRigidDoor.ResetInitialValues();
        }
        
        _playerStatus.ToggleControl(false, true, false);
    }
    
    public void UnlockPlayerControls()
    {
        if(_enemyStatus.EnemyType == EnemyTypeID.jude)
        {
            _nonRigidDoor.ResetInitialValues();
        }
        
        _playerStatus.ToggleControl(true, true, false);
    }
    
    public void ResetDoor()
    {
        if(_nonRigidDoor != null)
        {
            _nonRigidDoor.ResetInitialValues();
        }
    }
    
    private void TriggerListener(TriggerID t, GameObject g)
    {
        // Only Player-tagged objects count; each trigger ID sets one Flags index, and the Rebeca
        // trigger also points the MotherAnimationEvents component at this enemy if it targets
        // another.
        if(g.tag == "Player")
        {
            if(t == TriggerID.VeltetraSpawn)
            {
                _enemyStatus.Flags[11] = true;
            }
            else if(t == TriggerID.VeltetraTurn)
            {
                _enemyStatus.Flags[43] = true;
            }
            else if(t == TriggerID.RebecaAgressive && _enemyStatus.EnemyType == EnemyTypeID.rebeca)
            {
                _enemyStatus.Flags[44] = true;
                
                if(_motherAnimationEvents != null && _motherAnimationEvents.Enemy != gameObject)
                {
                    _motherAnimationEvents.Enemy = gameObject;
                }
            }
        }
    }
    
    /// <summary>
    /// Knocks the enemy down with punch1 and then waits one second; nothing follows the wait.
    /// </summary>
    private IEnumerator HeadOff()
    {
        _enemyStatus.KnockDown(PunchID.punch1);
        
        yield return new WaitForSeconds(1.0f);
    }
}
