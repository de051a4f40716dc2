/*
 * Routes callbacks supplied from outside into per-action fields of this behaviour tree class,
 * keyed by a numeric action id. SetTickForward and SetResetForward each switch over the same 41
 * ids. For a matched id, the method stores the callback in that action's ATF or ARF field. When
 * the callback is non-null, it also nulls the action's two companion fields (the ATFS/ATFP or
 * ARFS/ARFP pair), then writes a debug log line naming the action. An id with no case stores
 * nothing and is reported through Resources.LogError; the two methods write disjoint fields, so
 * they may be called in any order.
 */
using Behave.Runtime;
public partial class BTBehaviourLibraryC0T2 : Tree
{
    /// <summary>
    /// Stores tick for the action with the given id. There is no duplicate check: a later call for
    /// the same id overwrites the stored delegate, so the most recent call wins. A null tick clears
    /// the action's ATF field, but the companion fields are left holding whatever they already had,
    /// because both follow-up assignments are guarded by tick != null.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        // Matching is by exact case label only, with no range check. Zero, negative values and
        // every int without a label fall through to default.
        switch (id)
        {
            // Lowest id this switch handles; ids 0, 1 and 2 have no case and reach default.
            case 3:
                // Example: SetTickForward(3, t) with t non-null sets ATFIdle to t, then clears
                // ATFSIdle and ATFPIdle, then logs the Idle line.
                ATFIdle = tick;
                // The guard is separate from the assignment above. With tick == null, ATFIdle
                // becomes null while ATFSIdle is not touched, so clearing the forward does not
                // reset this field.
                if(tick != null){ ATFSIdle = null; }
                // Tests the same condition as the line above, so within this method the two
                // companion fields are either both cleared or both left alone.
                if(tick != null){ ATFPIdle = null; }
                // Written after the fields change and whether or not tick is null, so the text
                // says Registered even for a call that only cleared the forward.
                Resources.Log("Debug: Registered tick forward for action 'Idle'.");
                break;
            // Ids 4 and 5 have no case and reach default.
            case 6:
                ATFIsPlayerDead = tick;
                if(tick != null){ ATFSIsPlayerDead = null; }
                if(tick != null){ ATFPIsPlayerDead = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsPlayerDead'.");
                break;
            // Id 8 has no case, so this branch and the one above are the only ones for ids 6
            // through 8.
            case 7:
                ATFReset = tick;
                if(tick != null){ ATFSReset = null; }
                if(tick != null){ ATFPReset = null; }
                Resources.Log("Debug: Registered tick forward for action 'Reset'.");
                break;
            case 9:
                ATFIsAtGrabRange = tick;
                if(tick != null){ ATFSIsAtGrabRange = null; }
                if(tick != null){ ATFPIsAtGrabRange = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsAtGrabRange'.");
                break;
            case 10:
                ATFIsGrabed = tick;
                if(tick != null){ ATFSIsGrabed = null; }
                if(tick != null){ ATFPIsGrabed = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsGrabed'.");
                break;
            case 11:
                ATFShakeOff = tick;
                if(tick != null){ ATFSShakeOff = null; }
                if(tick != null){ ATFPShakeOff = null; }
                Resources.Log("Debug: Registered tick forward for action 'ShakeOff'.");
                break;
            // Id 12 has no case between 11 and 13.
            case 13:
                ATFIsAtStabRange = tick;
                if(tick != null){ ATFSIsAtStabRange = null; }
                if(tick != null){ ATFPIsAtStabRange = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsAtStabRange'.");
                break;
            case 14:
                ATFIsStabed = tick;
                if(tick != null){ ATFSIsStabed = null; }
                if(tick != null){ ATFPIsStabed = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsStabed'.");
                break;
            // Ids 15 through 26 have no case in this switch and all go to the default branch.
            case 27:
                ATFCanThrowOff = tick;
                if(tick != null){ ATFSCanThrowOff = null; }
                if(tick != null){ ATFPCanThrowOff = null; }
                Resources.Log("Debug: Registered tick forward for action 'CanThrowOff'.");
                break;
            case 28:
                ATFPunch1 = tick;
                if(tick != null){ ATFSPunch1 = null; }
                if(tick != null){ ATFPPunch1 = null; }
                Resources.Log("Debug: Registered tick forward for action 'Punch1'.");
                break;
            // Ids 29 and 30 have no case.
            case 31:
                ATFIsDead = tick;
                if(tick != null){ ATFSIsDead = null; }
                if(tick != null){ ATFPIsDead = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsDead'.");
                break;
            case 32:
                ATFDie = tick;
                if(tick != null){ ATFSDie = null; }
                if(tick != null){ ATFPDie = null; }
                Resources.Log("Debug: Registered tick forward for action 'Die'.");
                break;
            // Example: SetTickForward(33, null) sets ATFFollow to null and still logs the Follow
            // line, while ATFSFollow and ATFPFollow keep their earlier values.
            case 33:
                ATFFollow = tick;
                if(tick != null){ ATFSFollow = null; }
                if(tick != null){ ATFPFollow = null; }
                Resources.Log("Debug: Registered tick forward for action 'Follow'.");
                break;
            case 34:
                ATFIsPunch2CoolDownOff = tick;
                if(tick != null){ ATFSIsPunch2CoolDownOff = null; }
                if(tick != null){ ATFPIsPunch2CoolDownOff = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsPunch2CoolDownOff'.");
                break;
            // Id 35 is skipped between 34 and 36; from here the ids run without a gap through 46.
            case 36:
                ATFIsEnemyFacing = tick;
                if(tick != null){ ATFSIsEnemyFacing = null; }
                if(tick != null){ ATFPIsEnemyFacing = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsEnemyFacing'.");
                break;
            case 37:
                ATFPrepareToCharge = tick;
                if(tick != null){ ATFSPrepareToCharge = null; }
                if(tick != null){ ATFPPrepareToCharge = null; }
                Resources.Log("Debug: Registered tick forward for action 'PrepareToCharge'.");
                break;
            case 38:
                ATFIsPreparedToCharge = tick;
                if(tick != null){ ATFSIsPreparedToCharge = null; }
                if(tick != null){ ATFPIsPreparedToCharge = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsPreparedToCharge'.");
                break;
            case 39:
                // Field names in each branch carry the action name exactly as the log text spells
                // it, so a log line can be traced to its three fields by that name.
                ATFAnyCollisionCargeStop = tick;
                if(tick != null){ ATFSAnyCollisionCargeStop = null; }
                if(tick != null){ ATFPAnyCollisionCargeStop = null; }
                Resources.Log("Debug: Registered tick forward for action 'AnyCollisionCargeStop'.");
                break;
            case 40:
                ATFUsePunch2 = tick;
                if(tick != null){ ATFSUsePunch2 = null; }
                if(tick != null){ ATFPUsePunch2 = null; }
                Resources.Log("Debug: Registered tick forward for action 'UsePunch2'.");
                break;
            case 41:
                ATFOnPunch = tick;
                if(tick != null){ ATFSOnPunch = null; }
                if(tick != null){ ATFPOnPunch = null; }
                Resources.Log("Debug: Registered tick forward for action 'OnPunch'.");
                break;
            case 42:
                ATFIsPreparingToCharge = tick;
                if(tick != null){ ATFSIsPreparingToCharge = null; }
                if(tick != null){ ATFPIsPreparingToCharge = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsPreparingToCharge'.");
                break;
            case 43:
                ATFIsStuckOn = tick;
                if(tick != null){ ATFSIsStuckOn = null; }
                if(tick != null){ ATFPIsStuckOn = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsStuckOn'.");
                break;
            case 44:
                ATFIsAterChargeStun = tick;
                if(tick != null){ ATFSIsAterChargeStun = null; }
                if(tick != null){ ATFPIsAterChargeStun = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsAterChargeStun'.");
                break;
            case 45:
                ATFIncrementStabed = tick;
                if(tick != null){ ATFSIncrementStabed = null; }
                if(tick != null){ ATFPIncrementStabed = null; }
                Resources.Log("Debug: Registered tick forward for action 'IncrementStabed'.");
                break;
            case 46:
                ATFClimbOff = tick;
                if(tick != null){ ATFSClimbOff = null; }
                if(tick != null){ ATFPClimbOff = null; }
                Resources.Log("Debug: Registered tick forward for action 'ClimbOff'.");
                break;
            // Ids 47 and 48 have no case.
            case 49:
                ATFStabed3Times = tick;
                if(tick != null){ ATFSStabed3Times = null; }
                if(tick != null){ ATFPStabed3Times = null; }
                Resources.Log("Debug: Registered tick forward for action 'Stabed3Times'.");
                break;
            // Id 50 has no case; from here the ids run without a gap through 65.
            case 51:
                ATFFixedDirectionCharge = tick;
                if(tick != null){ ATFSFixedDirectionCharge = null; }
                if(tick != null){ ATFPFixedDirectionCharge = null; }
                Resources.Log("Debug: Registered tick forward for action 'FixedDirectionCharge'.");
                break;
            case 52:
                ATFIsInChargeRange = tick;
                if(tick != null){ ATFSIsInChargeRange = null; }
                if(tick != null){ ATFPIsInChargeRange = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsInChargeRange'.");
                break;
            case 53:
                ATFIsIn3StabStun = tick;
                if(tick != null){ ATFSIsIn3StabStun = null; }
                if(tick != null){ ATFPIsIn3StabStun = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsIn3StabStun'.");
                break;
            case 54:
                ATFIsAgressive = tick;
                if(tick != null){ ATFSIsAgressive = null; }
                if(tick != null){ ATFPIsAgressive = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsAgressive'.");
                break;
            case 55:
                ATFTrue = tick;
                if(tick != null){ ATFSTrue = null; }
                if(tick != null){ ATFPTrue = null; }
                Resources.Log("Debug: Registered tick forward for action 'True'.");
                break;
            // As in every branch, the only link between this id and its fields is this case label.
            // Renumbering an action therefore means changing the label here and in
            // SetResetForward.
            case 56:
                ATFNew_action = tick;
                if(tick != null){ ATFSNew_action = null; }
                if(tick != null){ ATFPNew_action = null; }
                Resources.Log("Debug: Registered tick forward for action 'New_action'.");
                break;
            case 57:
                ATFTakeDamage = tick;
                if(tick != null){ ATFSTakeDamage = null; }
                if(tick != null){ ATFPTakeDamage = null; }
                Resources.Log("Debug: Registered tick forward for action 'TakeDamage'.");
                break;
            case 58:
                ATFIsInMeleeRange = tick;
                if(tick != null){ ATFSIsInMeleeRange = null; }
                if(tick != null){ ATFPIsInMeleeRange = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsInMeleeRange'.");
                break;
            case 59:
                ATFIsInChargeAttack = tick;
                if(tick != null){ ATFSIsInChargeAttack = null; }
                if(tick != null){ ATFPIsInChargeAttack = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsInChargeAttack'.");
                break;
            case 60:
                ATFPrepareToPunch = tick;
                if(tick != null){ ATFSPrepareToPunch = null; }
                if(tick != null){ ATFPPrepareToPunch = null; }
                Resources.Log("Debug: Registered tick forward for action 'PrepareToPunch'.");
                break;
            case 61:
                ATFIsPreparedToPunch = tick;
                if(tick != null){ ATFSIsPreparedToPunch = null; }
                if(tick != null){ ATFPIsPreparedToPunch = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsPreparedToPunch'.");
                break;
            case 62:
                ATFIsInPunch = tick;
                if(tick != null){ ATFSIsInPunch = null; }
                if(tick != null){ ATFPIsInPunch = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsInPunch'.");
                break;
            case 63:
                ATFResetStabed = tick;
                if(tick != null){ ATFSResetStabed = null; }
                if(tick != null){ ATFPResetStabed = null; }
                Resources.Log("Debug: Registered tick forward for action 'ResetStabed'.");
                break;
            case 64:
                ATFIsInPunchRange = tick;
                if(tick != null){ ATFSIsInPunchRange = null; }
                if(tick != null){ ATFPIsInPunchRange = null; }
                Resources.Log("Debug: Registered tick forward for action 'IsInPunchRange'.");
                break;
            // Highest id handled; every larger id reaches default.
            case 65:
                ATFThrowBack = tick;
                if(tick != null){ ATFSThrowBack = null; }
                if(tick != null){ ATFPThrowBack = null; }
                Resources.Log("Debug: Registered tick forward for action 'ThrowBack'.");
                break;
            // Reached for any id without a case. No field is written, so registrations already
            // stored for other ids are unaffected.
            default:
                // The message adds what BLBehaviourLibrary.IsAction and
                // BLBehaviourLibrary.IsDecorator return for the id, so the log shows how that
                // library classifies an id this switch cannot store. For example, id 35 logs its
                // number followed by both results.
                Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
                break;
        }
    }
    /// <summary>
    /// Counterpart of SetTickForward for reset callbacks, with the same 41 case ids and the same
    /// rules. A non-null reset replaces the action's ARF field and clears its ARFS and ARFP fields,
    /// a null reset clears only the ARF field, and an unknown id is logged as an error. It writes
    /// only ARF-prefixed fields, so it never replaces or clears a tick forward for the same id.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        // The case list matches SetTickForward's label for label, so an id accepted by one method
        // is accepted by the other; an action handled by both needs a case in both switches.
        switch (id)
        {
            // Example: SetResetForward(3, r) with r non-null sets ARFIdle to r and clears ARFSIdle
            // and ARFPIdle, while ATFIdle and its companions stay as they were.
            case 3:
                ARFIdle = reset;
                // Skipped for a null reset, so ARFSIdle keeps its prior value when the forward is
                // cleared.
                if(reset != null){ ARFSIdle = null; }
                // Same guard as the line above; the two companion fields always change together
                // here.
                if(reset != null){ ARFPIdle = null; }
                // Logged whether or not reset is null, after the fields have been updated.
                Resources.Log("Debug: Registered reset forward for action 'Idle'.");
                break;
            // Ids 4 and 5 have no case here either, matching the tick switch.
            case 6:
                ARFIsPlayerDead = reset;
                if(reset != null){ ARFSIsPlayerDead = null; }
                if(reset != null){ ARFPIsPlayerDead = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsPlayerDead'.");
                break;
            case 7:
                ARFReset = reset;
                if(reset != null){ ARFSReset = null; }
                if(reset != null){ ARFPReset = null; }
                Resources.Log("Debug: Registered reset forward for action 'Reset'.");
                break;
            case 9:
                ARFIsAtGrabRange = reset;
                if(reset != null){ ARFSIsAtGrabRange = null; }
                if(reset != null){ ARFPIsAtGrabRange = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsAtGrabRange'.");
                break;
            case 10:
                ARFIsGrabed = reset;
                if(reset != null){ ARFSIsGrabed = null; }
                if(reset != null){ ARFPIsGrabed = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsGrabed'.");
                break;
            case 11:
                ARFShakeOff = reset;
                if(reset != null){ ARFSShakeOff = null; }
                if(reset != null){ ARFPShakeOff = null; }
                Resources.Log("Debug: Registered reset forward for action 'ShakeOff'.");
                break;
            case 13:
                ARFIsAtStabRange = reset;
                if(reset != null){ ARFSIsAtStabRange = null; }
                if(reset != null){ ARFPIsAtStabRange = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsAtStabRange'.");
                break;
            case 14:
                ARFIsStabed = reset;
                if(reset != null){ ARFSIsStabed = null; }
                if(reset != null){ ARFPIsStabed = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsStabed'.");
                break;
            // Ids 15 through 26 fall to default in this switch, as they do in SetTickForward.
            case 27:
                ARFCanThrowOff = reset;
                if(reset != null){ ARFSCanThrowOff = null; }
                if(reset != null){ ARFPCanThrowOff = null; }
                Resources.Log("Debug: Registered reset forward for action 'CanThrowOff'.");
                break;
            case 28:
                ARFPunch1 = reset;
                if(reset != null){ ARFSPunch1 = null; }
                if(reset != null){ ARFPPunch1 = null; }
                Resources.Log("Debug: Registered reset forward for action 'Punch1'.");
                break;
            case 31:
                ARFIsDead = reset;
                if(reset != null){ ARFSIsDead = null; }
                if(reset != null){ ARFPIsDead = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsDead'.");
                break;
            case 32:
                ARFDie = reset;
                if(reset != null){ ARFSDie = null; }
                if(reset != null){ ARFPDie = null; }
                Resources.Log("Debug: Registered reset forward for action 'Die'.");
                break;
            // Example: SetResetForward(33, null) sets ARFFollow to null and logs the Follow line,
            // while ARFSFollow and ARFPFollow keep their earlier values.
            case 33:
                ARFFollow = reset;
                if(reset != null){ ARFSFollow = null; }
                if(reset != null){ ARFPFollow = null; }
                Resources.Log("Debug: Registered reset forward for action 'Follow'.");
                break;
            case 34:
                ARFIsPunch2CoolDownOff = reset;
                if(reset != null){ ARFSIsPunch2CoolDownOff = null; }
                if(reset != null){ ARFPIsPunch2CoolDownOff = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsPunch2CoolDownOff'.");
                break;
            // Id 35 is skipped here, as in the tick switch.
            case 36:
                ARFIsEnemyFacing = reset;
                if(reset != null){ ARFSIsEnemyFacing = null; }
                if(reset != null){ ARFPIsEnemyFacing = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsEnemyFacing'.");
                break;
            case 37:
                ARFPrepareToCharge = reset;
                if(reset != null){ ARFSPrepareToCharge = null; }
                if(reset != null){ ARFPPrepareToCharge = null; }
                Resources.Log("Debug: Registered reset forward for action 'PrepareToCharge'.");
                break;
            case 38:
                ARFIsPreparedToCharge = reset;
                if(reset != null){ ARFSIsPreparedToCharge = null; }
                if(reset != null){ ARFPIsPreparedToCharge = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsPreparedToCharge'.");
                break;
            case 39:
                ARFAnyCollisionCargeStop = reset;
                if(reset != null){ ARFSAnyCollisionCargeStop = null; }
                if(reset != null){ ARFPAnyCollisionCargeStop = null; }
                Resources.Log("Debug: Registered reset forward for action 'AnyCollisionCargeStop'.");
                break;
            case 40:
                ARFUsePunch2 = reset;
                if(reset != null){ ARFSUsePunch2 = null; }
                if(reset != null){ ARFPUsePunch2 = null; }
                Resources.Log("Debug: Registered reset forward for action 'UsePunch2'.");
                break;
            case 41:
                ARFOnPunch = reset;
                if(reset != null){ ARFSOnPunch = null; }
                if(reset != null){ ARFPOnPunch = null; }
                Resources.Log("Debug: Registered reset forward for action 'OnPunch'.");
                break;
            case 42:
                ARFIsPreparingToCharge = reset;
                if(reset != null){ ARFSIsPreparingToCharge = null; }
                if(reset != null){ ARFPIsPreparingToCharge = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsPreparingToCharge'.");
                break;
            case 43:
                ARFIsStuckOn = reset;
                if(reset != null){ ARFSIsStuckOn = null; }
                if(reset != null){ ARFPIsStuckOn = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsStuckOn'.");
                break;
            case 44:
                ARFIsAterChargeStun = reset;
                if(reset != null){ ARFSIsAterChargeStun = null; }
                if(reset != null){ ARFPIsAterChargeStun = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsAterChargeStun'.");
                break;
            case 45:
                ARFIncrementStabed = reset;
                if(reset != null){ ARFSIncrementStabed = null; }
                if(reset != null){ ARFPIncrementStabed = null; }
                Resources.Log("Debug: Registered reset forward for action 'IncrementStabed'.");
                break;
            case 46:
                ARFClimbOff = reset;
                if(reset != null){ ARFSClimbOff = null; }
                if(reset != null){ ARFPClimbOff = null; }
                Resources.Log("Debug: Registered reset forward for action 'ClimbOff'.");
                break;
            // Ids 47 and 48 have no case.
            case 49:
                ARFStabed3Times = reset;
                if(reset != null){ ARFSStabed3Times = null; }
                if(reset != null){ ARFPStabed3Times = null; }
                Resources.Log("Debug: Registered reset forward for action 'Stabed3Times'.");
                break;
            // Id 50 has no case; the remaining ids 51 through 65 are contiguous.
            case 51:
                ARFFixedDirectionCharge = reset;
                if(reset != null){ ARFSFixedDirectionCharge = null; }
                if(reset != null){ ARFPFixedDirectionCharge = null; }
                Resources.Log("Debug: Registered reset forward for action 'FixedDirectionCharge'.");
                break;
            case 52:
                ARFIsInChargeRange = reset;
                if(reset != null){ ARFSIsInChargeRange = null; }
                if(reset != null){ ARFPIsInChargeRange = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsInChargeRange'.");
                break;
            case 53:
                ARFIsIn3StabStun = reset;
                if(reset != null){ ARFSIsIn3StabStun = null; }
                if(reset != null){ ARFPIsIn3StabStun = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsIn3StabStun'.");
                break;
            case 54:
                ARFIsAgressive = reset;
                if(reset != null){ ARFSIsAgressive = null; }
                if(reset != null){ ARFPIsAgressive = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsAgressive'.");
                break;
            case 55:
                ARFTrue = reset;
                if(reset != null){ ARFSTrue = null; }
                if(reset != null){ ARFPTrue = null; }
                Resources.Log("Debug: Registered reset forward for action 'True'.");
                break;
            case 56:
                ARFNew_action = reset;
                if(reset != null){ ARFSNew_action = null; }
                if(reset != null){ ARFPNew_action = null; }
                Resources.Log("Debug: Registered reset forward for action 'New_action'.");
                break;
            // A repeated call with a different non-null reset for this id overwrites ARFTakeDamage
            // and clears the two companions again; no earlier value is kept.
            case 57:
                ARFTakeDamage = reset;
                if(reset != null){ ARFSTakeDamage = null; }
                if(reset != null){ ARFPTakeDamage = null; }
                Resources.Log("Debug: Registered reset forward for action 'TakeDamage'.");
                break;
            case 58:
                ARFIsInMeleeRange = reset;
                if(reset != null){ ARFSIsInMeleeRange = null; }
                if(reset != null){ ARFPIsInMeleeRange = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsInMeleeRange'.");
                break;
            case 59:
                ARFIsInChargeAttack = reset;
                if(reset != null){ ARFSIsInChargeAttack = null; }
                if(reset != null){ ARFPIsInChargeAttack = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsInChargeAttack'.");
                break;
            case 60:
                ARFPrepareToPunch = reset;
                if(reset != null){ ARFSPrepareToPunch = null; }
                if(reset != null){ ARFPPrepareToPunch = null; }
                Resources.Log("Debug: Registered reset forward for action 'PrepareToPunch'.");
                break;
            case 61:
                ARFIsPreparedToPunch = reset;
                if(reset != null){ ARFSIsPreparedToPunch = null; }
                if(reset != null){ ARFPIsPreparedToPunch = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsPreparedToPunch'.");
                break;
            case 62:
                ARFIsInPunch = reset;
                if(reset != null){ ARFSIsInPunch = null; }
                if(reset != null){ ARFPIsInPunch = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsInPunch'.");
                break;
            case 63:
                ARFResetStabed = reset;
                if(reset != null){ ARFSResetStabed = null; }
                if(reset != null){ ARFPResetStabed = null; }
                Resources.Log("Debug: Registered reset forward for action 'ResetStabed'.");
                break;
            case 64:
                ARFIsInPunchRange = reset;
                if(reset != null){ ARFSIsInPunchRange = null; }
                if(reset != null){ ARFPIsInPunchRange = null; }
                Resources.Log("Debug: Registered reset forward for action 'IsInPunchRange'.");
                break;
            // Highest id handled; larger ids reach default.
            case 65:
                ARFThrowBack = reset;
                if(reset != null){ ARFSThrowBack = null; }
                if(reset != null){ ARFPThrowBack = null; }
                Resources.Log("Debug: Registered reset forward for action 'ThrowBack'.");
                break;
            // Reached for any unmatched id, including zero and negative values; no field is
            // written.
            default:
                // Same diagnostic as the tick default, worded for reset forwards, with the
                // library's IsAction and IsDecorator results for the id.
                Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
                break;
        }
    }
}
