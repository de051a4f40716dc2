/*
 * Routes behaviour-tree ticks for a fixed set of node ids to optional handlers, and falls back to
 * the agent's own Tick. TickAgent switches on the id. For each listed id it may first run an init
 * handler when init is true, and it returns Failure if that handler fails. It then runs the first
 * non-null tick handler among a full-argument, a sender-only and a parameterless variant, and
 * returns that handler's result. When no tick handler is set, or the id is not listed, control
 * reaches agent.Tick(sender, init); activeID carries the id while any of these calls run and goes
 * back to -1 on every normal return.
 */
using Behave.Runtime;

    public partial class BTBehaviourLibraryC0T1 : Tree
    {
        /// <summary>
        /// Gets the node id and init flag from its caller, along with the sender tree and the
        /// node's string, float and object arguments. Full-argument handlers receive all five of
        /// sender, stringParameter, floatParameter, agent and data, sender-only handlers receive
        /// just sender, and parameterless handlers receive nothing. The value returned is either
        /// one handler's BehaveResult or the agent's.
        /// </summary>
        public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender,
            string stringParameter,
			float floatParameter,
			object data)
        {
            // Set before any handler runs, so code invoked below can read activeID as the id of
            // the node being ticked; each return path below puts it back to -1.
            activeID = id;
            // Stores the init flag in m_Init; the logic in this method reads the init parameter,
            // not the field.
            m_Init = init;
            // Only the ids listed below have handler slots. Any other id, such as 1, 4 or 8,
            // matches no case and goes straight to agent.Tick after the switch.
            switch (id)
            {
                case 2:
                {
// The init step runs only when init is true. Because of the unbraced nesting, the else-if pairs
// with the null check on AIFIsStunned, not with if (init). On a non-init tick neither init variant
// is called and control moves on to the tick handlers.
if (init)
	if (AIFIsStunned != null)
	{
		// Only a Failure result stops here. Success or Running from the init handler is discarded,
		// and the tick handler still runs on the same call.
		if(AIFIsStunned(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			// A failure during init ends the node before any tick handler or agent.Tick is
			// reached; activeID is cleared first so the -1 rule also holds on this exit.
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsStunned != null)
	{
		// The sender-only init variant is used only when the full-argument one is null; if both
		// are set, AIFSIsStunned is never called.
		if(AIFSIsStunned(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // Tick handlers are tried in a fixed order: full-argument, then sender-only, then
    // parameterless. Only the first non-null one runs, and its result, Running included, is
    // returned unchanged.
    if (ATFIsStunned != null)
    {
		BehaveResult ret = ATFIsStunned(sender, stringParameter, floatParameter, agent, data);
        // The reset comes after the handler call, so activeID still equals 2 while ATFIsStunned
        // runs.
        activeID = -1;
		return ret;
    }
    else if (ATFSIsStunned != null)
	{
		BehaveResult ret = ATFSIsStunned(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsStunned != null)
	{
		// The parameterless variant receives none of the node's arguments, not even sender or
		// agent.
		BehaveResult ret = ATFPIsStunned();
        activeID = -1;
		return ret;
	}
}
                    // Reached only when all three IsStunned tick handlers are null. Example: init
                    // is true, AIFIsStunned returns Success and no IsStunned tick handler is set.
                    // The init handler runs, then break leads to agent.Tick(sender, init), and the
                    // agent's result is returned.
                    break;
                case 3:
                {
// Example with init false, ATFIdle null and ATFSIdle set: the init block is skipped entirely,
// ATFIdle is passed over, and ATFSIdle(sender) supplies the returned result.
if (init)
	if (AIFIdle != null)
	{
		if(AIFIdle(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIdle != null)
	{
		if(AIFSIdle(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIdle != null)
    {
		BehaveResult ret = ATFIdle(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIdle != null)
	{
		BehaveResult ret = ATFSIdle(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIdle != null)
	{
		BehaveResult ret = ATFPIdle();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 5:
                {
// Example with init true, AIFStun returning Running and ATFStun set: Running is not Failure, so
// execution falls through to ATFStun, and its result rather than the init one is returned.
if (init)
	if (AIFStun != null)
	{
		if(AIFStun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSStun != null)
	{
		if(AIFSStun(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFStun != null)
    {
		BehaveResult ret = ATFStun(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSStun != null)
	{
		BehaveResult ret = ATFSStun(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPStun != null)
	{
		BehaveResult ret = ATFPStun();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 6:
                {
// Example with init true, AIFIsPlayerDead null and AIFSIsPlayerDead returning Failure: the
// sender-only init variant is consulted and its Failure clears activeID and is returned. No
// IsPlayerDead tick handler and no agent.Tick runs.
if (init)
	if (AIFIsPlayerDead != null)
	{
		if(AIFIsPlayerDead(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsPlayerDead != null)
	{
		if(AIFSIsPlayerDead(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsPlayerDead != null)
    {
		BehaveResult ret = ATFIsPlayerDead(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsPlayerDead != null)
	{
		BehaveResult ret = ATFSIsPlayerDead(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsPlayerDead != null)
	{
		BehaveResult ret = ATFPIsPlayerDead();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 7:
                {
if (init)
	if (AIFReset != null)
	{
		if(AIFReset(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSReset != null)
	{
		if(AIFSReset(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // With all three Reset tick handlers null and init false, nothing in this block runs, and id 7
    // behaves exactly like an unlisted id, ending in agent.Tick.
    if (ATFReset != null)
    {
		BehaveResult ret = ATFReset(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSReset != null)
	{
		BehaveResult ret = ATFSReset(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPReset != null)
	{
		BehaveResult ret = ATFPReset();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 11:
                {
// Example with init true and both AIFShakeOff and AIFSShakeOff null: the init step does nothing
// and cannot fail, so the ShakeOff tick handlers alone decide the result.
if (init)
	if (AIFShakeOff != null)
	{
		if(AIFShakeOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSShakeOff != null)
	{
		if(AIFSShakeOff(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFShakeOff != null)
    {
		BehaveResult ret = ATFShakeOff(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSShakeOff != null)
	{
		BehaveResult ret = ATFSShakeOff(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPShakeOff != null)
	{
		BehaveResult ret = ATFPShakeOff();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 12:
                {
if (init)
	if (AIFUnStun != null)
	{
		if(AIFUnStun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSUnStun != null)
	{
		if(AIFSUnStun(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // Example with ATFUnStun and ATFPUnStun both set: ATFUnStun wins, and ATFPUnStun is not called
    // on this tick.
    if (ATFUnStun != null)
    {
		BehaveResult ret = ATFUnStun(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSUnStun != null)
	{
		BehaveResult ret = ATFSUnStun(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPUnStun != null)
	{
		BehaveResult ret = ATFPUnStun();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 13:
                {
if (init)
	if (AIFIsAtStabRange != null)
	{
		// The init handler gets the same five arguments as the full tick handler. On an init tick,
		// AIFIsAtStabRange and ATFIsAtStabRange therefore see identical sender, parameters, agent
		// and data.
		if(AIFIsAtStabRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsAtStabRange != null)
	{
		if(AIFSIsAtStabRange(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsAtStabRange != null)
    {
		BehaveResult ret = ATFIsAtStabRange(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsAtStabRange != null)
	{
		BehaveResult ret = ATFSIsAtStabRange(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsAtStabRange != null)
	{
		BehaveResult ret = ATFPIsAtStabRange();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 14:
                {
if (init)
	if (AIFIsStabed != null)
	{
		if(AIFIsStabed(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsStabed != null)
	{
		if(AIFSIsStabed(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // Each call makes at most one tick-handler call for id 14. A Running result is returned as is,
    // and whether the next call for this node has init set depends on the caller.
    if (ATFIsStabed != null)
    {
		BehaveResult ret = ATFIsStabed(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsStabed != null)
	{
		BehaveResult ret = ATFSIsStabed(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsStabed != null)
	{
		BehaveResult ret = ATFPIsStabed();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 19:
                {
// For id 19 the init slot and the tick slot are independent, so AIFLockPlayerControls and
// ATFLockPlayerControls can each be set or left null without affecting the other's selection.
if (init)
	if (AIFLockPlayerControls != null)
	{
		if(AIFLockPlayerControls(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSLockPlayerControls != null)
	{
		if(AIFSLockPlayerControls(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFLockPlayerControls != null)
    {
		BehaveResult ret = ATFLockPlayerControls(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSLockPlayerControls != null)
	{
		BehaveResult ret = ATFSLockPlayerControls(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPLockPlayerControls != null)
	{
		BehaveResult ret = ATFPLockPlayerControls();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 21:
                {
if (init)
	if (AIFIsPlayerFacing != null)
	{
		if(AIFIsPlayerFacing(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsPlayerFacing != null)
	{
		if(AIFSIsPlayerFacing(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // Example with ATFIsPlayerFacing and ATFSIsPlayerFacing both null and ATFPIsPlayerFacing set:
    // the parameterless handler is the last fallback, and its result is returned after activeID is
    // cleared.
    if (ATFIsPlayerFacing != null)
    {
		BehaveResult ret = ATFIsPlayerFacing(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsPlayerFacing != null)
	{
		BehaveResult ret = ATFSIsPlayerFacing(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsPlayerFacing != null)
	{
		BehaveResult ret = ATFPIsPlayerFacing();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 23:
                {
if (init)
	if (AIFRotatePlayer != null)
	{
		// The check is equality with BehaveResult.Failure, so any other value from AIFRotatePlayer
		// lets the tick continue to the RotatePlayer tick handlers.
		if(AIFRotatePlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSRotatePlayer != null)
	{
		if(AIFSRotatePlayer(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFRotatePlayer != null)
    {
		BehaveResult ret = ATFRotatePlayer(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSRotatePlayer != null)
	{
		BehaveResult ret = ATFSRotatePlayer(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPRotatePlayer != null)
	{
		BehaveResult ret = ATFPRotatePlayer();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 24:
                {
if (init)
	if (AIFUnlockPlayerControls != null)
	{
		if(AIFUnlockPlayerControls(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSUnlockPlayerControls != null)
	{
		if(AIFSUnlockPlayerControls(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFUnlockPlayerControls != null)
    {
		BehaveResult ret = ATFUnlockPlayerControls(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSUnlockPlayerControls != null)
	{
		// ATFSUnlockPlayerControls gets only sender; stringParameter, floatParameter, agent and
		// data are not forwarded to it.
		BehaveResult ret = ATFSUnlockPlayerControls(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPUnlockPlayerControls != null)
	{
		BehaveResult ret = ATFPUnlockPlayerControls();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 27:
                {
// Example with init true, AIFCanThrowOff returning Failure and ATFCanThrowOff set: the tick
// handler is skipped on this call and Failure is returned.
if (init)
	if (AIFCanThrowOff != null)
	{
		if(AIFCanThrowOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSCanThrowOff != null)
	{
		if(AIFSCanThrowOff(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFCanThrowOff != null)
    {
		BehaveResult ret = ATFCanThrowOff(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSCanThrowOff != null)
	{
		BehaveResult ret = ATFSCanThrowOff(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPCanThrowOff != null)
	{
		BehaveResult ret = ATFPCanThrowOff();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 28:
                {
if (init)
	if (AIFPunch1 != null)
	{
		if(AIFPunch1(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSPunch1 != null)
	{
		if(AIFSPunch1(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // The result of ATFPunch1 is returned directly, so any value it gives ends this call for id 28
    // without agent.Tick being consulted.
    if (ATFPunch1 != null)
    {
		BehaveResult ret = ATFPunch1(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSPunch1 != null)
	{
		BehaveResult ret = ATFSPunch1(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPPunch1 != null)
	{
		BehaveResult ret = ATFPPunch1();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 29:
                {
// When init is false, the Spawn init handlers are ignored even if they are set; only a call with
// init true gives them a chance to run.
if (init)
	if (AIFSpawn != null)
	{
		if(AIFSpawn(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSSpawn != null)
	{
		if(AIFSSpawn(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFSpawn != null)
    {
		BehaveResult ret = ATFSpawn(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSSpawn != null)
	{
		BehaveResult ret = ATFSSpawn(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPSpawn != null)
	{
		BehaveResult ret = ATFPSpawn();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 30:
                {
if (init)
	if (AIFIsSpawnTriggerEntered != null)
	{
		if(AIFIsSpawnTriggerEntered(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsSpawnTriggerEntered != null)
	{
		// AIFSIsSpawnTriggerEntered is checked for null only after AIFIsSpawnTriggerEntered is
		// found null, so the two init variants never both run on one call.
		if(AIFSIsSpawnTriggerEntered(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsSpawnTriggerEntered != null)
    {
		BehaveResult ret = ATFIsSpawnTriggerEntered(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsSpawnTriggerEntered != null)
	{
		BehaveResult ret = ATFSIsSpawnTriggerEntered(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsSpawnTriggerEntered != null)
	{
		BehaveResult ret = ATFPIsSpawnTriggerEntered();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 31:
                {
if (init)
	if (AIFIsDead != null)
	{
		if(AIFIsDead(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsDead != null)
	{
		if(AIFSIsDead(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // Setting any one of ATFIsDead, ATFSIsDead or ATFPIsDead is enough to keep id 31 from ever
    // reaching agent.Tick.
    if (ATFIsDead != null)
    {
		BehaveResult ret = ATFIsDead(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsDead != null)
	{
		BehaveResult ret = ATFSIsDead(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsDead != null)
	{
		BehaveResult ret = ATFPIsDead();
        activeID = -1;
		return ret;
	}
}
                    // For id 32, break is reached only after a non-failing init step, or no init
                    // step, when no Die tick handler is set; agent.Tick then answers instead.
                    break;
                case 32:
                {
if (init)
	if (AIFDie != null)
	{
		if(AIFDie(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSDie != null)
	{
		if(AIFSDie(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFDie != null)
    {
		BehaveResult ret = ATFDie(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSDie != null)
	{
		BehaveResult ret = ATFSDie(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPDie != null)
	{
		BehaveResult ret = ATFPDie();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 33:
                {
// Example with init true, AIFFollow returning Success, ATFFollow null and ATFSFollow set: the init
// handler and the sender-only tick handler both run in this one call, and the result of ATFSFollow
// is returned.
if (init)
	if (AIFFollow != null)
	{
		if(AIFFollow(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSFollow != null)
	{
		if(AIFSFollow(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFFollow != null)
    {
		BehaveResult ret = ATFFollow(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSFollow != null)
	{
		BehaveResult ret = ATFSFollow(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPFollow != null)
	{
		BehaveResult ret = ATFPFollow();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 34:
                {
if (init)
	if (AIFIsPunch2CoolDownOff != null)
	{
		if(AIFIsPunch2CoolDownOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsPunch2CoolDownOff != null)
	{
		if(AIFSIsPunch2CoolDownOff(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsPunch2CoolDownOff != null)
    {
		BehaveResult ret = ATFIsPunch2CoolDownOff(sender, stringParameter, floatParameter, agent, data);
        // activeID is cleared whatever the handler returned. After this call ends it is -1 even
        // while the node for id 34 is still Running.
        activeID = -1;
		return ret;
    }
    else if (ATFSIsPunch2CoolDownOff != null)
	{
		BehaveResult ret = ATFSIsPunch2CoolDownOff(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsPunch2CoolDownOff != null)
	{
		BehaveResult ret = ATFPIsPunch2CoolDownOff();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 35:
                {
// Example with init false and every HasBeenSeen handler null: control passes straight to break and
// then to agent.Tick(sender, false).
if (init)
	if (AIFHasBeenSeen != null)
	{
		if(AIFHasBeenSeen(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSHasBeenSeen != null)
	{
		if(AIFSHasBeenSeen(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFHasBeenSeen != null)
    {
		BehaveResult ret = ATFHasBeenSeen(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSHasBeenSeen != null)
	{
		BehaveResult ret = ATFSHasBeenSeen(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPHasBeenSeen != null)
	{
		BehaveResult ret = ATFPHasBeenSeen();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 36:
                {
if (init)
	if (AIFIsEnemyFacing != null)
	{
		// The agent that would otherwise receive Tick is passed to AIFIsEnemyFacing as its fourth
		// argument, after floatParameter and before data.
		if(AIFIsEnemyFacing(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsEnemyFacing != null)
	{
		if(AIFSIsEnemyFacing(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsEnemyFacing != null)
    {
		BehaveResult ret = ATFIsEnemyFacing(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsEnemyFacing != null)
	{
		BehaveResult ret = ATFSIsEnemyFacing(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsEnemyFacing != null)
	{
		BehaveResult ret = ATFPIsEnemyFacing();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 37:
                {
if (init)
	if (AIFPrepareToCharge != null)
	{
		if(AIFPrepareToCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSPrepareToCharge != null)
	{
		if(AIFSPrepareToCharge(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFPrepareToCharge != null)
    {
		// Example on a later call for id 37 with init false and ATFPrepareToCharge set: only
		// ATFPrepareToCharge runs. The PrepareToCharge init handlers run again only on a call
		// where init is true.
		BehaveResult ret = ATFPrepareToCharge(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSPrepareToCharge != null)
	{
		BehaveResult ret = ATFSPrepareToCharge(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPPrepareToCharge != null)
	{
		BehaveResult ret = ATFPPrepareToCharge();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 38:
                {
// Example with init true, AIFIsPreparedToCharge null, AIFSIsPreparedToCharge returning Success and
// only ATFSIsPreparedToCharge set among the tick handlers: the sender-only variant is used at both
// the init and the tick step.
if (init)
	if (AIFIsPreparedToCharge != null)
	{
		if(AIFIsPreparedToCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsPreparedToCharge != null)
	{
		if(AIFSIsPreparedToCharge(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsPreparedToCharge != null)
    {
		BehaveResult ret = ATFIsPreparedToCharge(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsPreparedToCharge != null)
	{
		BehaveResult ret = ATFSIsPreparedToCharge(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsPreparedToCharge != null)
	{
		BehaveResult ret = ATFPIsPreparedToCharge();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 39:
                {
if (init)
	if (AIFAnyCollisionCargeStop != null)
	{
		if(AIFAnyCollisionCargeStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSAnyCollisionCargeStop != null)
	{
		if(AIFSAnyCollisionCargeStop(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // Here data, typed only as object, is forwarded to ATFAnyCollisionCargeStop without any check
    // or cast in this method.
    if (ATFAnyCollisionCargeStop != null)
    {
		BehaveResult ret = ATFAnyCollisionCargeStop(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSAnyCollisionCargeStop != null)
	{
		BehaveResult ret = ATFSAnyCollisionCargeStop(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPAnyCollisionCargeStop != null)
	{
		BehaveResult ret = ATFPAnyCollisionCargeStop();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 40:
                {
// On a call with init true for id 40, the init and tick steps both run within the same call; the
// UsePunch2 tick handler does not wait for a later call.
if (init)
	if (AIFUsePunch2 != null)
	{
		if(AIFUsePunch2(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSUsePunch2 != null)
	{
		if(AIFSUsePunch2(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFUsePunch2 != null)
    {
		BehaveResult ret = ATFUsePunch2(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSUsePunch2 != null)
	{
		BehaveResult ret = ATFSUsePunch2(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPUsePunch2 != null)
	{
		BehaveResult ret = ATFPUsePunch2();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 41:
                {
if (init)
	if (AIFOnPunch != null)
	{
		if(AIFOnPunch(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSOnPunch != null)
	{
		if(AIFSOnPunch(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFOnPunch != null)
    {
		// ret is captured before activeID is reset, so the handler's value is unaffected by the
		// reset and is returned as is.
		BehaveResult ret = ATFOnPunch(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSOnPunch != null)
	{
		BehaveResult ret = ATFSOnPunch(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPOnPunch != null)
	{
		BehaveResult ret = ATFPOnPunch();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 42:
                {
// Example with init true and both IsPreparingToCharge init handlers set: only
// AIFIsPreparingToCharge runs, and only its Failure can stop the node.
if (init)
	if (AIFIsPreparingToCharge != null)
	{
		if(AIFIsPreparingToCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsPreparingToCharge != null)
	{
		if(AIFSIsPreparingToCharge(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsPreparingToCharge != null)
    {
		BehaveResult ret = ATFIsPreparingToCharge(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsPreparingToCharge != null)
	{
		BehaveResult ret = ATFSIsPreparingToCharge(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsPreparingToCharge != null)
	{
		BehaveResult ret = ATFPIsPreparingToCharge();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 43:
                {
if (init)
	if (AIFIsStuckOn != null)
	{
		if(AIFIsStuckOn(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsStuckOn != null)
	{
		if(AIFSIsStuckOn(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsStuckOn != null)
    {
		BehaveResult ret = ATFIsStuckOn(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsStuckOn != null)
	{
		BehaveResult ret = ATFSIsStuckOn(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsStuckOn != null)
	{
		// ATFPIsStuckOn is reached only when ATFIsStuckOn and ATFSIsStuckOn are both null.
		BehaveResult ret = ATFPIsStuckOn();
        activeID = -1;
		return ret;
	}
}
                    // With no IsAterChargeStun tick handler set, id 44 ends in agent.Tick. If
                    // AIFIsAterChargeStun ran on that init call, the caller sees the agent's
                    // result, not the init handler's.
                    break;
                case 44:
                {
if (init)
	if (AIFIsAterChargeStun != null)
	{
		if(AIFIsAterChargeStun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsAterChargeStun != null)
	{
		if(AIFSIsAterChargeStun(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsAterChargeStun != null)
    {
		BehaveResult ret = ATFIsAterChargeStun(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsAterChargeStun != null)
	{
		BehaveResult ret = ATFSIsAterChargeStun(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsAterChargeStun != null)
	{
		BehaveResult ret = ATFPIsAterChargeStun();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 45:
                {
// On each call where init is true, at most one of AIFIncrementStabed or AIFSIncrementStabed runs.
// Repeated calls with init true run it again each time.
if (init)
	if (AIFIncrementStabed != null)
	{
		if(AIFIncrementStabed(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIncrementStabed != null)
	{
		if(AIFSIncrementStabed(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIncrementStabed != null)
    {
		BehaveResult ret = ATFIncrementStabed(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIncrementStabed != null)
	{
		BehaveResult ret = ATFSIncrementStabed(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIncrementStabed != null)
	{
		BehaveResult ret = ATFPIncrementStabed();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 46:
                {
if (init)
	if (AIFClimbOff != null)
	{
		if(AIFClimbOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSClimbOff != null)
	{
		if(AIFSClimbOff(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // Example with init false and ATFClimbOff returning Running: ATFClimbOff is called, activeID
    // goes back to -1, and Running is returned to the caller.
    if (ATFClimbOff != null)
    {
		BehaveResult ret = ATFClimbOff(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSClimbOff != null)
	{
		BehaveResult ret = ATFSClimbOff(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPClimbOff != null)
	{
		BehaveResult ret = ATFPClimbOff();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 47:
                {
if (init)
	if (AIFIsTurnTriggerEntered != null)
	{
		// floatParameter is passed through as received; this method does not check or clamp it
		// before AIFIsTurnTriggerEntered sees it.
		if(AIFIsTurnTriggerEntered(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsTurnTriggerEntered != null)
	{
		if(AIFSIsTurnTriggerEntered(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsTurnTriggerEntered != null)
    {
		BehaveResult ret = ATFIsTurnTriggerEntered(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsTurnTriggerEntered != null)
	{
		BehaveResult ret = ATFSIsTurnTriggerEntered(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsTurnTriggerEntered != null)
	{
		BehaveResult ret = ATFPIsTurnTriggerEntered();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 48:
                {
if (init)
	if (AIFDestroyTurnTrigger != null)
	{
		if(AIFDestroyTurnTrigger(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSDestroyTurnTrigger != null)
	{
		if(AIFSDestroyTurnTrigger(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // Example with ATFDestroyTurnTrigger null and ATFSDestroyTurnTrigger set:
    // ATFSDestroyTurnTrigger(sender) runs, and ATFPDestroyTurnTrigger is ignored even if it is
    // set.
    if (ATFDestroyTurnTrigger != null)
    {
		BehaveResult ret = ATFDestroyTurnTrigger(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSDestroyTurnTrigger != null)
	{
		BehaveResult ret = ATFSDestroyTurnTrigger(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPDestroyTurnTrigger != null)
	{
		BehaveResult ret = ATFPDestroyTurnTrigger();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 49:
                {
// Example with init true, both Stabed3Times init handlers null and no Stabed3Times tick handler
// set: the whole call reduces to agent.Tick(sender, true).
if (init)
	if (AIFStabed3Times != null)
	{
		if(AIFStabed3Times(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSStabed3Times != null)
	{
		if(AIFSStabed3Times(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFStabed3Times != null)
    {
		BehaveResult ret = ATFStabed3Times(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSStabed3Times != null)
	{
		BehaveResult ret = ATFSStabed3Times(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPStabed3Times != null)
	{
		BehaveResult ret = ATFPStabed3Times();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 50:
                {
if (init)
	if (AIFDisableCharge != null)
	{
		// A Failure from AIFDisableCharge returns at once. The DisableCharge tick handlers are
		// tried only on a call that gets past this step.
		if(AIFDisableCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSDisableCharge != null)
	{
		if(AIFSDisableCharge(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFDisableCharge != null)
    {
		BehaveResult ret = ATFDisableCharge(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSDisableCharge != null)
	{
		BehaveResult ret = ATFSDisableCharge(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPDisableCharge != null)
	{
		BehaveResult ret = ATFPDisableCharge();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 51:
                {
if (init)
	if (AIFFixedDirectionCharge != null)
	{
		if(AIFFixedDirectionCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSFixedDirectionCharge != null)
	{
		if(AIFSFixedDirectionCharge(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // stringParameter is forwarded unchanged to ATFFixedDirectionCharge; this method does not
    // inspect it.
    if (ATFFixedDirectionCharge != null)
    {
		BehaveResult ret = ATFFixedDirectionCharge(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSFixedDirectionCharge != null)
	{
		BehaveResult ret = ATFSFixedDirectionCharge(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPFixedDirectionCharge != null)
	{
		BehaveResult ret = ATFPFixedDirectionCharge();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 52:
                {
if (init)
	if (AIFIsInChargeRange != null)
	{
		if(AIFIsInChargeRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsInChargeRange != null)
	{
		if(AIFSIsInChargeRange(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    // Example with init true, AIFIsInChargeRange returning Success and ATFIsInChargeRange
    // returning Failure: the init step passes, but the node still fails, because the tick
    // handler's Failure is what gets returned.
    if (ATFIsInChargeRange != null)
    {
		BehaveResult ret = ATFIsInChargeRange(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsInChargeRange != null)
	{
		BehaveResult ret = ATFSIsInChargeRange(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsInChargeRange != null)
	{
		BehaveResult ret = ATFPIsInChargeRange();
        activeID = -1;
		return ret;
	}
}
                    break;
                case 53:
                {
// Id 53 is the highest listed case, so a call with id 54 or higher matches nothing and goes to
// agent.Tick.
if (init)
	if (AIFIsIn3StabStun != null)
	{
		if(AIFIsIn3StabStun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}
	else if (AIFSIsIn3StabStun != null)
	{
		if(AIFSIsIn3StabStun(sender) == BehaveResult.Failure)
		{
			activeID = -1;
			return BehaveResult.Failure;
		}
	}

    if (ATFIsIn3StabStun != null)
    {
		BehaveResult ret = ATFIsIn3StabStun(sender, stringParameter, floatParameter, agent, data);
        activeID = -1;
		return ret;
    }
    else if (ATFSIsIn3StabStun != null)
	{
		BehaveResult ret = ATFSIsIn3StabStun(sender);
        activeID = -1;
		return ret;
	}
    else if (ATFPIsIn3StabStun != null)
	{
		BehaveResult ret = ATFPIsIn3StabStun();
        activeID = -1;
		return ret;
	}
}
                    break;
            }
            // Reached for unlisted ids and for listed ids with no tick handler set. init is passed
            // on unchanged, so the agent sees the same init flag this node was given.
            BehaveResult result = agent.Tick(sender, init);
            // Cleared after agent.Tick, so activeID still holds the id while the agent ticks.
            activeID = -1;
            return result;
        }        
    }
