#pragma warning disable 162,219,618,1591


public partial class BTBehaviourLibraryC0T1 : Behave.Runtime.Tree
{
    /// <summary>
    /// Stores init as the short init forward of the action whose id is given, and clears that
    /// action's AIF field when init is non-null. Each call touches the fields of one action only.
    /// Calling twice with the same id keeps only the second delegate. Nothing is returned, and an
    /// unknown id is only logged.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init)
    {
        // The ids handled here are sparse: 2, 3, 5, 6, 7, 11, 12, 13, 14, 19, 21, 23, 24 and then
        // every id from 27 to 53. Any id outside that list, including 0, negative ids and gaps
        // such as 4, reaches the default branch.
        switch (id)
        {
            // Worked case: SetInitForward(2, d) with d non-null sets AIFSIsStunned to d and
            // AIFIsStunned to null. SetInitForward(2, null) sets AIFSIsStunned to null and leaves
            // AIFIsStunned as it was.
            case 2: // Action: IsStunned
                // The assignment runs before the null test, so a null init clears a short forward
                // that was registered earlier. This is the only way shown here to remove one.
                AIFSIsStunned = init;
                // The other field is emptied only for a non-null delegate. Passing null therefore
                // never wipes an AIF forward that is already set; it only drops the short one.
                if (init != null)
                {
                    // Once this runs, AIFSIsStunned is the only one of the two init fields for
                    // this action that holds a delegate. If AIFIsStunned held one before, it is
                    // replaced and not kept.
                    AIFIsStunned = null;
                }
                // The debug line is written after every call that reaches this case, whether init
                // was null or not. The text alone cannot tell a registration apart from a removal.
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsStunned'.");
                break;
            // Id 3 follows id 2 directly, while the next case is id 5, so id 4 is not handled by
            // this switch.
            case 3: // Action: Idle
                AIFSIdle = init;
                if (init != null)
                {
                    AIFIdle = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Idle'.");
                break;
            // Id 5 comes right after id 3 and is followed by 6 and 7. The ids 8, 9 and 10 have no
            // case and go to default.
            case 5: // Action: Stun
                AIFSStun = init;
                if (init != null)
                {
                    AIFStun = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Stun'.");
                break;
            case 6: // Action: IsPlayerDead
                AIFSIsPlayerDead = init;
                if (init != null)
                {
                    AIFIsPlayerDead = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsPlayerDead'.");
                break;
            // Id 7 is the last case before the gap. The next handled id is 11.
            case 7: // Action: Reset
                AIFSReset = init;
                if (init != null)
                {
                    AIFReset = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Reset'.");
                break;
            // Id 11 starts a run of 11, 12, 13 and 14. After that, ids 15 to 18 are unhandled.
            case 11: // Action: ShakeOff
                AIFSShakeOff = init;
                if (init != null)
                {
                    AIFShakeOff = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'ShakeOff'.");
                break;
            case 12: // Action: UnStun
                AIFSUnStun = init;
                if (init != null)
                {
                    AIFUnStun = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'UnStun'.");
                break;
            // The field names are used exactly as spelled. A delegate registered under id 13 lands
            // only in AIFSIsAtStabRange and clears only AIFIsAtStabRange, never the fields of a
            // neighbouring id.
            case 13: // Action: IsAtStabRange
                AIFSIsAtStabRange = init;
                if (init != null)
                {
                    AIFIsAtStabRange = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsAtStabRange'.");
                break;
            // Id 14 ends the run that began at 11. The next case is id 19.
            case 14: // Action: IsStabed
                AIFSIsStabed = init;
                if (init != null)
                {
                    AIFIsStabed = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsStabed'.");
                break;
            // Id 19 stands alone: 18 and 20 both fall to default.
            case 19: // Action: LockPlayerControls
                AIFSLockPlayerControls = init;
                if (init != null)
                {
                    AIFLockPlayerControls = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'LockPlayerControls'.");
                break;
            // Id 21 also stands alone between the unhandled ids 20 and 22.
            case 21: // Action: IsPlayerFacing
                AIFSIsPlayerFacing = init;
                if (init != null)
                {
                    AIFIsPlayerFacing = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsPlayerFacing'.");
                break;
            // Id 23 is followed by 24. Ids 25 and 26 are then skipped before the contiguous block
            // starting at 27.
            case 23: // Action: RotatePlayer
                AIFSRotatePlayer = init;
                if (init != null)
                {
                    AIFRotatePlayer = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'RotatePlayer'.");
                break;
            case 24: // Action: UnlockPlayerControls
                AIFSUnlockPlayerControls = init;
                if (init != null)
                {
                    AIFUnlockPlayerControls = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'UnlockPlayerControls'.");
                break;
            // From id 27 up to 53 every id has a case, 27 in all. With the 13 ids before it, that
            // makes 40 handled ids.
            case 27: // Action: CanThrowOff
                AIFSCanThrowOff = init;
                if (init != null)
                {
                    AIFCanThrowOff = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'CanThrowOff'.");
                break;
            case 28: // Action: Punch1
                AIFSPunch1 = init;
                if (init != null)
                {
                    AIFPunch1 = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Punch1'.");
                break;
            // Example: SetInitForward(29, d) stores d in AIFSSpawn and, with d non-null, sets
            // AIFSpawn to null. Here the short field and the other field differ only by the S
            // after AIF, so the names are easy to swap by mistake when editing.
            case 29: // Action: Spawn
                AIFSSpawn = init;
                if (init != null)
                {
                    AIFSpawn = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Spawn'.");
                break;
            case 30: // Action: IsSpawnTriggerEntered
                AIFSIsSpawnTriggerEntered = init;
                if (init != null)
                {
                    AIFIsSpawnTriggerEntered = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsSpawnTriggerEntered'.");
                break;
            // Ids 31 and 32 are separate actions with separate field pairs. Registering id 31
            // leaves the fields of id 32 untouched, and the same holds the other way round.
            case 31: // Action: IsDead
                AIFSIsDead = init;
                if (init != null)
                {
                    AIFIsDead = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsDead'.");
                break;
            case 32: // Action: Die
                AIFSDie = init;
                if (init != null)
                {
                    AIFDie = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Die'.");
                break;
            case 33: // Action: Follow
                AIFSFollow = init;
                if (init != null)
                {
                    AIFFollow = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Follow'.");
                break;
            // A second call with id 34 and a different non-null delegate replaces
            // AIFSIsPunch2CoolDownOff. AIFIsPunch2CoolDownOff, already null after the first call,
            // stays null.
            case 34: // Action: IsPunch2CoolDownOff
                AIFSIsPunch2CoolDownOff = init;
                if (init != null)
                {
                    AIFIsPunch2CoolDownOff = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsPunch2CoolDownOff'.");
                break;
            case 35: // Action: HasBeenSeen
                AIFSHasBeenSeen = init;
                if (init != null)
                {
                    AIFHasBeenSeen = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'HasBeenSeen'.");
                break;
            case 36: // Action: IsEnemyFacing
                AIFSIsEnemyFacing = init;
                if (init != null)
                {
                    AIFIsEnemyFacing = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsEnemyFacing'.");
                break;
            case 37: // Action: PrepareToCharge
                AIFSPrepareToCharge = init;
                if (init != null)
                {
                    AIFPrepareToCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'PrepareToCharge'.");
                break;
            case 38: // Action: IsPreparedToCharge
                AIFSIsPreparedToCharge = init;
                if (init != null)
                {
                    AIFIsPreparedToCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsPreparedToCharge'.");
                break;
            // The action name in the comment and in the log text matches the field suffix,
            // AnyCollisionCargeStop. Searching by that exact string finds all three places.
            case 39: // Action: AnyCollisionCargeStop
                AIFSAnyCollisionCargeStop = init;
                if (init != null)
                {
                    AIFAnyCollisionCargeStop = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'AnyCollisionCargeStop'.");
                break;
            case 40: // Action: UsePunch2
                AIFSUsePunch2 = init;
                if (init != null)
                {
                    AIFUsePunch2 = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'UsePunch2'.");
                break;
            case 41: // Action: OnPunch
                AIFSOnPunch = init;
                if (init != null)
                {
                    AIFOnPunch = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'OnPunch'.");
                break;
            case 42: // Action: IsPreparingToCharge
                AIFSIsPreparingToCharge = init;
                if (init != null)
                {
                    AIFIsPreparingToCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsPreparingToCharge'.");
                break;
            case 43: // Action: IsStuckOn
                AIFSIsStuckOn = init;
                if (init != null)
                {
                    AIFIsStuckOn = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsStuckOn'.");
                break;
            // As in every case, the null test follows the store. Swapping these two steps would
            // make no difference for a non-null init but would still skip the clearing for null.
            case 44: // Action: IsAterChargeStun
                AIFSIsAterChargeStun = init;
                if (init != null)
                {
                    AIFIsAterChargeStun = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsAterChargeStun'.");
                break;
            case 45: // Action: IncrementStabed
                AIFSIncrementStabed = init;
                if (init != null)
                {
                    AIFIncrementStabed = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IncrementStabed'.");
                break;
            case 46: // Action: ClimbOff
                AIFSClimbOff = init;
                if (init != null)
                {
                    AIFClimbOff = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'ClimbOff'.");
                break;
            case 47: // Action: IsTurnTriggerEntered
                AIFSIsTurnTriggerEntered = init;
                if (init != null)
                {
                    AIFIsTurnTriggerEntered = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsTurnTriggerEntered'.");
                break;
            case 48: // Action: DestroyTurnTrigger
                AIFSDestroyTurnTrigger = init;
                if (init != null)
                {
                    AIFDestroyTurnTrigger = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'DestroyTurnTrigger'.");
                break;
            // Stabed3Times at id 49 and IsIn3StabStun at id 53 are distinct actions, each with its
            // own AIFS and AIF fields, despite the similar names.
            case 49: // Action: Stabed3Times
                AIFSStabed3Times = init;
                if (init != null)
                {
                    AIFStabed3Times = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Stabed3Times'.");
                break;
            case 50: // Action: DisableCharge
                AIFSDisableCharge = init;
                if (init != null)
                {
                    AIFDisableCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'DisableCharge'.");
                break;
            case 51: // Action: FixedDirectionCharge
                AIFSFixedDirectionCharge = init;
                if (init != null)
                {
                    AIFFixedDirectionCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'FixedDirectionCharge'.");
                break;
            case 52: // Action: IsInChargeRange
                AIFSIsInChargeRange = init;
                if (init != null)
                {
                    AIFIsInChargeRange = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsInChargeRange'.");
                break;
            // Id 53 is the highest id handled. Any larger id, such as 54, goes to default.
            case 53: // Action: IsIn3StabStun
                AIFSIsIn3StabStun = init;
                if (init != null)
                {
                    AIFIsIn3StabStun = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsIn3StabStun'.");
                break;
            // Reached for every id not listed above. No field is written, so every forward stays
            // as it was, and only an error line is logged. The message adds the results of
            // BLBehaviourLibrary.IsAction(id) and BLBehaviourLibrary.IsDecorator(id), which appear
            // as True or False when joined to the string. For id 4 the line starts with "Unable to
            // register init forward for ID 4 - IsAction: ".
            default:
                Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Stores tick as the short tick forward of the action with the given id. Each action has three
    /// tick fields here (ATFS, ATF and ATFP) instead of the two init fields. A non-null tick clears
    /// both ATF and ATFP, leaving ATFS as the only tick field still set among them.
    /// </summary>
    public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick)
    {
        // Same 40 ids as the init switch, from 2 through 53 with the same gaps. An id that
        // SetInitForward rejects is rejected here as well.
        switch (id)
        {
            // Worked case: SetTickForward(2, d) with d non-null sets ATFSIsStunned to d, and
            // ATFIsStunned and ATFPIsStunned to null. With null, only ATFSIsStunned becomes null
            // and the other two keep their values.
            case 2: // Action: IsStunned
                // The store is unconditional, so passing null drops any short tick forward already
                // set for this action.
                ATFSIsStunned = tick;
                // Both following blocks test the same condition, and neither assignment changes
                // tick. They act as one guarded step that empties two fields, and their order has
                // no effect on the result.
                if (tick != null)
                {
                    ATFIsStunned = null;
                }
                // ATFP is cleared under the same rule as ATF. A non-null short tick leaves neither
                // of the two set for this action.
                if (tick != null)
                {
                    ATFPIsStunned = null;
                }
                // Logged after every call that reaches this case, including calls with a null
                // tick.
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsStunned'.");
                break;
            // Id 3 is followed by id 5. Id 4 goes to the error branch here too.
            case 3: // Action: Idle
                ATFSIdle = tick;
                if (tick != null)
                {
                    ATFIdle = null;
                }
                if (tick != null)
                {
                    ATFPIdle = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Idle'.");
                break;
            // Ids 5, 6 and 7 are handled. Ids 8 to 10 fall through to default.
            case 5: // Action: Stun
                ATFSStun = tick;
                if (tick != null)
                {
                    ATFStun = null;
                }
                if (tick != null)
                {
                    ATFPStun = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Stun'.");
                break;
            case 6: // Action: IsPlayerDead
                ATFSIsPlayerDead = tick;
                if (tick != null)
                {
                    ATFIsPlayerDead = null;
                }
                if (tick != null)
                {
                    ATFPIsPlayerDead = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsPlayerDead'.");
                break;
            case 7: // Action: Reset
                ATFSReset = tick;
                if (tick != null)
                {
                    ATFReset = null;
                }
                if (tick != null)
                {
                    ATFPReset = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Reset'.");
                break;
            // Id 11 resumes the list after the gap of 8 to 10 and begins the run 11 to 14.
            case 11: // Action: ShakeOff
                ATFSShakeOff = tick;
                if (tick != null)
                {
                    ATFShakeOff = null;
                }
                if (tick != null)
                {
                    ATFPShakeOff = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'ShakeOff'.");
                break;
            case 12: // Action: UnStun
                ATFSUnStun = tick;
                if (tick != null)
                {
                    ATFUnStun = null;
                }
                if (tick != null)
                {
                    ATFPUnStun = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'UnStun'.");
                break;
            // Registering id 13 touches only ATFSIsAtStabRange, ATFIsAtStabRange and
            // ATFPIsAtStabRange. The fields of other actions are left alone.
            case 13: // Action: IsAtStabRange
                ATFSIsAtStabRange = tick;
                if (tick != null)
                {
                    ATFIsAtStabRange = null;
                }
                if (tick != null)
                {
                    ATFPIsAtStabRange = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAtStabRange'.");
                break;
            case 14: // Action: IsStabed
                ATFSIsStabed = tick;
                if (tick != null)
                {
                    ATFIsStabed = null;
                }
                if (tick != null)
                {
                    ATFPIsStabed = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsStabed'.");
                break;
            // Ids 15 to 18 have no case. Id 19 is handled, while 20 is not.
            case 19: // Action: LockPlayerControls
                ATFSLockPlayerControls = tick;
                if (tick != null)
                {
                    ATFLockPlayerControls = null;
                }
                if (tick != null)
                {
                    ATFPLockPlayerControls = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'LockPlayerControls'.");
                break;
            // Id 21 sits between the unhandled ids 20 and 22.
            case 21: // Action: IsPlayerFacing
                ATFSIsPlayerFacing = tick;
                if (tick != null)
                {
                    ATFIsPlayerFacing = null;
                }
                if (tick != null)
                {
                    ATFPIsPlayerFacing = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsPlayerFacing'.");
                break;
            // Ids 23 and 24 are handled. Ids 25 and 26 then fall to default.
            case 23: // Action: RotatePlayer
                ATFSRotatePlayer = tick;
                if (tick != null)
                {
                    ATFRotatePlayer = null;
                }
                if (tick != null)
                {
                    ATFPRotatePlayer = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'RotatePlayer'.");
                break;
            case 24: // Action: UnlockPlayerControls
                ATFSUnlockPlayerControls = tick;
                if (tick != null)
                {
                    ATFUnlockPlayerControls = null;
                }
                if (tick != null)
                {
                    ATFPUnlockPlayerControls = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'UnlockPlayerControls'.");
                break;
            // From 27 to 53 the ids are contiguous, so every id in that range reaches a case.
            case 27: // Action: CanThrowOff
                ATFSCanThrowOff = tick;
                if (tick != null)
                {
                    ATFCanThrowOff = null;
                }
                if (tick != null)
                {
                    ATFPCanThrowOff = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'CanThrowOff'.");
                break;
            // Example: SetTickForward(28, d) with d non-null clears ATFPunch1 and ATFPPunch1. The
            // two names differ by a single P, and swapping them in an edit would clear the wrong
            // field.
            case 28: // Action: Punch1
                ATFSPunch1 = tick;
                if (tick != null)
                {
                    ATFPunch1 = null;
                }
                if (tick != null)
                {
                    ATFPPunch1 = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Punch1'.");
                break;
            // For id 29 the names ATFSSpawn, ATFSpawn and ATFPSpawn again differ only after ATF.
            // The S field receives the delegate, and the other two are cleared.
            case 29: // Action: Spawn
                ATFSSpawn = tick;
                if (tick != null)
                {
                    ATFSpawn = null;
                }
                if (tick != null)
                {
                    ATFPSpawn = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Spawn'.");
                break;
            case 30: // Action: IsSpawnTriggerEntered
                ATFSIsSpawnTriggerEntered = tick;
                if (tick != null)
                {
                    ATFIsSpawnTriggerEntered = null;
                }
                if (tick != null)
                {
                    ATFPIsSpawnTriggerEntered = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsSpawnTriggerEntered'.");
                break;
            // Ids 31 and 32 keep independent triples of tick fields. Clearing for one never
            // touches the other.
            case 31: // Action: IsDead
                ATFSIsDead = tick;
                if (tick != null)
                {
                    ATFIsDead = null;
                }
                if (tick != null)
                {
                    ATFPIsDead = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsDead'.");
                break;
            case 32: // Action: Die
                ATFSDie = tick;
                if (tick != null)
                {
                    ATFDie = null;
                }
                if (tick != null)
                {
                    ATFPDie = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Die'.");
                break;
            case 33: // Action: Follow
                ATFSFollow = tick;
                if (tick != null)
                {
                    ATFFollow = null;
                }
                if (tick != null)
                {
                    ATFPFollow = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Follow'.");
                break;
            // Calling again with id 34 and another non-null delegate replaces
            // ATFSIsPunch2CoolDownOff. The other two fields are set to null again, which has no
            // effect if they were already null.
            case 34: // Action: IsPunch2CoolDownOff
                ATFSIsPunch2CoolDownOff = tick;
                if (tick != null)
                {
                    ATFIsPunch2CoolDownOff = null;
                }
                if (tick != null)
                {
                    ATFPIsPunch2CoolDownOff = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsPunch2CoolDownOff'.");
                break;
            case 35: // Action: HasBeenSeen
                ATFSHasBeenSeen = tick;
                if (tick != null)
                {
                    ATFHasBeenSeen = null;
                }
                if (tick != null)
                {
                    ATFPHasBeenSeen = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'HasBeenSeen'.");
                break;
            case 36: // Action: IsEnemyFacing
                ATFSIsEnemyFacing = tick;
                if (tick != null)
                {
                    ATFIsEnemyFacing = null;
                }
                if (tick != null)
                {
                    ATFPIsEnemyFacing = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsEnemyFacing'.");
                break;
            // Here the short field is ATFSPrepareToCharge and the cleared ones are
            // ATFPrepareToCharge and ATFPPrepareToCharge. The name itself starts with P, so read
            // the suffix carefully.
            case 37: // Action: PrepareToCharge
                ATFSPrepareToCharge = tick;
                if (tick != null)
                {
                    ATFPrepareToCharge = null;
                }
                if (tick != null)
                {
                    ATFPPrepareToCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'PrepareToCharge'.");
                break;
            case 38: // Action: IsPreparedToCharge
                ATFSIsPreparedToCharge = tick;
                if (tick != null)
                {
                    ATFIsPreparedToCharge = null;
                }
                if (tick != null)
                {
                    ATFPIsPreparedToCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsPreparedToCharge'.");
                break;
            case 39: // Action: AnyCollisionCargeStop
                ATFSAnyCollisionCargeStop = tick;
                if (tick != null)
                {
                    ATFAnyCollisionCargeStop = null;
                }
                if (tick != null)
                {
                    ATFPAnyCollisionCargeStop = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'AnyCollisionCargeStop'.");
                break;
            // UsePunch2 at id 40 and Punch1 at id 28 have separate field triples. Registering one
            // leaves the other's tick forwards as they are.
            case 40: // Action: UsePunch2
                ATFSUsePunch2 = tick;
                if (tick != null)
                {
                    ATFUsePunch2 = null;
                }
                if (tick != null)
                {
                    ATFPUsePunch2 = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'UsePunch2'.");
                break;
            case 41: // Action: OnPunch
                ATFSOnPunch = tick;
                if (tick != null)
                {
                    ATFOnPunch = null;
                }
                if (tick != null)
                {
                    ATFPOnPunch = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'OnPunch'.");
                break;
            case 42: // Action: IsPreparingToCharge
                ATFSIsPreparingToCharge = tick;
                if (tick != null)
                {
                    ATFIsPreparingToCharge = null;
                }
                if (tick != null)
                {
                    ATFPIsPreparingToCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsPreparingToCharge'.");
                break;
            case 43: // Action: IsStuckOn
                ATFSIsStuckOn = tick;
                if (tick != null)
                {
                    ATFIsStuckOn = null;
                }
                if (tick != null)
                {
                    ATFPIsStuckOn = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsStuckOn'.");
                break;
            // Same order as every case: store first, then clear the two other fields only when
            // tick is non-null.
            case 44: // Action: IsAterChargeStun
                ATFSIsAterChargeStun = tick;
                if (tick != null)
                {
                    ATFIsAterChargeStun = null;
                }
                if (tick != null)
                {
                    ATFPIsAterChargeStun = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAterChargeStun'.");
                break;
            case 45: // Action: IncrementStabed
                ATFSIncrementStabed = tick;
                if (tick != null)
                {
                    ATFIncrementStabed = null;
                }
                if (tick != null)
                {
                    ATFPIncrementStabed = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IncrementStabed'.");
                break;
            case 46: // Action: ClimbOff
                ATFSClimbOff = tick;
                if (tick != null)
                {
                    ATFClimbOff = null;
                }
                if (tick != null)
                {
                    ATFPClimbOff = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'ClimbOff'.");
                break;
            case 47: // Action: IsTurnTriggerEntered
                ATFSIsTurnTriggerEntered = tick;
                if (tick != null)
                {
                    ATFIsTurnTriggerEntered = null;
                }
                if (tick != null)
                {
                    ATFPIsTurnTriggerEntered = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsTurnTriggerEntered'.");
                break;
            case 48: // Action: DestroyTurnTrigger
                ATFSDestroyTurnTrigger = tick;
                if (tick != null)
                {
                    ATFDestroyTurnTrigger = null;
                }
                if (tick != null)
                {
                    ATFPDestroyTurnTrigger = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'DestroyTurnTrigger'.");
                break;
            // Id 49 (Stabed3Times) and id 53 (IsIn3StabStun) are separate cases with separate tick
            // fields.
            case 49: // Action: Stabed3Times
                ATFSStabed3Times = tick;
                if (tick != null)
                {
                    ATFStabed3Times = null;
                }
                if (tick != null)
                {
                    ATFPStabed3Times = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Stabed3Times'.");
                break;
            case 50: // Action: DisableCharge
                ATFSDisableCharge = tick;
                if (tick != null)
                {
                    ATFDisableCharge = null;
                }
                if (tick != null)
                {
                    ATFPDisableCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'DisableCharge'.");
                break;
            case 51: // Action: FixedDirectionCharge
                ATFSFixedDirectionCharge = tick;
                if (tick != null)
                {
                    ATFFixedDirectionCharge = null;
                }
                if (tick != null)
                {
                    ATFPFixedDirectionCharge = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'FixedDirectionCharge'.");
                break;
            case 52: // Action: IsInChargeRange
                ATFSIsInChargeRange = tick;
                if (tick != null)
                {
                    ATFIsInChargeRange = null;
                }
                if (tick != null)
                {
                    ATFPIsInChargeRange = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsInChargeRange'.");
                break;
            // Id 53 is the highest handled id. Id 54 and above reach default.
            case 53: // Action: IsIn3StabStun
                ATFSIsIn3StabStun = tick;
                if (tick != null)
                {
                    ATFIsIn3StabStun = null;
                }
                if (tick != null)
                {
                    ATFPIsIn3StabStun = null;
                }
                Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsIn3StabStun'.");
                break;
            // For any unlisted id, no tick field changes and an error line is logged. It names the
            // id and appends the IsAction and IsDecorator results of BLBehaviourLibrary for it,
            // each written as True or False.
            default:
                Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
                break;
        }
    }
}
