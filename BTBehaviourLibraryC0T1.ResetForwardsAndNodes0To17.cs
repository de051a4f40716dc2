using Behave.Runtime;

public partial class BTBehaviourLibraryC0T1 : Tree
{
    // sets up references required for the
    // forward declarations to determine which node they are linked
    // to. this function is called whenever the tree is (re)initialized
    // if you change a nodes type - generate a new guid so that the
    // fwd dec can be updated at run time.
    public override void ResetForwards()
    {
    	// Every forward reference is cleared before the tree is (re)initialized, so none keeps
    	// pointing at a node from the earlier setup. Each name appears in eight prefixed variants,
    	// and all eight must be cleared together.
    	AIFIsStunned = null;
    	AIFSIsStunned = null;
    	ATFIsStunned = null;
    	ATFSIsStunned = null;
    	ATFPIsStunned = null;
    	ARFIsStunned = null;
    	ARFSIsStunned = null;
    	ARFPIsStunned = null;
    	AIFIdle = null;
    	AIFSIdle = null;
    	ATFIdle = null;
    	ATFSIdle = null;
    	ATFPIdle = null;
    	ARFIdle = null;
    	ARFSIdle = null;
    	ARFPIdle = null;
    	AIFStun = null;
    	AIFSStun = null;
    	ATFStun = null;
    	ATFSStun = null;
    	ATFPStun = null;
    	ARFStun = null;
    	ARFSStun = null;
    	ARFPStun = null;
    	AIFIsPlayerDead = null;
    	AIFSIsPlayerDead = null;
    	ATFIsPlayerDead = null;
    	ATFSIsPlayerDead = null;
    	ATFPIsPlayerDead = null;
    	ARFIsPlayerDead = null;
    	ARFSIsPlayerDead = null;
    	ARFPIsPlayerDead = null;
    	AIFReset = null;
    	AIFSReset = null;
    	ATFReset = null;
    	ATFSReset = null;
    	ATFPReset = null;
    	ARFReset = null;
    	ARFSReset = null;
    	ARFPReset = null;
    	AIFShakeOff = null;
    	AIFSShakeOff = null;
    	ATFShakeOff = null;
    	ATFSShakeOff = null;
    	ATFPShakeOff = null;
    	ARFShakeOff = null;
    	ARFSShakeOff = null;
    	ARFPShakeOff = null;
    	AIFUnStun = null;
    	AIFSUnStun = null;
    	ATFUnStun = null;
    	ATFSUnStun = null;
    	ATFPUnStun = null;
    	ARFUnStun = null;
    	ARFSUnStun = null;
    	ARFPUnStun = null;
    	AIFIsAtStabRange = null;
    	AIFSIsAtStabRange = null;
    	ATFIsAtStabRange = null;
    	ATFSIsAtStabRange = null;
    	ATFPIsAtStabRange = null;
    	ARFIsAtStabRange = null;
    	ARFSIsAtStabRange = null;
    	ARFPIsAtStabRange = null;
    	AIFIsStabed = null;
    	AIFSIsStabed = null;
    	ATFIsStabed = null;
    	ATFSIsStabed = null;
    	ATFPIsStabed = null;
    	ARFIsStabed = null;
    	ARFSIsStabed = null;
    	ARFPIsStabed = null;
    	AIFLockPlayerControls = null;
    	AIFSLockPlayerControls = null;
    	ATFLockPlayerControls = null;
    	ATFSLockPlayerControls = null;
    	ATFPLockPlayerControls = null;
    	ARFLockPlayerControls = null;
    	ARFSLockPlayerControls = null;
    	ARFPLockPlayerControls = null;
    	AIFIsPlayerFacing = null;
    	AIFSIsPlayerFacing = null;
    	ATFIsPlayerFacing = null;
    	ATFSIsPlayerFacing = null;
    	ATFPIsPlayerFacing = null;
    	ARFIsPlayerFacing = null;
    	ARFSIsPlayerFacing = null;
    	ARFPIsPlayerFacing = null;
    	AIFRotatePlayer = null;
    	AIFSRotatePlayer = null;
    	ATFRotatePlayer = null;
    	ATFSRotatePlayer = null;
    	ATFPRotatePlayer = null;
    	ARFRotatePlayer = null;
    	ARFSRotatePlayer = null;
    	ARFPRotatePlayer = null;
    	AIFUnlockPlayerControls = null;
    	AIFSUnlockPlayerControls = null;
    	ATFUnlockPlayerControls = null;
    	ATFSUnlockPlayerControls = null;
    	ATFPUnlockPlayerControls = null;
    	ARFUnlockPlayerControls = null;
    	ARFSUnlockPlayerControls = null;
    	ARFPUnlockPlayerControls = null;
    	AIFCanThrowOff = null;
    	AIFSCanThrowOff = null;
    	ATFCanThrowOff = null;
    	ATFSCanThrowOff = null;
    	ATFPCanThrowOff = null;
    	ARFCanThrowOff = null;
    	ARFSCanThrowOff = null;
    	ARFPCanThrowOff = null;
    	AIFPunch1 = null;
    	AIFSPunch1 = null;
    	ATFPunch1 = null;
    	ATFSPunch1 = null;
    	ATFPPunch1 = null;
    	ARFPunch1 = null;
    	ARFSPunch1 = null;
    	ARFPPunch1 = null;
    	AIFSpawn = null;
    	AIFSSpawn = null;
    	ATFSpawn = null;
    	ATFSSpawn = null;
    	ATFPSpawn = null;
    	ARFSpawn = null;
    	ARFSSpawn = null;
    	ARFPSpawn = null;
    	AIFIsSpawnTriggerEntered = null;
    	AIFSIsSpawnTriggerEntered = null;
    	ATFIsSpawnTriggerEntered = null;
    	ATFSIsSpawnTriggerEntered = null;
    	ATFPIsSpawnTriggerEntered = null;
    	ARFIsSpawnTriggerEntered = null;
    	ARFSIsSpawnTriggerEntered = null;
    	ARFPIsSpawnTriggerEntered = null;
    	AIFIsDead = null;
    	AIFSIsDead = null;
    	ATFIsDead = null;
    	ATFSIsDead = null;
    	ATFPIsDead = null;
    	ARFIsDead = null;
    	ARFSIsDead = null;
    	ARFPIsDead = null;
    	AIFDie = null;
    	AIFSDie = null;
    	ATFDie = null;
    	ATFSDie = null;
    	ATFPDie = null;
    	ARFDie = null;
    	ARFSDie = null;
    	ARFPDie = null;
    	AIFFollow = null;
    	AIFSFollow = null;
    	ATFFollow = null;
    	ATFSFollow = null;
    	ATFPFollow = null;
    	ARFFollow = null;
    	ARFSFollow = null;
    	ARFPFollow = null;
    	AIFIsPunch2CoolDownOff = null;
    	AIFSIsPunch2CoolDownOff = null;
    	ATFIsPunch2CoolDownOff = null;
    	ATFSIsPunch2CoolDownOff = null;
    	ATFPIsPunch2CoolDownOff = null;
    	ARFIsPunch2CoolDownOff = null;
    	ARFSIsPunch2CoolDownOff = null;
    	ARFPIsPunch2CoolDownOff = null;
    	AIFHasBeenSeen = null;
    	AIFSHasBeenSeen = null;
    	ATFHasBeenSeen = null;
    	ATFSHasBeenSeen = null;
    	ATFPHasBeenSeen = null;
    	ARFHasBeenSeen = null;
    	ARFSHasBeenSeen = null;
    	ARFPHasBeenSeen = null;
    	AIFIsEnemyFacing = null;
    	AIFSIsEnemyFacing = null;
    	ATFIsEnemyFacing = null;
    	ATFSIsEnemyFacing = null;
    	ATFPIsEnemyFacing = null;
    	ARFIsEnemyFacing = null;
    	ARFSIsEnemyFacing = null;
    	ARFPIsEnemyFacing = null;
    	AIFPrepareToCharge = null;
    	AIFSPrepareToCharge = null;
    	ATFPrepareToCharge = null;
    	ATFSPrepareToCharge = null;
    	ATFPPrepareToCharge = null;
    	ARFPrepareToCharge = null;
    	ARFSPrepareToCharge = null;
    	ARFPPrepareToCharge = null;
    	AIFIsPreparedToCharge = null;
    	AIFSIsPreparedToCharge = null;
    	ATFIsPreparedToCharge = null;
    	ATFSIsPreparedToCharge = null;
    	ATFPIsPreparedToCharge = null;
    	ARFIsPreparedToCharge = null;
    	ARFSIsPreparedToCharge = null;
    	ARFPIsPreparedToCharge = null;
    	AIFAnyCollisionCargeStop = null;
    	AIFSAnyCollisionCargeStop = null;
    	ATFAnyCollisionCargeStop = null;
    	ATFSAnyCollisionCargeStop = null;
    	ATFPAnyCollisionCargeStop = null;
    	ARFAnyCollisionCargeStop = null;
    	ARFSAnyCollisionCargeStop = null;
    	ARFPAnyCollisionCargeStop = null;
    	AIFUsePunch2 = null;
    	AIFSUsePunch2 = null;
    	ATFUsePunch2 = null;
    	ATFSUsePunch2 = null;
    	ATFPUsePunch2 = null;
    	ARFUsePunch2 = null;
    	ARFSUsePunch2 = null;
    	ARFPUsePunch2 = null;
    	AIFOnPunch = null;
    	AIFSOnPunch = null;
    	ATFOnPunch = null;
    	ATFSOnPunch = null;
    	ATFPOnPunch = null;
    	ARFOnPunch = null;
    	ARFSOnPunch = null;
    	ARFPOnPunch = null;
    	AIFIsPreparingToCharge = null;
    	AIFSIsPreparingToCharge = null;
    	ATFIsPreparingToCharge = null;
    	ATFSIsPreparingToCharge = null;
    	ATFPIsPreparingToCharge = null;
    	ARFIsPreparingToCharge = null;
    	ARFSIsPreparingToCharge = null;
    	ARFPIsPreparingToCharge = null;
    	AIFIsStuckOn = null;
    	AIFSIsStuckOn = null;
    	ATFIsStuckOn = null;
    	ATFSIsStuckOn = null;
    	ATFPIsStuckOn = null;
    	ARFIsStuckOn = null;
    	ARFSIsStuckOn = null;
    	ARFPIsStuckOn = null;
    	AIFIsAterChargeStun = null;
    	AIFSIsAterChargeStun = null;
    	ATFIsAterChargeStun = null;
    	ATFSIsAterChargeStun = null;
    	ATFPIsAterChargeStun = null;
    	ARFIsAterChargeStun = null;
    	ARFSIsAterChargeStun = null;
    	ARFPIsAterChargeStun = null;
    	AIFIncrementStabed = null;
    	AIFSIncrementStabed = null;
    	ATFIncrementStabed = null;
    	ATFSIncrementStabed = null;
    	ATFPIncrementStabed = null;
    	ARFIncrementStabed = null;
    	ARFSIncrementStabed = null;
    	ARFPIncrementStabed = null;
    	AIFClimbOff = null;
    	AIFSClimbOff = null;
    	ATFClimbOff = null;
    	ATFSClimbOff = null;
    	ATFPClimbOff = null;
    	ARFClimbOff = null;
    	ARFSClimbOff = null;
    	ARFPClimbOff = null;
    	AIFIsTurnTriggerEntered = null;
    	AIFSIsTurnTriggerEntered = null;
    	ATFIsTurnTriggerEntered = null;
    	ATFSIsTurnTriggerEntered = null;
    	ATFPIsTurnTriggerEntered = null;
    	ARFIsTurnTriggerEntered = null;
    	ARFSIsTurnTriggerEntered = null;
    	ARFPIsTurnTriggerEntered = null;
    	AIFDestroyTurnTrigger = null;
    	AIFSDestroyTurnTrigger = null;
    	ATFDestroyTurnTrigger = null;
    	ATFSDestroyTurnTrigger = null;
    	ATFPDestroyTurnTrigger = null;
    	ARFDestroyTurnTrigger = null;
    	ARFSDestroyTurnTrigger = null;
    	ARFPDestroyTurnTrigger = null;
    	AIFStabed3Times = null;
    	AIFSStabed3Times = null;
    	ATFStabed3Times = null;
    	ATFSStabed3Times = null;
    	ATFPStabed3Times = null;
    	ARFStabed3Times = null;
    	ARFSStabed3Times = null;
    	ARFPStabed3Times = null;
    	AIFDisableCharge = null;
    	AIFSDisableCharge = null;
    	ATFDisableCharge = null;
    	ATFSDisableCharge = null;
    	ATFPDisableCharge = null;
    	ARFDisableCharge = null;
    	ARFSDisableCharge = null;
    	ARFPDisableCharge = null;
    	AIFFixedDirectionCharge = null;
    	AIFSFixedDirectionCharge = null;
    	ATFFixedDirectionCharge = null;
    	ATFSFixedDirectionCharge = null;
    	ATFPFixedDirectionCharge = null;
    	ARFFixedDirectionCharge = null;
    	ARFSFixedDirectionCharge = null;
    	ARFPFixedDirectionCharge = null;
    	AIFIsInChargeRange = null;
    	AIFSIsInChargeRange = null;
    	ATFIsInChargeRange = null;
    	ATFSIsInChargeRange = null;
    	ATFPIsInChargeRange = null;
    	ARFIsInChargeRange = null;
    	ARFSIsInChargeRange = null;
    	ARFPIsInChargeRange = null;
    	AIFIsIn3StabStun = null;
    	AIFSIsIn3StabStun = null;
    	ATFIsIn3StabStun = null;
    	ATFSIsIn3StabStun = null;
    	ATFPIsIn3StabStun = null;
    	ARFIsIn3StabStun = null;
    	ARFSIsIn3StabStun = null;
    	ARFPIsIn3StabStun = null;
    }

    // ActionNodeType: 29, SubtreeIndex: 0, NodeIndex:0
    BehaveResult Tick0(IAgent agent, Tree sender, System.Object data)
    {
        // Marks node 0 as active before ticking, so the current node is known while the action
        // runs.
        SetActiveComponent(0);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 29, init0,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 29;

        // init0 is true whenever the next TickAgent call should be a fresh start. It stays false
        // only while the action reports Running, so a long action carries on across ticks instead
        // of restarting.
        init0 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            // On completion the node resets at once, so a later visit begins with init0 true and
            // ResetAgent has already been called for action 29.
            Reset0(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset0(agent, sender, data);
            return BehaveResult.Failure;
        }

        // Running leaves init0 false. The next tick therefore resumes this action rather than
        // restarting it.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Re-arms the init flag and calls ResetAgent for action 29. Parents call this even when the
    /// action never ran, so it must tolerate being called more than once.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, System.Object data)
    {
        init0 = true;

        sender.ResetAgent(agent, 29, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 30, SubtreeIndex: 0, NodeIndex:1
    BehaveResult Tick1(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 30.
        SetActiveComponent(1);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 30, init1,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 30;

        // False only while action 30 is Running. Any finished result re-arms the fresh start.
        init1 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset1(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset1(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    /// <summary>
    /// Re-arms init1 and resets action 30. Parents call this from their own resets.
    /// </summary>
    void Reset1(IAgent agent, Tree sender, System.Object data)
    {
        init1 = true;

        sender.ResetAgent(agent, 30, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 31, SubtreeIndex: 0, NodeIndex:2
    BehaveResult Tick2(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 31.
        SetActiveComponent(2);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 31, init2,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 31;

        // init2 stays false only while action 31 is running.
        init2 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset2(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset2(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset2(IAgent agent, Tree sender, System.Object data)
    {
        init2 = true;

        sender.ResetAgent(agent, 31, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 32, SubtreeIndex: 0, NodeIndex:3
    BehaveResult Tick3(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 32.
        SetActiveComponent(3);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 32, init3,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 32;

        // init3 stays false only while action 32 is running.
        init3 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset3(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset3(IAgent agent, Tree sender, System.Object data)
    {
        init3 = true;

        sender.ResetAgent(agent, 32, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 33, SubtreeIndex: 0, NodeIndex:4
    BehaveResult Tick4(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 33. No composite in this listing calls Tick4.
        SetActiveComponent(4);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 33, init4,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 33;

        // init4 stays false only while action 33 is running.
        init4 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset4(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset4(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset4(IAgent agent, Tree sender, System.Object data)
    {
        init4 = true;

        sender.ResetAgent(agent, 33, sender,
                                "",
                                0.000000f, data);

    }

    // CompositeNodeType: 42, SubtreeIndex: 0, NodeIndex:5
    /// <summary>
    /// Sequence over Tick1, Tick0 and Tick42, in that order. idx5 is the index of the child that
    /// runs next. Only one child is ticked per call, so even when every child succeeds at once the
    /// sequence needs three ticks: the first two return Running and the third returns Success.
    /// </summary>
    BehaveResult Tick5(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(5);

        BehaveResult result;

        // An idx5 outside 0..2 cannot be reached through the success path, because it is reset at
        // 3. If it does occur, the sequence treats itself as finished, resets, and reports
        // Success.
        switch (idx5)
        {
            case 0: result = Tick1(agent, sender, data);
            break;
            
            case 1: result = Tick0(agent, sender, data);
            break;
            
            case 2: result = Tick42(agent, sender, data);
            break;

            default:
                Reset5(agent, sender, data);
                return BehaveResult.Success;
        }
        
        // A Running result falls past this switch to the final Running return, and idx5 stays put,
        // so the same child is ticked again on the next call.
        switch (result)
        {
            
            case BehaveResult.Success:
                // After a success the sequence advances but returns Running instead of ticking the
                // next child in the same call.
                idx5++;
                
                // Dont evaluate if we've reached the end of this
                // control node, but we still need to return

                if (idx5 >= 3)
                {
                    Reset5(agent, sender, data);
                    return BehaveResult.Success;
                }
                
                return BehaveResult.Running;
                
            case BehaveResult.Failure:
                // Any failing child fails the whole sequence. The reset rewinds to the first child
                // and re-arms every child's init flag, so a retry starts from the beginning.
                Reset5(agent, sender, data);
                return BehaveResult.Failure;
        }
    
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets every child, not only the one that was active. Children that never ran just get their
    /// init flag set to true again.
    /// </summary>
    void Reset5(IAgent agent, Tree sender, System.Object data)
    {
        idx5 = 0;

        Reset1(agent, sender, data);
        Reset0(agent, sender, data);
        Reset42(agent, sender, data);
    }

    // CompositeNodeType: 42, SubtreeIndex: 0, NodeIndex:6
    /// <summary>
    /// Two-step sequence, Tick2 then Tick3. It follows the same per-tick rules as Tick5: Running
    /// after the first success, then Success on the next tick if Tick3 also succeeds.
    /// </summary>
    BehaveResult Tick6(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(6);

        BehaveResult result;

        switch (idx6)
        {
            case 0: result = Tick2(agent, sender, data);
            break;
            
            case 1: result = Tick3(agent, sender, data);
            break;

            default:
                Reset6(agent, sender, data);
                return BehaveResult.Success;
        }
        
        switch (result)
        {
            
            case BehaveResult.Success:
                idx6++;
                
                // Dont evaluate if we've reached the end of this
                // control node, but we still need to return

                if (idx6 >= 2)
                {
                    Reset6(agent, sender, data);
                    return BehaveResult.Success;
                }
                
                return BehaveResult.Running;
                
            case BehaveResult.Failure:
                Reset6(agent, sender, data);
                return BehaveResult.Failure;
        }
    
        return BehaveResult.Running;
    }

    void Reset6(IAgent agent, Tree sender, System.Object data)
    {
        idx6 = 0;

        Reset2(agent, sender, data);
        Reset3(agent, sender, data);
    }

    // SubtreeIndex: 0, NodeIndex:7
    /// <summary>
    /// Selector over six children, tried in the order Tick6, Tick10, Tick61, Tick38, Tick37, Tick5.
    /// It is the mirror of the sequences: a failure moves to the next child and the first success
    /// ends it. Each failed child costs one tick, so if all six fail, Failure is reported on the
    /// sixth tick, after five Running results.
    /// </summary>
    BehaveResult Tick7(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(7);

        BehaveResult result;

        switch (idx7)
        {
            case 0: result = Tick6(agent, sender, data);
            break;
            
            case 1: result = Tick10(agent, sender, data);
            break;
            
            case 2: result = Tick61(agent, sender, data);
            break;
            
            case 3: result = Tick38(agent, sender, data);
            break;
            
            case 4: result = Tick37(agent, sender, data);
            break;
            
            case 5: result = Tick5(agent, sender, data);
            break;

            // An idx7 past the last case counts as exhausted, so the selector resets and fails.
            default:
                Reset7(agent, sender, data);
                return BehaveResult.Failure;
        }
        
        switch (result)
        {
            
            case BehaveResult.Failure:
                // A failed child hands over to the next one on the next tick, not in this call.
                idx7++;
                
                // Dont evaluate if we've reached the end of this
                // control node, but we still need to return

                if (idx7 >= 6)
                {
                    Reset7(agent, sender, data);
                    return BehaveResult.Failure;
                }
                
                return BehaveResult.Running;
                
            // The first success wins. The reset puts idx7 back at 0, so the next evaluation starts
            // again from Tick6.
            case BehaveResult.Success:
                Reset7(agent, sender, data);
                return BehaveResult.Success;
        }
    
        // Running from the current child keeps idx7 unchanged, so that child holds the selector
        // until it finishes.
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets every branch, including nested sequences. Each of those rewinds its own index and the
    /// init flags of its children.
    /// </summary>
    void Reset7(IAgent agent, Tree sender, System.Object data)
    {
        idx7 = 0;

        Reset6(agent, sender, data);
        Reset10(agent, sender, data);
        Reset61(agent, sender, data);
        Reset38(agent, sender, data);
        Reset37(agent, sender, data);
        Reset5(agent, sender, data);
    }

    // ActionNodeType: 6, SubtreeIndex: 0, NodeIndex:8
    BehaveResult Tick8(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 6.
        SetActiveComponent(8);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 6, init8,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 6;

        // init8 stays false only while action 6 is running.
        init8 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset8(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset8(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset8(IAgent agent, Tree sender, System.Object data)
    {
        init8 = true;

        sender.ResetAgent(agent, 6, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 7, SubtreeIndex: 0, NodeIndex:9
    BehaveResult Tick9(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 7.
        SetActiveComponent(9);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 7, init9,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 7;

        // init9 stays false only while action 7 is running.
        init9 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset9(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset9(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset9(IAgent agent, Tree sender, System.Object data)
    {
        init9 = true;

        sender.ResetAgent(agent, 7, sender,
                                "",
                                0.000000f, data);

    }

    // CompositeNodeType: 42, SubtreeIndex: 0, NodeIndex:10
    /// <summary>
    /// Two-step sequence, Tick8 then Tick9. It takes at least two ticks to succeed and fails as
    /// soon as either child fails.
    /// </summary>
    BehaveResult Tick10(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(10);

        BehaveResult result;

        switch (idx10)
        {
            case 0: result = Tick8(agent, sender, data);
            break;
            
            case 1: result = Tick9(agent, sender, data);
            break;

            default:
                Reset10(agent, sender, data);
                return BehaveResult.Success;
        }
        
        switch (result)
        {
            
            case BehaveResult.Success:
                idx10++;
                
                // Dont evaluate if we've reached the end of this
                // control node, but we still need to return

                if (idx10 >= 2)
                {
                    Reset10(agent, sender, data);
                    return BehaveResult.Success;
                }
                
                return BehaveResult.Running;
                
            case BehaveResult.Failure:
                Reset10(agent, sender, data);
                return BehaveResult.Failure;
        }
    
        return BehaveResult.Running;
    }

    void Reset10(IAgent agent, Tree sender, System.Object data)
    {
        idx10 = 0;

        Reset8(agent, sender, data);
        Reset9(agent, sender, data);
    }

    // ActionNodeType: 34, SubtreeIndex: 0, NodeIndex:11
    BehaveResult Tick11(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 34. Nodes 11 to 17 are not called by any composite in
        // this listing.
        SetActiveComponent(11);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 34, init11,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 34;

        // init11 stays false only while action 34 is running.
        init11 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset11(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset11(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset11(IAgent agent, Tree sender, System.Object data)
    {
        init11 = true;

        sender.ResetAgent(agent, 34, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 35, SubtreeIndex: 0, NodeIndex:12
    BehaveResult Tick12(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 35.
        SetActiveComponent(12);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 35, init12,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 35;

        init12 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset12(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset12(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset12(IAgent agent, Tree sender, System.Object data)
    {
        init12 = true;

        sender.ResetAgent(agent, 35, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 36, SubtreeIndex: 0, NodeIndex:13
    BehaveResult Tick13(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 36.
        SetActiveComponent(13);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 36, init13,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 36;

        init13 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset13(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset13(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset13(IAgent agent, Tree sender, System.Object data)
    {
        init13 = true;

        sender.ResetAgent(agent, 36, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 37, SubtreeIndex: 0, NodeIndex:14
    BehaveResult Tick14(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 37.
        SetActiveComponent(14);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 37, init14,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 37;

        init14 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset14(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset14(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset14(IAgent agent, Tree sender, System.Object data)
    {
        init14 = true;

        sender.ResetAgent(agent, 37, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 38, SubtreeIndex: 0, NodeIndex:15
    BehaveResult Tick15(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 38.
        SetActiveComponent(15);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 38, init15,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 38;

        init15 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset15(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset15(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset15(IAgent agent, Tree sender, System.Object data)
    {
        init15 = true;

        sender.ResetAgent(agent, 38, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 39, SubtreeIndex: 0, NodeIndex:16
    BehaveResult Tick16(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 39.
        SetActiveComponent(16);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 39, init16,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 39;

        init16 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset16(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset16(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset16(IAgent agent, Tree sender, System.Object data)
    {
        init16 = true;

        sender.ResetAgent(agent, 39, sender,
                                "",
                                0.000000f, data);

    }

    // ActionNodeType: 40, SubtreeIndex: 0, NodeIndex:17
    BehaveResult Tick17(IAgent agent, Tree sender, System.Object data)
    {
        // Same pattern as Tick0, for action 40.
        SetActiveComponent(17);

        // Execute Object to determine the result of the execute
        BehaveResult execResult = sender.TickAgent(agent, 40, init17,
                                                     sender,
                                                     "",
                                                     0.000000f, data);

        // Update the LastTickedAction
        sender.LastTickedAction = 40;

        init17 = execResult == BehaveResult.Running ? false : true;
        
        // If the child fails, or keeps running do the same
        if (execResult == BehaveResult.Success)
        {
            Reset17(agent, sender, data);
            return BehaveResult.Success;
        }
        
        if (execResult == BehaveResult.Failure)
        {
            Reset17(agent, sender, data);
            return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    void Reset17(IAgent agent, Tree sender, System.Object data)
    {
        init17 = true;

        sender.ResetAgent(agent, 40, sender,
                                "",
                                0.000000f, data);

    }
}
