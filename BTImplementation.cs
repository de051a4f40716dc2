/*
 * Connects a Behave behaviour tree to the state of one enemy. Start builds the tree from
 * BehaveTree and then ticks it in a loop paced by the tree's Frequency. The Tick...Action handlers
 * below serve the tree's nodes: each reads or writes the shared EnemyStatus, mostly its indexed
 * Flags array, and returns Success or Failure so the tree can pick its next branch. Several
 * handlers work as chains across ticks, such as arm, query and disarm for each punch, or latch the
 * preparation, wait until ready, then clear for the charge and the punch. Many handlers branch on
 * EnemyType, so one node can act differently for each enemy kind, and SetEnemyStatus must supply
 * the status before a tick reaches any handler that reads it.
 */
using System.Collections;

using UnityEngine;

using Behave.Runtime;

/// <summary>
/// MonoBehaviour that owns one tree instance and implements IAgent, so this component is the agent
/// handed to the tree when it is instantiated.
/// </summary>
public class BTImplementation : MonoBehaviour, IAgent
{
    /// <summary>
    /// Chooses which tree type Start instantiates; as a public field of a MonoBehaviour it is set
    /// in the Unity inspector.
    /// </summary>
    public BLBehaviourLibrary.TreeType BehaveTree;


    public Transform MeshHead;
    public Transform GhostMeshHead;

    //behavior tree
    private Tree _thisTree;
    //the data
    private EnemyStatus _enemyStatus;

    /// <summary>
    /// Unity runs Start as a coroutine because it returns IEnumerator; the tree is created once,
    /// then ticked repeatedly until play stops or the tree reference is null.
    /// </summary>
    IEnumerator Start()
    {
        //by using this call, we instantiate the tree and we receive the ref

        _thisTree = BLBehaviourLibrary.InstantiateTree(BehaveTree, this);

        // Checked before every tick: leaving play mode ends the loop, and a null result from
        // InstantiateTree means the tree is never ticked.
        while (Application.isPlaying && _thisTree != null)
        {
            // AIUpdate runs before the first wait, so the first tick happens as soon as the tree
            // exists.
            AIUpdate();

            // The delay between ticks is computed as 1 / Frequency from the tree itself, so the
            // tree's setting, not the frame rate, decides how often AIUpdate runs.
            yield return new WaitForSeconds(1 / _thisTree.Frequency);
        }
    }

    /// <summary>
    /// Must be called before the first tick that reaches a handler, because the handlers read
    /// _enemyStatus without a null check; a later call switches every handler to the new status.
    /// </summary>
    public void SetEnemyStatus(EnemyStatus es)
    {
        _enemyStatus = es;
    }

    /// <summary>
    /// Advances the tree by exactly one Tick; the Start loop calls it once per pass.
    /// </summary>
    public void AIUpdate()
    {
        _thisTree.Tick();
    }

    #region IAgent

    //this occurs when the behaviour repeated
    public void Reset(Tree sender)
    {

    }

    //parallel selection
    public int SelectTopPriority(Tree sender, params int[] IDs)
    {
        // Always picks the first ID passed in, so among parallel candidates the earliest listed
        // wins; an empty IDs array throws IndexOutOfRangeException.
        return IDs[0];
    }
    #endregion

    //do something
    public BehaveResult Tick(Tree sender, bool init)
    {
        // Fallback for a tick that no named handler served: it logs the tree's ActiveID and
        // returns Failure, so an unknown action reads to the tree as unsuccessful.
        Debug.LogWarning("Unhandled tick with ID: " + sender.ActiveID);
        return BehaveResult.Failure;

    }
    /***************************************************************************************/
    public BehaveResult TickIdleAction(Tree sender)
    {

        // Idle does different work for each enemy type, and any type not listed here does nothing
        // but still returns Success. Veltetra and Rebeca also clear their charge state here, so
        // going idle cancels a charge in progress.
        if (_enemyStatus.EnemyType == EnemyTypeID.jude)
        {
            // Jude stops by clearing the move flag, the move delta and random walking; its
            // direction and rotation flag are left as they are.
            _enemyStatus.Flags[6] = false; //move
            _enemyStatus.SetMoveDelta(0.0f);
            _enemyStatus.SetRandomWalk(false);
        }
        else if (_enemyStatus.EnemyType == EnemyTypeID.veltetra)
        {
            // Veltetra and Rebeca zero direction and speed and also switch rotation off, which
            // TickFollowAction switches back on.
            _enemyStatus.Flags[6] = false; //move
            _enemyStatus.Flags[16] = false; //rotate
            _enemyStatus.SetCurrentDirection(Vector3.zero);
            _enemyStatus.SetCurrentSpeed(0.0f);

            _enemyStatus.SetIsInChargeAttack(false);
            _enemyStatus.SetFixedDirection(false);
            _enemyStatus.SetChargeInit(false);

        }
        else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca)
        {
            _enemyStatus.Flags[6] = false; //move
            _enemyStatus.Flags[16] = false; //rotate
            _enemyStatus.SetCurrentDirection(Vector3.zero);
            _enemyStatus.SetCurrentSpeed(0.0f);

            _enemyStatus.SetIsInChargeAttack(false);
            _enemyStatus.SetFixedDirection(false);
            _enemyStatus.SetChargeInit(false);
        }
        else if (_enemyStatus.EnemyType == EnemyTypeID.synelia)
        {
            // Synelia uses the same stop as Jude and also zeroes the direction.
            _enemyStatus.Flags[6] = false; //move
            _enemyStatus.SetMoveDelta(0.0f);
            _enemyStatus.SetCurrentDirection(Vector3.zero);
            _enemyStatus.SetRandomWalk(false);
            // Only Synelia starts the idle animation here. The other types keep whatever animation
            // they are playing.
            _enemyStatus.StartIdleAnimation();
        }

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickUsePunch1Action(Tree sender)
    {
        // Veltetra can only arm punch 1 while Flags[26] is set. Every other type arms it without
        // that check.
        if (_enemyStatus.EnemyType == EnemyTypeID.veltetra)
        {
            if (_enemyStatus.Flags[26])
            {
                _enemyStatus.Flags[22] = true;
            }
        }
        else
        {

            _enemyStatus.Flags[22] = true;
        }

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickDisablePunch1Action(Tree sender)
    {
        // Clears the arm flag set by TickUsePunch1Action, so TickIsUsePunch1Action fails until
        // punch 1 is armed again.
        _enemyStatus.Flags[22] = false;

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickIsUsePunch1Action(Tree sender)
    {
        // Reports whether punch 1 is armed without consuming the flag; in this class only
        // TickDisablePunch1Action and TickSetIsInAttackAction clear it.
        if (_enemyStatus.Flags[22])
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickIsPunched1Action(Tree sender)
    {

        // Flags[19] is consumed on read: a set flag is cleared and gives Success once, so one hit
        // is reported to the tree a single time and the next tick fails until the flag is set
        // again.
        if (_enemyStatus.Flags[19])
        {
            _enemyStatus.Flags[19] = false;
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }

    /***************************************************************************************/
    public BehaveResult TickUsePunch2Action(Tree sender)
    {
        // For Veltetra, punch 2 needs Flags[27] and must not be blocked by Flags[39] (the
        // after-charge-stun flag, as the comments in TickFollowAction name it). Other types always
        // arm it.
        if (_enemyStatus.EnemyType == EnemyTypeID.veltetra)
        {
            if (_enemyStatus.Flags[27])
            {
                if (!_enemyStatus.Flags[39])
                {
                    _enemyStatus.Flags[23] = true;
                }
            }
        }
        else
        {
            _enemyStatus.Flags[23] = true;
        }

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickDisablePunch2Action(Tree sender)
    {
        // Counterpart of TickUsePunch2Action: clearing Flags[23] makes TickIsUsePunch2Action fail.
        _enemyStatus.Flags[23] = false;

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickIsUsePunch2Action(Tree sender)
    {
        // Reads the punch 2 arm flag without clearing it.
        if (_enemyStatus.Flags[23])
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickIsPunched2Action(Tree sender)
    {

        // Same consume-on-read pattern as TickIsPunched1Action, here on Flags[20].
        if (_enemyStatus.Flags[20])
        {
            _enemyStatus.Flags[20] = false;
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickUsePunch3Action(Tree sender)
    {
        // For Veltetra, punch 3 needs Flags[28]. Other types always arm it.
        if (_enemyStatus.EnemyType == EnemyTypeID.veltetra)
        {
            if (_enemyStatus.Flags[28])
            {
                _enemyStatus.Flags[24] = true;
            }
        }
        else
        {
            _enemyStatus.Flags[24] = true;
        }
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickDisablePunch3Action(Tree sender)
    {

        // Clears the punch 3 arm flag Flags[24] for every enemy type.
        _enemyStatus.Flags[24] = false;

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickIsUsePunch3Action(Tree sender)
    {
        // Reads Flags[24] without clearing it.
        if (_enemyStatus.Flags[24])
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickIsPunched3Action(Tree sender)
    {
        // Consume-on-read on Flags[21], matching the punch 1 and punch 2 checks.
        if (_enemyStatus.Flags[21])
        {
            _enemyStatus.Flags[21] = false;
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }

    /***************************************************************************************/
    public BehaveResult TickIsPlayerDeadAction(Tree sender)
    {
        // On a reported death the flag is reset and the player detached in the same tick, so this
        // succeeds once per death and fails on later ticks until GetIsPlayerDead is true again.
        if (_enemyStatus.GetIsPlayerDead())
        {

            _enemyStatus.ResetIsPlayerDead();
            _enemyStatus.DeatachPlayer();

            return BehaveResult.Success;
        }

        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    public BehaveResult TickResetAction(Tree sender)
    {
        // The whole reset is delegated to EnemyStatus.Reset; this always succeeds.
        _enemyStatus.Reset();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickIsAtGrabRangeAction(Tree sender)
    {
        // Flags[32] also forms half of TickShakeOffAction's first condition and is one of the two
        // ways TickCanThrowOffAction succeeds.
        if (_enemyStatus.Flags[32] == true)
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickIsGrabedAction(Tree sender)
    {
        // In this class Flags[4] is only read, here and in TickShakeOffAction, never written.
        if (_enemyStatus.Flags[4] == true)
        {
            // Only Jude and Rebeca send the grabbed event, even though the header also names
            // Veltetra. Veltetra still gets the stab-range flag and the grab animation.
            if (_enemyStatus.EnemyType == EnemyTypeID.jude || _enemyStatus.EnemyType == EnemyTypeID.rebeca)
            {
                _enemyStatus.SendGrabedEvent(true);
            }
            // Setting Flags[31] is what later lets TickIsAtStabRangeAction succeed.
            _enemyStatus.Flags[31] = true; //IsAtStabRange

            if (_enemyStatus.EnemyType == EnemyTypeID.rebeca)
            {
                // Rebeca's current animation is stopped before the grab animation starts; other
                // types start it directly.
                _enemyStatus.StopAnimation();
            }
            _enemyStatus.StartGrabAnimation();
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickShakeOffAction(Tree sender)
    {
        // Shakes off in two cases: at grab range and grabbed (Flags[32] and Flags[4]), or stuck on
        // with Flags[50] clear, the same test TickIsStuckOnAction uses; Success is returned
        // whether or not a shake-off started.
        if ((_enemyStatus.Flags[32] == true
            && _enemyStatus.Flags[4] == true)
            ||
            (_enemyStatus.Flags[40] == true
            && _enemyStatus.Flags[50] == false))
        {
            _enemyStatus.StartShakeOff();
        }
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickIsAtStabRangeAction(Tree sender)
    {
        // Reads Flags[31], which TickIsGrabedAction sets; no handler in this class clears it.
        if (_enemyStatus.Flags[31] == true)
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra, Jude and Synelia
    public BehaveResult TickIsStabedAction(Tree sender)
    {
        // Reads Flags[5]; TickResetStabedAction is the handler here that clears it.
        if (_enemyStatus.Flags[5] == true)
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickReelInPainAction(Tree sender)
    {

        // Always succeeds with no side effect, so as a tree node it only lets its sequence
        // continue.
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickRecoverAction(Tree sender)
    {

        // Same as TickReelInPainAction: an unconditional Success with no side effect.
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra, Jude and Synelia
    public BehaveResult TickStunAction(Tree sender)
    {
        // The stun animation is started before the stun state itself; both steps are delegated to
        // EnemyStatus.
        _enemyStatus.StartStunAnimation();
        _enemyStatus.StartStun();


        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra, Jude and Synelia
    public BehaveResult TickIsStunnedAction(Tree sender)
    {
        // Tests Flags[9], the same flag TickTakeDamageAction clears, so taking damage makes this
        // check fail until the flag is set again.
        if (_enemyStatus.Flags[9] == true)
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra, Jude and Synelia
    public BehaveResult TickUnStunAction(Tree sender)
    {
        // Always succeeds; how the stun is undone is left to EnemyStatus.UnStun.
        _enemyStatus.UnStun();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra, Jude and Synelia
    public BehaveResult TickPunch1Action(Tree sender)
    {

        // Performs the attack without checking the arm flag Flags[22]; the gating lives in
        // TickUsePunch1Action and TickIsUsePunch1Action.
        _enemyStatus.Punch1();

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra, Jude and Synelia
    public BehaveResult TickPunch2Action(Tree sender)
    {

        // Performs punch 2 without reading Flags[23]; this always succeeds.
        _enemyStatus.Punch2();

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Jude
    public BehaveResult TickPunch3Action(Tree sender)
    {

        // Performs punch 3 without reading Flags[24]; this always succeeds.
        _enemyStatus.Punch3();


        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickTakeDamageAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
    {
        // Flags[9] is cleared before any damage is applied, which makes TickIsStunnedAction fail
        // afterwards.
        _enemyStatus.Flags[9] = false; //IsTakenDamage

        // The hit count is floatParameter cast to int, which truncates toward zero: 2.9 gives two
        // hits, while 0.5 or any negative value gives none.
        for (int a = 0; a < (int)floatParameter; a++)
        {
            // stringParameter picks the body part for every hit; any other text, and null, falls
            // through to plain TakeDamage.
            switch (stringParameter)
            {
                case "back":
                    _enemyStatus.TakePartDamage(EnemyBodyPart.back);
                    break;
                case "neck":
                    _enemyStatus.TakePartDamage(EnemyBodyPart.neck);
                    break;
                case "front":
                    _enemyStatus.TakePartDamage(EnemyBodyPart.front);
                    break;
                default:
                    _enemyStatus.TakeDamage();
                    break;
            }
        }

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra and Jude
    // Synelia kills itself when the damage collider hits the player with action "die"
    public BehaveResult TickIsDeadAction(Tree sender)
    {
        // Only reports the state; the dying itself is done by TickDieAction.
        if (_enemyStatus.IsDead())
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickDieAction(Tree sender)
    {
        // Order: the die animation starts, ClimbOff runs (the same call TickClimbOffAction makes),
        // then Die.
        _enemyStatus.StartDieAnimation();
        _enemyStatus.ClimbOff();
        _enemyStatus.Die();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra, Jude and Synelia
    public BehaveResult TickRandomWalkAction(Tree sender)
    {
        // Turns random walking on; TickIdleAction and TickMoveToDestinationAction are the handlers
        // that turn it off.
        _enemyStatus.SetRandomWalk(true);
        _enemyStatus.StartWalkAnimation();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickIsPlayerFacingAction(Tree sender)
    {
        // A successful check latches Flags[25], so TickHasBeenSeenAction keeps succeeding
        // afterwards, even once this check fails.
        if (_enemyStatus.IsPlayerRotated())
        {
            _enemyStatus.Flags[25] = true; //HasBeenSeen
            return BehaveResult.Success;
        }

        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickRotatePlayerAction(Tree sender)
    {
        // Only raises Flags[36] and succeeds; nothing in this class clears it.
        _enemyStatus.Flags[36] = true;
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickLockPlayerControlsAction(Tree sender)
    {
        // Always succeeds; pairs with TickUnlockPlayerControlsAction.
        _enemyStatus.LockPlayerControls();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickUnlockPlayerControlsAction(Tree sender)
    {
        // Always succeeds; the counterpart of TickLockPlayerControlsAction.
        _enemyStatus.UnlockPlayerControls();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra, Jude and Rebeca
    public BehaveResult TickFollowAction(Tree sender)
    {
        // Veltetra only resumes moving and rotating when Flags[13], Flags[12] and the
        // after-charge-stun flag are all clear, so a charge in progress is not interrupted. Rebeca
        // resumes with no such check. Other types skip this block and only reach the
        // walk-animation check below.
        if (_enemyStatus.EnemyType == EnemyTypeID.veltetra)
        {
            if (!_enemyStatus.Flags[13]
                && !_enemyStatus.Flags[12]
                && !_enemyStatus.Flags[39] //if he is not after charge stun
                )
            {
                _enemyStatus.Flags[6] = true; //Move
                _enemyStatus.Flags[16] = true; //Rotate
                _enemyStatus.SetIsInChargeAttack(false);
                _enemyStatus.SetFixedDirection(false);
                _enemyStatus.SetChargeInit(false);
            }
        }
        else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca)
        {

            _enemyStatus.Flags[6] = true; //Move
            _enemyStatus.Flags[16] = true; //Rotate
            _enemyStatus.SetIsInChargeAttack(false);
            _enemyStatus.SetFixedDirection(false);
            _enemyStatus.SetChargeInit(false);
        }

        //we cannot stop the walk animation when we walk to the bog door
        if (!_enemyStatus.GetIsInCharge()
            && !_enemyStatus.Flags[39] //if he is not after charge stun
            && !_enemyStatus.Flags[47] //is preparing to climb
            && !_enemyStatus.Flags[13] //if he is not preparing to charge
            && !_enemyStatus.IsDead())

        {
            // The walk animation restarts only when not charging, not in after-charge stun
            // (Flags[39]), with Flags[47] clear (the latch set by TickPrepareToPunchAction), with
            // no charge being prepared, and while alive.
            _enemyStatus.StartWalkAnimation();
        }



        // Succeeds for every type, even when nothing changed.
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra
    public BehaveResult TickCanThrowOffAction(Tree sender)
    {
        // Flags[15] is consumed whatever the outcome: once set it is cleared, Flags[52] is cleared
        // and the push animation starts, even if the method then returns Failure.
        if (_enemyStatus.Flags[15] == true)
        {
            _enemyStatus.Flags[15] = false; //reset dictrigger
            _enemyStatus.Flags[52] = false; //reset isDied
            _enemyStatus.StartPushAnimation();
            // After the push, Success needs grab range Flags[32] or Flags[53]; otherwise the push
            // still plays but the tree sees Failure.
            if (_enemyStatus.Flags[32] == true
                || _enemyStatus.Flags[53] == true) //thrown off frome behind
            {
                return BehaveResult.Success;
            }
            else
            {
                return BehaveResult.Failure;
            }
        }

        // With Flags[15] clear nothing changes and the result is Failure.
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Veltetra
    public BehaveResult TickUnChargeAction(Tree sender)
    {
        // Clearing both Flags[12] and Flags[13] lets TickPrepareToChargeAction latch anew, and
        // lets TickFollowAction resume Veltetra's movement once Flags[39] is also clear.
        _enemyStatus.SetIsInChargeAttack(false);
        _enemyStatus.Flags[16] = true; //turn on rotation for recover
        _enemyStatus.Flags[12] = false; //signal ready to charge
        _enemyStatus.Flags[13] = false; //signal that Veltetra is preparing to charge
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra and Rebeca
    public BehaveResult TickFixedDirectionChargeAction(Tree sender)
    {
        // Locks the current heading, marks the charge and disables rotation; TickIdleAction and
        // TickFollowAction undo all three.
        _enemyStatus.SetFixedDirection(true);
        _enemyStatus.SetIsInChargeAttack(true);
        _enemyStatus.Flags[16] = false; //no rotation

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra
    public BehaveResult TickIsAtRangeAction(Tree sender)
    {
        // Succeeds only while Flags[10] is set.
        if (_enemyStatus.Flags[10] == true)
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra
    public BehaveResult TickIsPreparedToChargeAction(Tree sender)
    {
        // Once Flags[12] reports the charge ready, movement is switched back on and
        // StartChargeAnimation is called again on every tick the flag stays set.
        if (_enemyStatus.Flags[12] == true)
        {
            _enemyStatus.Flags[6] = true;
            _enemyStatus.StartChargeAnimation();
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra
    public BehaveResult TickPrepareToChargeAction(Tree sender)
    {
        // Flags[13] works as a latch: only the first tick of a preparation stops motion and calls
        // PrepareToCharge, and later ticks just succeed until TickUnChargeAction clears it.
        if (!_enemyStatus.Flags[13]) //when the tree start _enemyStatus.Flags[13] becames true because TickPrepareToChargeAction occours and the tree start on that action
        {
            _enemyStatus.Flags[13] = true; //signal that Veltetra is preparing to charge

            _enemyStatus.Flags[6] = false; //stop moving
            _enemyStatus.Flags[16] = false; //stop rotating
            _enemyStatus.PrepareToCharge();
            _enemyStatus.StartPrepareToChargeAnimation();
        }
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra
    public BehaveResult TickIsPreparingToChargeAction(Tree sender)
    {
        // True in the window between latching the preparation (Flags[13]) and the charge becoming
        // ready (Flags[12]); both ready and not preparing give Failure.
        if (_enemyStatus.Flags[13] == true && _enemyStatus.Flags[12] == false)
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra and Rebeca
    public BehaveResult TickAnyCollisionCargeStopAction(Tree sender)
    {
        // Only raises Flags[18]; no handler in this class clears it.
        _enemyStatus.Flags[18] = true; //Charge Stop

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Jude
    public BehaveResult TickIsPunch2CoolDownOffAction(Tree sender)
    {
        // Reads Flags[27], the same flag Veltetra needs before punch 2 can be armed.
        if (_enemyStatus.Flags[27] == true) //punch2 ready
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Synelia
    public BehaveResult TickIsStunCoolDownOffAction(Tree sender)
    {
        // Reads Flags[29] without clearing it.
        if (_enemyStatus.Flags[29] == true) //stun ready
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Jude and Rebeca
    public BehaveResult TickIsAtAttackRangeAction(Tree sender)
    {
        // Range is decided entirely by EnemyStatus.IsAtAttackRange.
        if (_enemyStatus.IsAtAttackRange())
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra and Rebeca
    public BehaveResult TickIsEnemyFacingAction(Tree sender)
    {
        // Veltetra also needs the player to be reachable, not behind the enemies. Rebeca only needs
        // to be facing the player. Any other type always fails.
        if (_enemyStatus.EnemyType == EnemyTypeID.veltetra)
        {
            // IsEnemyRotated is passed false for both Veltetra and Rebeca; only the reachability
            // check differs.
            if (_enemyStatus.IsPlayerReachable() //check if the player is not behind the enemies
                && _enemyStatus.IsEnemyRotated(false))
            {
                return BehaveResult.Success;
            }
            else
            {
                return BehaveResult.Failure;
            }
        }
        else if (_enemyStatus.EnemyType == EnemyTypeID.rebeca)
        {
            if (_enemyStatus.IsEnemyRotated(false))
            {
                return BehaveResult.Success;
            }
            else
            {
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Jude

    public BehaveResult TickOnPunchAction(Tree sender)
    {
        // Raises Flags[38] and succeeds; this class never clears it.
        _enemyStatus.Flags[38] = true;
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickIsAterChargeStunAction(Tree sender)
    {
        // Reads Flags[39], which also blocks Veltetra's punch 2 arming and its movement resume in
        // TickFollowAction.
        if (_enemyStatus.Flags[39])
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickIsStuckOnAction(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data)
    {

        // Same stuck-on test as the second case of TickShakeOffAction; on Success the jumped-on
        // event is sent and stab counting starts with this node's string and float parameters
        // before the grab animation.
        if (_enemyStatus.Flags[40] == true
            && _enemyStatus.Flags[50] == false)
        {
            _enemyStatus.SendJumpedOnEvent(true);
            _enemyStatus.StratStabCount(true, stringParameter, floatParameter);
            _enemyStatus.StartGrabAnimation();
            return BehaveResult.Success;
        }

        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickIncrementStabedAction(Tree sender)
    {


        // The stab delay is stopped on every tick, while the shake-off is reset only while
        // Flags[50] is clear, the flag that also gates the stuck-on test.
        _enemyStatus.StopStabDelay();

        if (_enemyStatus.Flags[50] == false)
        {
            _enemyStatus.ResetShakeOff();
        }



        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickStabed3TimesAction(Tree sender)
    {
        // GetStabCount() > TakeDamageAfterTimesHit - 1 means the count has reached the threshold:
        // with a threshold of 3, counts 0 to 2 fail and 3 or more succeed.
        if (_enemyStatus.GetStabCount() > _enemyStatus.TakeDamageAfterTimesHit - 1)
        {

            // Stabed3TimesThrown picks the damage animation: 0 plays Damage1, 1 plays Damage2, and
            // any other value plays none but still succeeds.
            if (_enemyStatus.Stabed3TimesThrown == 0)
            {
                _enemyStatus.StartDamage1Animation();
            }
            else if (_enemyStatus.Stabed3TimesThrown == 1)
            {
                _enemyStatus.StartDamage2Animation();
            }

            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Jude
    // synelia does not use charge
    // veltetra and jude use this function at idle event
    public BehaveResult TickDisableChargeAction(Tree sender)
    {
        // Shutting the charge down is left to EnemyStatus.DisableCharge; this always succeeds.
        _enemyStatus.DisableCharge();

        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Jude
    public BehaveResult TickTrueAction(Tree sender)
    {
        // Unconditional Success, usable as a node that never fails.
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Rebeca and Veltetra
    public BehaveResult TickIsInChargeAttackAction(Tree sender)
    {
        // Counts the whole charge as in progress: preparing (Flags[13]), ready (Flags[12]) or
        // charging; only all three clear gives Failure.
        if (_enemyStatus.GetIsInCharge()
            || _enemyStatus.Flags[13]
            || _enemyStatus.Flags[12])
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickIsIn3StabStunAction(Tree sender)
    {
        // Reads Flags[48]; no handler in this class writes it.
        if (_enemyStatus.Flags[48])
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickResetStabedAction(Tree sender)
    {
        // Clears Flags[5], so TickIsStabedAction fails until a new stab sets it.
        _enemyStatus.Flags[5] = false; //isStabed
        return BehaveResult.Success;
    }

    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickIsInChargeRangeAction(Tree sender)
    {
        // The charge-range test is done entirely by EnemyStatus.IsInChargeRange.
        if (_enemyStatus.IsInChargeRange())
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }

    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickPunchOnlyAction(Tree sender)
    {
        // Stops stab counting with an empty label and zero, resets the count to zero, detaches the
        // player, then punches; TickClimbOffAction does the same reset but calls ClimbOff instead.
        _enemyStatus.StratStabCount(false, string.Empty, 0);
        _enemyStatus.SetStabCount(0);
        _enemyStatus.DeatachPlayer();
        _enemyStatus.PunchOnly();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickClimbOffAction(Tree sender)
    {
        _enemyStatus.StratStabCount(false, string.Empty, 0);
        _enemyStatus.SetStabCount(0);
        _enemyStatus.ClimbOff();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickFlapAction(Tree sender)
    {
        // Always succeeds with no side effect.
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickIsHeadOnAction(Tree sender)
    {
        // Succeeds only while Flags[2] is set.
        if (_enemyStatus.Flags[2])
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickHeadOffAction(Tree sender)
    {
        // Always succeeds with no side effect.
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickIsDoorLockedAction(Tree sender)
    {
        // Door state is owned by EnemyStatus; the door handlers here only query it or unlock it.
        if (_enemyStatus.IsDoorLocked())
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickIsPlayerGrabingDoorAction(Tree sender)
    {
        if (_enemyStatus.IsPlayerGrabbingDoor())
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Rebeca
    public BehaveResult TickUnlockDoorAction(Tree sender)
    {
        // Always succeeds, whatever UnLockDoor does.
        _enemyStatus.UnLockDoor();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra
    public BehaveResult TickSpawnBehindAction(Tree sender)
    {
        // Repositioning is done by EnemyStatus.SpawnAtPositionBehind; this always succeeds.
        _enemyStatus.SpawnAtPositionBehind();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra dice
    public BehaveResult TickSetIsInAttackAction(Tree sender)
    {
        // Entering the attack raises Flags[37], which TickIsInAttackAction reads, and disarms all
        // three punches (Flags[22], Flags[23], Flags[24]) plus Flags[33] in one step.
        _enemyStatus.Flags[37] = true;
        _enemyStatus.Flags[22] = false;
        _enemyStatus.Flags[23] = false;
        _enemyStatus.Flags[24] = false;
        _enemyStatus.Flags[33] = false;
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    // Veltetra dice
    public BehaveResult TickIsInAttackAction(Tree sender)
    {
        if (_enemyStatus.Flags[37])
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    // Veltetra
    public BehaveResult TickIsSpawnTriggerEnteredAction(Tree sender)
    {
        // Succeeds only while Flags[11] is set.
        if (_enemyStatus.Flags[11] == true)
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    // Veltetra and Jude
    public BehaveResult TickSpawnAction(Tree sender)
    {
        // Spawn runs only while Flags[14] is clear; when it is set this still succeeds without
        // spawning.
        if (!_enemyStatus.Flags[14])
        {
            _enemyStatus.Spawn();
        }
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickHasBeenSeenAction(Tree sender)
    {
        // Either the Flags[25] latched by TickIsPlayerFacingAction or a current field-of-vision
        // check succeeds; the vision branch does not latch the flag, so it has to pass again on
        // each later tick.
        if (_enemyStatus.Flags[25])
        {
            return BehaveResult.Success;
        }
        else if (_enemyStatus.InPlayerFieldOfvision())
        {
            return BehaveResult.Success;
        }

        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    public BehaveResult TickIsTurnTriggerEnteredAction(Tree sender)
    {
        // Succeeds only while Flags[43] is set.
        if (_enemyStatus.Flags[43])
        {
            return BehaveResult.Success;
        }

        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    public BehaveResult TickDestroyTurnTriggerAction(Tree sender)
    {
        // Always succeeds once DestroyTurnTrigger has been called.
        _enemyStatus.DestroyTurnTrigger();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickIsAgressiveAction(Tree sender)
    {
        if (_enemyStatus.Flags[44])
        {
            return BehaveResult.Success;
        }
        else
        {
            // A failed aggression check also starts the idle animation, so this query has a side
            // effect on its Failure path.
            _enemyStatus.StartIdleAnimation();
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickIsInMeleeRangeAction(Tree sender)
    {
        if (_enemyStatus.Flags[45])
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickIsPreparedToPunchAction(Tree sender)
    {
        // Punch counterpart of TickIsPreparedToChargeAction: the ready flag Flags[46] turns
        // movement back on, with no animation call.
        if (_enemyStatus.Flags[46] == true)
        {
            _enemyStatus.Flags[6] = true;
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickPrepareToPunchAction(Tree sender)
    {
        // Flags[47] latches the punch preparation as Flags[13] does for the charge: only the first
        // tick stops motion and starts the preparation, and no handler in this class clears
        // Flags[47].
        if (!_enemyStatus.Flags[47])
        {
            _enemyStatus.Flags[47] = true;

            _enemyStatus.Flags[6] = false; //stop moving
            _enemyStatus.Flags[16] = false; //stop rotating
            _enemyStatus.PrepareToPunch();
            _enemyStatus.StartPrepareToPunchAnimation();
        }
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickIsPreparingToPunchAction(Tree sender)
    {
        // True while the preparation is latched and Flags[46] is not yet set.
        if (_enemyStatus.Flags[47] == true && _enemyStatus.Flags[46] == false)
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickIsInPunchAction(Tree sender)
    {
        // Succeeds during both preparation and readiness, like TickIsInChargeAttackAction but
        // without a charging check.
        if (_enemyStatus.Flags[47] == true || _enemyStatus.Flags[46] == true)
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickIsInPunchRangeAction(Tree sender)
    {
        if (_enemyStatus.IsInPunchRange())
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickThrowBackAction(Tree sender)
    {
        // Always succeeds once StartThrowBack has been called.
        _enemyStatus.StartThrowBack();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickMoveToDestinationAction(Tree sender)
    {
        // Random walk is switched off before the destination move is started, and the walk
        // animation is started after both.
        _enemyStatus.SetRandomWalk(false);
        _enemyStatus.MoveToDestination();
        _enemyStatus.StartWalkAnimation();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickIsAtDestinationAction(Tree sender)
    {
        if (_enemyStatus.IsAtDestination())
        {
            // Arrival stops movement, raises Flags[49] (read by TickIsOnOtherSideAction) and calls
            // CanNotPassWall, the same call TickNoPassWallAction makes.
            _enemyStatus.Flags[6] = false; //stop moving
            _enemyStatus.Flags[49] = true;
            _enemyStatus.CanNotPassWall();
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickGrabPlayerAction(Tree sender)
    {
        // Always succeeds; TickReleasePlayerAction is the counterpart.
        _enemyStatus.GrabPlayer();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickReleasePlayerAction(Tree sender)
    {
        _enemyStatus.ReleasePlayer();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickIsAttachedAction(Tree sender)
    {
        // Succeeds only while Flags[51] is set.
        if (_enemyStatus.Flags[51])
        {
            return BehaveResult.Success;
        }
        else
        {
            return BehaveResult.Failure;
        }
    }
    /***************************************************************************************/
    public BehaveResult TickIsOnOtherSideAction(Tree sender)
    {
        // Reads Flags[49], which TickIsAtDestinationAction raises on arrival.
        if (_enemyStatus.Flags[49])
        {
            return BehaveResult.Success;
        }
        return BehaveResult.Failure;
    }
    /***************************************************************************************/
    public BehaveResult TickCanPassWallAction(Tree sender)
    {
        // Counterpart of TickNoPassWallAction; both always succeed.
        _enemyStatus.CanPassWall();
        return BehaveResult.Success;
    }
    /***************************************************************************************/
    public BehaveResult TickNoPassWallAction(Tree sender)
    {
        _enemyStatus.CanNotPassWall();
        return BehaveResult.Success;
    }

}
