/*
 * Routes a behaviour-tree tick for a numbered node to handler delegates, falling back to the agent
 * when none is set. TickAgent records the node id in activeID and the init flag in m_Init, then
 * switches on the id: ids 1 to 28 each own one named group of handlers, such as Flap, IsStunned or
 * Punch1. On an init tick, the group's init handler runs first, and only a Running result from it
 * ends the call. After that, the first non-null tick handler supplies the result, tried in the
 * order full-argument, sender-only, parameterless. If no tick handler is set, or the id matches no
 * case, agent.Tick(sender, init) decides, and activeID is set back to -1 before every return.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T0 : Tree
{
    /// <summary>
    /// Called with the id of the node being ticked. sender, stringParameter, floatParameter, agent
    /// and data go unchanged to full-argument handlers, sender alone goes to sender-only ones, and
    /// nothing goes to parameterless ones. The result is whatever the chosen tick handler or
    /// agent.Tick returns, except that an init handler can end the call only with Running.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // activeID holds id for as long as this call runs, so every handler and agent.Tick invoked
        // below run while it names the current node. Each exit path sets it back to -1; an
        // exception out of a handler passes no reset, so activeID keeps id in that case.
        activeID=id;
        // m_Init keeps this call's init flag. Unlike activeID, this method never clears it, so
        // after return it still holds the last call's value.
        m_Init=init;
        // result is assigned just before each return that uses it; the init-handler exits return
        // BehaveResult.Running directly instead.
        BehaveResult result;
		// Each case from 1 to 28 serves one named handler group. An id with no case, such as 0, -1
		// or 29, runs no handler at all and goes straight to agent.Tick after the switch.
		switch(id)
		{
            // Id 1 uses the Flap handlers. Every case below has the same two steps: an init step
            // guarded by init, then a tick step that returns from the first tick handler found. A
            // case ends in break only when all three of its tick handlers are null.
            case 1:
                // The else below binds to the nearest if, the null test on AIFFlap, so both init
                // handlers sit under this single if. With init false neither runs; with init true
                // the sender-only AIFSFlap runs only when AIFFlap is null.
                if (init)
                if (AIFFlap != null)
                {
                    // Only Running ends the call here. Success or Failure from the init handler is
                    // discarded and the tick step still runs in the same call; for example, init
                    // true, AIFFlap returning Success and ATFFlap returning Failure gives Failure.
                    if(AIFFlap(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSFlap != null)
                    if(AIFSFlap(sender) == BehaveResult.Running)
                {
                    // This brace block is the body of the inner if on AIFSFlap's result, not of
                    // the else. A Success or Failure from the sender-only init handler therefore
                    // skips it and falls through to the tick step.
                    activeID=-1;
                    return BehaveResult.Running;
                }

                // Tick step: the three handler forms are tried in a fixed order, and the first
                // non-null one alone decides the result. With both ATFFlap and ATFPFlap set,
                // ATFPFlap is never called.
                if (ATFFlap != null)
                {
                    // Runs whether init is true or false, and also right after an init handler
                    // that returned Success or Failure.
                    result = ATFFlap(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                // Used only when ATFFlap is null; it receives sender but not agent, the string and
                // float parameters or data.
                if (ATFSFlap != null)
                {
                    result = ATFSFlap(sender);
                    activeID=-1;
                    return result;
                }
                // The parameterless form exists only for tick handlers, so the init step checks
                // two handler forms while the tick step checks three.
                if (ATFPFlap != null)
                {
                    result = ATFPFlap();
                    activeID=-1;
                    return result;
                }
            // Reached only when ATFFlap, ATFSFlap and ATFPFlap are all null. The break leaves the
            // switch and agent.Tick supplies the result, even if an init handler already ran in
            // this call.
            break;
            // Id 2 uses the IsStunned handlers. Example: init false, ATFIsStunned null and
            // ATFSIsStunned returning Success; the init step is skipped and the call returns
            // Success without reaching ATFPIsStunned.
            case 2:
                if (init)
                if (AIFIsStunned != null)
                {
                    if(AIFIsStunned(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsStunned != null)
                    if(AIFSIsStunned(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsStunned != null)
                {
                    result = ATFIsStunned(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsStunned != null)
                {
                    result = ATFSIsStunned(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsStunned != null)
                {
                    result = ATFPIsStunned();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 3 uses the Idle handlers. Example: init false and all three Idle tick handlers
            // null, so this case breaks and the result is agent.Tick(sender, false).
            case 3:
                if (init)
                if (AIFIdle != null)
                {
                    if(AIFIdle(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIdle != null)
                    if(AIFSIdle(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIdle != null)
                {
                    result = ATFIdle(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIdle != null)
                {
                    result = ATFSIdle(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIdle != null)
                {
                    result = ATFPIdle();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 4 uses the IsHeadOn handlers. Example: init true and AIFIsHeadOn returning
            // Running; the call returns Running at once, and none of ATFIsHeadOn, ATFSIsHeadOn or
            // ATFPIsHeadOn is invoked in that call.
            case 4:
                if (init)
                if (AIFIsHeadOn != null)
                {
                    if(AIFIsHeadOn(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsHeadOn != null)
                    if(AIFSIsHeadOn(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsHeadOn != null)
                {
                    result = ATFIsHeadOn(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsHeadOn != null)
                {
                    result = ATFSIsHeadOn(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsHeadOn != null)
                {
                    result = ATFPIsHeadOn();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 5 uses the Stun handlers. Example: init true, AIFStun null, AIFSStun returning
            // Success, ATFStun null and ATFSStun returning Failure. The sender-only init handler
            // runs, its Success is dropped, and the call returns Failure.
            case 5:
                if (init)
                if (AIFStun != null)
                {
                    if(AIFStun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSStun != null)
                    if(AIFSStun(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFStun != null)
                {
                    result = ATFStun(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSStun != null)
                {
                    result = ATFSStun(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPStun != null)
                {
                    result = ATFPStun();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 6 uses the IsPlayerDead handlers. When both AIFIsPlayerDead and AIFSIsPlayerDead
            // are set, only the full-argument one runs on init, and the sender-only init handler
            // is never called.
            case 6:
                if (init)
                if (AIFIsPlayerDead != null)
                {
                    if(AIFIsPlayerDead(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsPlayerDead != null)
                    if(AIFSIsPlayerDead(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsPlayerDead != null)
                {
                    result = ATFIsPlayerDead(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsPlayerDead != null)
                {
                    result = ATFSIsPlayerDead(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsPlayerDead != null)
                {
                    result = ATFPIsPlayerDead();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 7 uses the Reset handlers. Example: init true, AIFReset returning Failure and no
            // Reset tick handlers set. The init result is dropped, the case breaks, and
            // agent.Tick(sender, true) gives the result, so the agent sees the same init flag the
            // init handler ran under.
            case 7:
                if (init)
                if (AIFReset != null)
                {
                    if(AIFReset(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSReset != null)
                    if(AIFSReset(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFReset != null)
                {
                    result = ATFReset(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSReset != null)
                {
                    result = ATFSReset(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPReset != null)
                {
                    result = ATFPReset();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 8 uses the RandomWalk handlers. A tick handler's Running is returned like any
            // other value, so Running can come from either step, and the result alone does not
            // show which step produced it.
            case 8:
                if (init)
                if (AIFRandomWalk != null)
                {
                    if(AIFRandomWalk(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSRandomWalk != null)
                    if(AIFSRandomWalk(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFRandomWalk != null)
                {
                    result = ATFRandomWalk(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSRandomWalk != null)
                {
                    result = ATFSRandomWalk(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPRandomWalk != null)
                {
                    result = ATFPRandomWalk();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 9 uses the IsAtGrabRange handlers. Example: init false with only
            // ATFPIsAtGrabRange set; the first two null tests fail and the parameterless handler's
            // result is returned, with sender, agent and data left unused.
            case 9:
                if (init)
                if (AIFIsAtGrabRange != null)
                {
                    if(AIFIsAtGrabRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsAtGrabRange != null)
                    if(AIFSIsAtGrabRange(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsAtGrabRange != null)
                {
                    result = ATFIsAtGrabRange(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsAtGrabRange != null)
                {
                    result = ATFSIsAtGrabRange(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsAtGrabRange != null)
                {
                    result = ATFPIsAtGrabRange();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 10 uses the IsGrabed handlers. Each handler member is read anew on every call, so
            // assigning or clearing one between ticks changes which branch the next tick of this
            // id takes.
            case 10:
                if (init)
                if (AIFIsGrabed != null)
                {
                    if(AIFIsGrabed(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsGrabed != null)
                    if(AIFSIsGrabed(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsGrabed != null)
                {
                    result = ATFIsGrabed(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsGrabed != null)
                {
                    result = ATFSIsGrabed(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsGrabed != null)
                {
                    result = ATFPIsGrabed();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 11 uses the ShakeOff handlers. The init handler's return value is only compared
            // with Running and never stored in result, so nothing from the init step reaches the
            // caller unless it was Running.
            case 11:
                if (init)
                if (AIFShakeOff != null)
                {
                    if(AIFShakeOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSShakeOff != null)
                    if(AIFSShakeOff(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFShakeOff != null)
                {
                    result = ATFShakeOff(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSShakeOff != null)
                {
                    result = ATFSShakeOff(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPShakeOff != null)
                {
                    result = ATFPShakeOff();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 12 uses the UnStun handlers. This method never tests agent or sender for null
            // itself; both are handed on as received, and agent is dereferenced only in the
            // agent.Tick fallback after the switch.
            case 12:
                if (init)
                if (AIFUnStun != null)
                {
                    if(AIFUnStun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSUnStun != null)
                    if(AIFSUnStun(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFUnStun != null)
                {
                    result = ATFUnStun(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSUnStun != null)
                {
                    result = ATFSUnStun(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPUnStun != null)
                {
                    result = ATFPUnStun();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 13 uses the IsAtStabRange handlers. Example: init false and ATFIsAtStabRange
            // returning Success; the call returns Success straight away, and ATFSIsAtStabRange and
            // ATFPIsAtStabRange are not examined.
            case 13:
                if (init)
                if (AIFIsAtStabRange != null)
                {
                    if(AIFIsAtStabRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsAtStabRange != null)
                    if(AIFSIsAtStabRange(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsAtStabRange != null)
                {
                    result = ATFIsAtStabRange(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsAtStabRange != null)
                {
                    result = ATFSIsAtStabRange(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsAtStabRange != null)
                {
                    result = ATFPIsAtStabRange();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 14 uses the IsStabed handlers. stringParameter and floatParameter reach only the
            // full-argument handlers, so a sender-only or parameterless IsStabed handler cannot
            // see them.
            case 14:
                if (init)
                if (AIFIsStabed != null)
                {
                    if(AIFIsStabed(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsStabed != null)
                    if(AIFSIsStabed(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsStabed != null)
                {
                    result = ATFIsStabed(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsStabed != null)
                {
                    result = ATFSIsStabed(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsStabed != null)
                {
                    result = ATFPIsStabed();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 15 uses the IsPlayerGrabingDoor handlers. Example: init true, both init handlers
            // null and ATFSIsPlayerGrabingDoor returning Running. The init step does nothing and
            // the sender-only tick handler's Running is returned.
            case 15:
                if (init)
                if (AIFIsPlayerGrabingDoor != null)
                {
                    if(AIFIsPlayerGrabingDoor(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsPlayerGrabingDoor != null)
                    if(AIFSIsPlayerGrabingDoor(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsPlayerGrabingDoor != null)
                {
                    result = ATFIsPlayerGrabingDoor(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsPlayerGrabingDoor != null)
                {
                    result = ATFSIsPlayerGrabingDoor(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsPlayerGrabingDoor != null)
                {
                    result = ATFPIsPlayerGrabingDoor();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 16 uses the IsDoorLocked handlers. Ids are matched exactly, so a node whose id is
            // off by one would run the IsPlayerGrabingDoor or UsePunch1 group instead; the
            // numbering of nodes and of these cases must stay in step.
            case 16:
                if (init)
                if (AIFIsDoorLocked != null)
                {
                    if(AIFIsDoorLocked(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsDoorLocked != null)
                    if(AIFSIsDoorLocked(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsDoorLocked != null)
                {
                    result = ATFIsDoorLocked(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsDoorLocked != null)
                {
                    result = ATFSIsDoorLocked(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsDoorLocked != null)
                {
                    result = ATFPIsDoorLocked();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 17 uses the UsePunch1 handlers. Id 18 uses DisablePunch1 and id 28 uses Punch1;
            // each of these groups is checked on its own, so setting members of one has no effect
            // on the others.
            case 17:
                if (init)
                if (AIFUsePunch1 != null)
                {
                    if(AIFUsePunch1(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSUsePunch1 != null)
                    if(AIFSUsePunch1(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFUsePunch1 != null)
                {
                    result = ATFUsePunch1(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSUsePunch1 != null)
                {
                    result = ATFSUsePunch1(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPUsePunch1 != null)
                {
                    result = ATFPUsePunch1();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 18 uses the DisablePunch1 handlers. Example: init true, AIFDisablePunch1
            // returning Success and ATFDisablePunch1 returning Running; both handlers run in this
            // one call, and Running is returned from the tick step.
            case 18:
                if (init)
                if (AIFDisablePunch1 != null)
                {
                    if(AIFDisablePunch1(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSDisablePunch1 != null)
                    if(AIFSDisablePunch1(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFDisablePunch1 != null)
                {
                    result = ATFDisablePunch1(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSDisablePunch1 != null)
                {
                    result = ATFSDisablePunch1(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPDisablePunch1 != null)
                {
                    result = ATFPDisablePunch1();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 19 uses the LockPlayerControls handlers. The init step runs only when init is
            // true, so an init handler here runs on ticks passed init true and not on ticks passed
            // init false.
            case 19:
                if (init)
                if (AIFLockPlayerControls != null)
                {
                    if(AIFLockPlayerControls(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSLockPlayerControls != null)
                    if(AIFSLockPlayerControls(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFLockPlayerControls != null)
                {
                    result = ATFLockPlayerControls(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSLockPlayerControls != null)
                {
                    result = ATFSLockPlayerControls(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPLockPlayerControls != null)
                {
                    result = ATFPLockPlayerControls();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 20 uses the SpawnBehind handlers. The full-argument names AIFSpawnBehind and
            // ATFSpawnBehind differ from the sender-only AIFSSpawnBehind and ATFSSpawnBehind by
            // one S, so the signature, not the name, shows which form a member is.
            case 20:
                if (init)
                if (AIFSpawnBehind != null)
                {
                    if(AIFSpawnBehind(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSSpawnBehind != null)
                    if(AIFSSpawnBehind(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFSpawnBehind != null)
                {
                    result = ATFSpawnBehind(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSSpawnBehind != null)
                {
                    result = ATFSSpawnBehind(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPSpawnBehind != null)
                {
                    result = ATFPSpawnBehind();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 21 uses the IsPlayerFacing handlers. Example: init false, ATFIsPlayerFacing and
            // ATFSIsPlayerFacing null, ATFPIsPlayerFacing returning Failure; the call returns
            // Failure, and agent.Tick is not called.
            case 21:
                if (init)
                if (AIFIsPlayerFacing != null)
                {
                    if(AIFIsPlayerFacing(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsPlayerFacing != null)
                    if(AIFSIsPlayerFacing(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsPlayerFacing != null)
                {
                    result = ATFIsPlayerFacing(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsPlayerFacing != null)
                {
                    result = ATFSIsPlayerFacing(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsPlayerFacing != null)
                {
                    result = ATFPIsPlayerFacing();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 22 uses the Punch3 handlers. ATFPunch3 is the full-argument tick handler and
            // ATFPPunch3 the parameterless one; the names differ only by one extra P.
            case 22:
                if (init)
                if (AIFPunch3 != null)
                {
                    if(AIFPunch3(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSPunch3 != null)
                    if(AIFSPunch3(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFPunch3 != null)
                {
                    result = ATFPunch3(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSPunch3 != null)
                {
                    result = ATFSPunch3(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPPunch3 != null)
                {
                    result = ATFPPunch3();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 23 uses the RotatePlayer handlers. data travels as a plain object to the
            // full-argument handlers on both steps; this method neither reads nor casts it.
            case 23:
                if (init)
                if (AIFRotatePlayer != null)
                {
                    if(AIFRotatePlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSRotatePlayer != null)
                    if(AIFSRotatePlayer(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFRotatePlayer != null)
                {
                    result = ATFRotatePlayer(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSRotatePlayer != null)
                {
                    result = ATFSRotatePlayer(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPRotatePlayer != null)
                {
                    result = ATFPRotatePlayer();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 24 uses the UnlockPlayerControls handlers. sender is the Tree given by the
            // caller, not this instance, and every handler and agent.Tick receive that same
            // object.
            case 24:
                if (init)
                if (AIFUnlockPlayerControls != null)
                {
                    if(AIFUnlockPlayerControls(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSUnlockPlayerControls != null)
                    if(AIFSUnlockPlayerControls(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFUnlockPlayerControls != null)
                {
                    result = ATFUnlockPlayerControls(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSUnlockPlayerControls != null)
                {
                    result = ATFSUnlockPlayerControls(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPUnlockPlayerControls != null)
                {
                    result = ATFPUnlockPlayerControls();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 25 uses the SetIsInAttack handlers. ATFSetIsInAttack and AIFSetIsInAttack are the
            // full-argument forms here, while ATFSSetIsInAttack and AIFSSetIsInAttack take only
            // sender.
            case 25:
                if (init)
                if (AIFSetIsInAttack != null)
                {
                    if(AIFSetIsInAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSSetIsInAttack != null)
                    if(AIFSSetIsInAttack(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFSetIsInAttack != null)
                {
                    result = ATFSetIsInAttack(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSSetIsInAttack != null)
                {
                    result = ATFSSetIsInAttack(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPSetIsInAttack != null)
                {
                    result = ATFPSetIsInAttack();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 26 uses the IsInAttack handlers, a group separate from SetIsInAttack under id 25.
            // ATFSIsInAttack here is the sender-only tick handler, even though it reads close to
            // id 25's full-argument ATFSetIsInAttack.
            case 26:
                if (init)
                if (AIFIsInAttack != null)
                {
                    if(AIFIsInAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSIsInAttack != null)
                    if(AIFSIsInAttack(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFIsInAttack != null)
                {
                    result = ATFIsInAttack(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSIsInAttack != null)
                {
                    result = ATFSIsInAttack(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPIsInAttack != null)
                {
                    result = ATFPIsInAttack();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 27 uses the CanThrowOff handlers. Example: init true and AIFCanThrowOff returning
            // Running; Running is returned and activeID is -1 afterwards, as on every other exit.
            case 27:
                if (init)
                if (AIFCanThrowOff != null)
                {
                    if(AIFCanThrowOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSCanThrowOff != null)
                    if(AIFSCanThrowOff(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFCanThrowOff != null)
                {
                    result = ATFCanThrowOff(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSCanThrowOff != null)
                {
                    result = ATFSCanThrowOff(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPCanThrowOff != null)
                {
                    result = ATFPCanThrowOff();
                    activeID=-1;
                    return result;
                }
            break;
            // Id 28 uses the Punch1 handlers and is the highest id handled. ATFPunch1 is the
            // full-argument tick handler and ATFPPunch1 the parameterless one.
            case 28:
                if (init)
                if (AIFPunch1 != null)
                {
                    if(AIFPunch1(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
                    {
                        activeID=-1;
                        return BehaveResult.Running;
                    }
                }
                else if (AIFSPunch1 != null)
                    if(AIFSPunch1(sender) == BehaveResult.Running)
                {
                    activeID=-1;
                    return BehaveResult.Running;
                }

                if (ATFPunch1 != null)
                {
                    result = ATFPunch1(sender, stringParameter, floatParameter, agent, data);
                    activeID=-1;
                    return result;
                }
                if (ATFSPunch1 != null)
                {
                    result = ATFSPunch1(sender);
                    activeID=-1;
                    return result;
                }
                if (ATFPPunch1 != null)
                {
                    result = ATFPPunch1();
                    activeID=-1;
                    return result;
                }
            // Leaves the switch only when ATFPunch1, ATFSPunch1 and ATFPPunch1 are all null,
            // handing the tick to agent.Tick.
            break;
        }
        // Fallback for ids with no case and for groups with no tick handler set. The agent gets
        // sender and the same init flag, whether or not an init handler already ran in this call.
        result = agent.Tick(sender, init);
        // Cleared only after agent.Tick returns, so the agent's tick also runs while activeID
        // still holds id.
        activeID=-1;
        return result;
    }
}
