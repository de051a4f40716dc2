/*
 * Stores a caller-supplied ResetForwardProperty delegate in the field that matches a numeric id,
 * overriding SetResetForward from Behave.Runtime.Tree. Each recognised id writes one ARFP field
 * and, when the delegate is non-null, nulls the two sibling fields (ARF and ARFS) for the same
 * action. After a non-null registration, that ARFP field is the only one of the three left set. A
 * null delegate clears the ARFP field alone and leaves the siblings as they were. Every recognised
 * id logs a debug line, and any other id falls to the default branch, which logs an error and
 * changes no field.
 */
using Behave.Runtime;

/// <summary>
/// Partial of the shadow Behaviour Tree class which holds all delegate references as variables.
/// </summary>
public partial class BTBehaviourLibraryC0T1 : Behave.Runtime.Tree
{
    /// <summary>
    /// Success or failure shows only in the log, since nothing is returned. A second call with the
    /// same id replaces the first delegate by plain assignment. For example, calling with id 2 and
    /// a delegate, then with id 2 and null, leaves ARFPIsStunned, ARFIsStunned and ARFSIsStunned
    /// all null, because the first call already cleared the siblings.
    /// </summary>
    public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset)
    {
        // The recognised ids are not contiguous, so the switch must list each one explicitly, and
        // an id with no case reaches the default branch rather than a neighbouring action.
        switch(id)
        {

            // Every case follows the same three steps: assign the ARFP field unconditionally,
            // clear the two siblings only when reset is non-null, then log. Guarding the clears
            // keeps a null call from wiping an ARF or ARFS delegate that another registration path
            // set earlier.
            case 2:
                ARFPIsStunned = reset;
                // Both clears repeat the same null test, so they always happen together. Assigning
                // ARFPIsStunned first or last makes no difference, because the clears touch
                // different fields.
                if (reset != null) ARFIsStunned = null;
                if (reset != null) ARFSIsStunned = null;
                // The debug message is written even when reset is null, so "Registered" also
                // appears when the call only cleared the slot.
                Resources.Log("Debug: Registered reset forward for action 'IsStunned'.");
                break;

            // Id 4 has no case between 3 and 5, so a call with 4 lands in the default branch and
            // its delegate is dropped.
            case 3:
                ARFPIdle = reset;
                if (reset != null) ARFIdle = null;
                if (reset != null) ARFSIdle = null;
                Resources.Log("Debug: Registered reset forward for action 'Idle'.");
                break;

            case 5:
                ARFPStun = reset;
                if (reset != null) ARFStun = null;
                if (reset != null) ARFSStun = null;
                Resources.Log("Debug: Registered reset forward for action 'Stun'.");
                break;

            // Ids 5, 6 and 7 are consecutive, but the next case after 7 is 11, so ids 8, 9 and 10
            // reach the default branch.
            case 6:
                ARFPIsPlayerDead = reset;
                if (reset != null) ARFIsPlayerDead = null;
                if (reset != null) ARFSIsPlayerDead = null;
                Resources.Log("Debug: Registered reset forward for action 'IsPlayerDead'.");
                break;

            case 7:
                // The action named Reset gets its own slot like any other action; assigning
                // ARFPReset affects only its own field and the two Reset siblings.
                ARFPReset = reset;
                if (reset != null) ARFReset = null;
                if (reset != null) ARFSReset = null;
                Resources.Log("Debug: Registered reset forward for action 'Reset'.");
                break;

            case 11:
                ARFPShakeOff = reset;
                if (reset != null) ARFShakeOff = null;
                if (reset != null) ARFSShakeOff = null;
                Resources.Log("Debug: Registered reset forward for action 'ShakeOff'.");
                break;

            case 12:
                ARFPUnStun = reset;
                if (reset != null) ARFUnStun = null;
                if (reset != null) ARFSUnStun = null;
                Resources.Log("Debug: Registered reset forward for action 'UnStun'.");
                break;

            case 13:
                ARFPIsAtStabRange = reset;
                if (reset != null) ARFIsAtStabRange = null;
                if (reset != null) ARFSIsAtStabRange = null;
                Resources.Log("Debug: Registered reset forward for action 'IsAtStabRange'.");
                break;

            case 14:
                ARFPIsStabed = reset;
                if (reset != null) ARFIsStabed = null;
                if (reset != null) ARFSIsStabed = null;
                Resources.Log("Debug: Registered reset forward for action 'IsStabed'.");
                break;

            // Ids 15 to 18 have no case after 14, so this case for 19 is the next one the switch
            // can match.
            case 19:
                ARFPLockPlayerControls = reset;
                if (reset != null) ARFLockPlayerControls = null;
                if (reset != null) ARFSLockPlayerControls = null;
                Resources.Log("Debug: Registered reset forward for action 'LockPlayerControls'.");
                break;

            // Id 20 is skipped before 21, and 22 before 23, so the runs here are single ids.
            case 21:
                ARFPIsPlayerFacing = reset;
                if (reset != null) ARFIsPlayerFacing = null;
                if (reset != null) ARFSIsPlayerFacing = null;
                Resources.Log("Debug: Registered reset forward for action 'IsPlayerFacing'.");
                break;

            case 23:
                ARFPRotatePlayer = reset;
                if (reset != null) ARFRotatePlayer = null;
                if (reset != null) ARFSRotatePlayer = null;
                Resources.Log("Debug: Registered reset forward for action 'RotatePlayer'.");
                break;

            case 24:
                ARFPUnlockPlayerControls = reset;
                if (reset != null) ARFUnlockPlayerControls = null;
                if (reset != null) ARFSUnlockPlayerControls = null;
                Resources.Log("Debug: Registered reset forward for action 'UnlockPlayerControls'.");
                break;

            // Ids 25 and 26 have no case, and from 27 onward every id through 53 has one, so this
            // is the last gap in the table.
            case 27:
                ARFPCanThrowOff = reset;
                if (reset != null) ARFCanThrowOff = null;
                if (reset != null) ARFSCanThrowOff = null;
                Resources.Log("Debug: Registered reset forward for action 'CanThrowOff'.");
                break;

            // Punch1 and UsePunch2 (case 40) are separate ids with separate ARFP, ARF and ARFS
            // fields, so registering one does not clear the other.
            case 28:
                ARFPPunch1 = reset;
                if (reset != null) ARFPunch1 = null;
                if (reset != null) ARFSPunch1 = null;
                Resources.Log("Debug: Registered reset forward for action 'Punch1'.");
                break;

            case 29:
                ARFPSpawn = reset;
                if (reset != null) ARFSpawn = null;
                if (reset != null) ARFSSpawn = null;
                Resources.Log("Debug: Registered reset forward for action 'Spawn'.");
                break;

            case 30:
                ARFPIsSpawnTriggerEntered = reset;
                if (reset != null) ARFIsSpawnTriggerEntered = null;
                if (reset != null) ARFSIsSpawnTriggerEntered = null;
                Resources.Log("Debug: Registered reset forward for action 'IsSpawnTriggerEntered'.");
                break;

            case 31:
                ARFPIsDead = reset;
                if (reset != null) ARFIsDead = null;
                if (reset != null) ARFSIsDead = null;
                Resources.Log("Debug: Registered reset forward for action 'IsDead'.");
                break;

            case 32:
                ARFPDie = reset;
                if (reset != null) ARFDie = null;
                if (reset != null) ARFSDie = null;
                Resources.Log("Debug: Registered reset forward for action 'Die'.");
                break;

            // Case 33 follows the same pattern; registering a non-null delegate here nulls
            // ARFFollow and ARFSFollow before the debug line is written.
            case 33:
                ARFPFollow = reset;
                if (reset != null) ARFFollow = null;
                if (reset != null) ARFSFollow = null;
                Resources.Log("Debug: Registered reset forward for action 'Follow'.");
                break;

            case 34:
                ARFPIsPunch2CoolDownOff = reset;
                if (reset != null) ARFIsPunch2CoolDownOff = null;
                if (reset != null) ARFSIsPunch2CoolDownOff = null;
                Resources.Log("Debug: Registered reset forward for action 'IsPunch2CoolDownOff'.");
                break;

            case 35:
                ARFPHasBeenSeen = reset;
                if (reset != null) ARFHasBeenSeen = null;
                if (reset != null) ARFSHasBeenSeen = null;
                Resources.Log("Debug: Registered reset forward for action 'HasBeenSeen'.");
                break;

            case 36:
                ARFPIsEnemyFacing = reset;
                if (reset != null) ARFIsEnemyFacing = null;
                if (reset != null) ARFSIsEnemyFacing = null;
                Resources.Log("Debug: Registered reset forward for action 'IsEnemyFacing'.");
                break;

            case 37:
                ARFPPrepareToCharge = reset;
                if (reset != null) ARFPrepareToCharge = null;
                if (reset != null) ARFSPrepareToCharge = null;
                Resources.Log("Debug: Registered reset forward for action 'PrepareToCharge'.");
                break;

            case 38:
                ARFPIsPreparedToCharge = reset;
                if (reset != null) ARFIsPreparedToCharge = null;
                if (reset != null) ARFSIsPreparedToCharge = null;
                Resources.Log("Debug: Registered reset forward for action 'IsPreparedToCharge'.");
                break;

            // The action name in the field and in the log string is spelled AnyCollisionCargeStop,
            // and any code that looks the action up by name must use the same spelling.
            case 39:
                ARFPAnyCollisionCargeStop = reset;
                if (reset != null) ARFAnyCollisionCargeStop = null;
                if (reset != null) ARFSAnyCollisionCargeStop = null;
                Resources.Log("Debug: Registered reset forward for action 'AnyCollisionCargeStop'.");
                break;

            case 40:
                ARFPUsePunch2 = reset;
                if (reset != null) ARFUsePunch2 = null;
                if (reset != null) ARFSUsePunch2 = null;
                Resources.Log("Debug: Registered reset forward for action 'UsePunch2'.");
                break;

            case 41:
                ARFPOnPunch = reset;
                if (reset != null) ARFOnPunch = null;
                if (reset != null) ARFSOnPunch = null;
                Resources.Log("Debug: Registered reset forward for action 'OnPunch'.");
                break;

            case 42:
                ARFPIsPreparingToCharge = reset;
                if (reset != null) ARFIsPreparingToCharge = null;
                if (reset != null) ARFSIsPreparingToCharge = null;
                Resources.Log("Debug: Registered reset forward for action 'IsPreparingToCharge'.");
                break;

            case 43:
                ARFPIsStuckOn = reset;
                if (reset != null) ARFIsStuckOn = null;
                if (reset != null) ARFSIsStuckOn = null;
                Resources.Log("Debug: Registered reset forward for action 'IsStuckOn'.");
                break;

            // Likewise, the field suffix and the logged name for id 44 are spelled
            // IsAterChargeStun, matching each other.
            case 44:
                ARFPIsAterChargeStun = reset;
                if (reset != null) ARFIsAterChargeStun = null;
                if (reset != null) ARFSIsAterChargeStun = null;
                Resources.Log("Debug: Registered reset forward for action 'IsAterChargeStun'.");
                break;

            case 45:
                ARFPIncrementStabed = reset;
                if (reset != null) ARFIncrementStabed = null;
                if (reset != null) ARFSIncrementStabed = null;
                Resources.Log("Debug: Registered reset forward for action 'IncrementStabed'.");
                break;

            case 46:
                ARFPClimbOff = reset;
                if (reset != null) ARFClimbOff = null;
                if (reset != null) ARFSClimbOff = null;
                Resources.Log("Debug: Registered reset forward for action 'ClimbOff'.");
                break;

            case 47:
                ARFPIsTurnTriggerEntered = reset;
                if (reset != null) ARFIsTurnTriggerEntered = null;
                if (reset != null) ARFSIsTurnTriggerEntered = null;
                Resources.Log("Debug: Registered reset forward for action 'IsTurnTriggerEntered'.");
                break;

            case 48:
                ARFPDestroyTurnTrigger = reset;
                if (reset != null) ARFDestroyTurnTrigger = null;
                if (reset != null) ARFSDestroyTurnTrigger = null;
                Resources.Log("Debug: Registered reset forward for action 'DestroyTurnTrigger'.");
                break;

            // Case 49 registers Stabed3Times, while id 53 registers IsIn3StabStun and id 45
            // registers IncrementStabed. Each has independent fields, so changing one slot never
            // clears another action's delegate.
            case 49:
                ARFPStabed3Times = reset;
                if (reset != null) ARFStabed3Times = null;
                if (reset != null) ARFSStabed3Times = null;
                Resources.Log("Debug: Registered reset forward for action 'Stabed3Times'.");
                break;

            case 50:
                ARFPDisableCharge = reset;
                if (reset != null) ARFDisableCharge = null;
                if (reset != null) ARFSDisableCharge = null;
                Resources.Log("Debug: Registered reset forward for action 'DisableCharge'.");
                break;

            case 51:
                ARFPFixedDirectionCharge = reset;
                if (reset != null) ARFFixedDirectionCharge = null;
                if (reset != null) ARFSFixedDirectionCharge = null;
                Resources.Log("Debug: Registered reset forward for action 'FixedDirectionCharge'.");
                break;

            case 52:
                ARFPIsInChargeRange = reset;
                if (reset != null) ARFIsInChargeRange = null;
                if (reset != null) ARFSIsInChargeRange = null;
                Resources.Log("Debug: Registered reset forward for action 'IsInChargeRange'.");
                break;

            // Id 53 is the highest id handled, so any larger id goes to the default branch.
            case 53:
                ARFPIsIn3StabStun = reset;
                if (reset != null) ARFIsIn3StabStun = null;
                if (reset != null) ARFSIsIn3StabStun = null;
                Resources.Log("Debug: Registered reset forward for action 'IsIn3StabStun'.");
                break;

            // Ids below 2, negative ids, the gap ids and any id above 53 all arrive here, and the
            // passed delegate is discarded without touching any field.
            default:
                // The IsAction and IsDecorator calls run only on this branch. Their bool results
                // are concatenated with C# formatting, so for id 4 the message reads "Unable to
                // register reset forward for ID 4 - IsAction: True, IsDecorator: False." or
                // whatever pair BLBehaviourLibrary reports.
                Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
                break;
        }
    }
}
