/*
 * Runs Jude's behaviour-tree nodes one step per call, each node a Tick/Reset pair keyed by its id.
 * Leaves pass the agent to the sender's TickAgent with a fixed action id and an init flag that is
 * true only when the action starts afresh. Composites keep a child index and tick at most one
 * child per call, returning Running while they step through. Tick8 is the root selector; it
 * reaches Tick9, Tick10 and Tick11, and through them the leaves. A node that finishes, or whose
 * parent resets, calls its Reset; this cascades to every child and ends in ResetAgent for each
 * leaf's action, so the next entry starts at the first child with init set.
 */
using Behave.Runtime;

// Nodes 0 to 19 of Jude's tree, rebuilt from the code around them because the tree asset that held
// their shape is missing: the present nodes that call them or that nothing else calls, the actions 1
// to 28 that the tree binds, BTImplementation's Jude handlers, and the sibling trees' layout (a root
// selector trying guarded sequences in priority order). Leaves 0 to 7 tick actions 1 to 8 (Rebeca's
// tree, too, has IsPlayerDead and Reset in its nodes 5 and 6), leaf 12 ticks UnStun. Ids 13 to 18
// are not used.
public partial class BTBehaviourLibraryC0T0 : Tree
{
    // Leaf for action 1, Flap.
    private BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        // Each node, leaf or composite, calls SetActiveComponent before anything else, so a
        // composite's call is overwritten by the child it then ticks (as every shown child does).
        SetActiveComponent(0);
        // init0 tells the action whether this is a fresh start (true) or the continuation of a
        // Running run (false); the empty string and 0f go unchanged to every action here.
        BehaveResult result = sender.TickAgent(agent, 1, init0, sender, string.Empty, 0f, data);
        // This is set after TickAgent returns, so while the action runs, LastTickedAction still
        // holds the id of whichever action was ticked before it.
        sender.LastTickedAction = 1;
        // Only Running leaves init0 false; for example, Running, Running, Success passes true,
        // false, false and leaves it true.
        init0 = result != BehaveResult.Running;
        // Either way of finishing resets the action at once, so ResetAgent has already run before
        // the parent sees the result.
        if (result == BehaveResult.Success) { Reset0(agent, sender, data); return BehaveResult.Success; }
        if (result == BehaveResult.Failure) { Reset0(agent, sender, data); return BehaveResult.Failure; }
        // Running goes up unchanged, and the parent ticks this same leaf again next time because
        // its index does not move on Running.
        return BehaveResult.Running;
    }

    /// <summary>
    /// This is reached both from Tick0 and from parent resets. When Flap succeeds, Tick0 resets it,
    /// then Tick11 finishing calls Reset11, and the root succeeding calls Reset8, so Reset0 runs
    /// three times.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, object data)
    {
        init0 = true;
        sender.ResetAgent(agent, 1, sender, string.Empty, 0f, data);
    }

    // Leaf for action 2, IsStunned.
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(1);
        BehaveResult result = sender.TickAgent(agent, 2, init1, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 2;
        init1 = result != BehaveResult.Running;
        if (result == BehaveResult.Success) { Reset1(agent, sender, data); return BehaveResult.Success; }
        if (result == BehaveResult.Failure) { Reset1(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }

    private void Reset1(IAgent agent, Tree sender, object data)
    {
        init1 = true;
        sender.ResetAgent(agent, 2, sender, string.Empty, 0f, data);
    }

    // Leaf for action 3, Idle.
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(2);
        BehaveResult result = sender.TickAgent(agent, 3, init2, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 3;
        init2 = result != BehaveResult.Running;
        if (result == BehaveResult.Success) { Reset2(agent, sender, data); return BehaveResult.Success; }
        if (result == BehaveResult.Failure) { Reset2(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }

    private void Reset2(IAgent agent, Tree sender, object data)
    {
        init2 = true;
        sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
    }

    // Leaf for action 4, IsHeadOn.
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(3);
        // As Tick10's guard, a Failure here makes Tick10 fail, and the root moves on to its last
        // branch on the following tick.
        BehaveResult result = sender.TickAgent(agent, 4, init3, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 4;
        init3 = result != BehaveResult.Running;
        if (result == BehaveResult.Success) { Reset3(agent, sender, data); return BehaveResult.Success; }
        if (result == BehaveResult.Failure) { Reset3(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }

    private void Reset3(IAgent agent, Tree sender, object data)
    {
        init3 = true;
        sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
    }

    // Leaf for action 5, Stun.
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(4);
        BehaveResult result = sender.TickAgent(agent, 5, init4, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 5;
        init4 = result != BehaveResult.Running;
        if (result == BehaveResult.Success) { Reset4(agent, sender, data); return BehaveResult.Success; }
        if (result == BehaveResult.Failure) { Reset4(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }

    private void Reset4(IAgent agent, Tree sender, object data)
    {
        init4 = true;
        sender.ResetAgent(agent, 5, sender, string.Empty, 0f, data);
    }

    // Leaf for action 6, IsPlayerDead.
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(5);
        BehaveResult result = sender.TickAgent(agent, 6, init5, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 6;
        init5 = result != BehaveResult.Running;
        if (result == BehaveResult.Success) { Reset5(agent, sender, data); return BehaveResult.Success; }
        if (result == BehaveResult.Failure) { Reset5(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }

    private void Reset5(IAgent agent, Tree sender, object data)
    {
        init5 = true;
        sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
    }

    // Leaf for action 7, Reset.
    private BehaveResult Tick6(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(6);
        BehaveResult result = sender.TickAgent(agent, 7, init6, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 7;
        init6 = result != BehaveResult.Running;
        if (result == BehaveResult.Success) { Reset6(agent, sender, data); return BehaveResult.Success; }
        if (result == BehaveResult.Failure) { Reset6(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }

    private void Reset6(IAgent agent, Tree sender, object data)
    {
        init6 = true;
        sender.ResetAgent(agent, 7, sender, string.Empty, 0f, data);
    }

    // Leaf for action 8, RandomWalk.
    private BehaveResult Tick7(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(7);
        BehaveResult result = sender.TickAgent(agent, 8, init7, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 8;
        init7 = result != BehaveResult.Running;
        if (result == BehaveResult.Success) { Reset7(agent, sender, data); return BehaveResult.Success; }
        if (result == BehaveResult.Failure) { Reset7(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }

    private void Reset7(IAgent agent, Tree sender, object data)
    {
        init7 = true;
        sender.ResetAgent(agent, 8, sender, string.Empty, 0f, data);
    }

    // Selector, one child per tick. Root selector, branches in priority order: the player died (53:
    // IsPlayerDead, Reset); an attack is under way (49: IsInAttack, then face the player and Punch3,
    // or RotatePlayer); the player grabs the locked door (9); with his head on, Jude reacts to stun,
    // throw-off, grab and stab (10); else he walks at random (11).
    private BehaveResult Tick8(IAgent agent, Tree sender, object data)
    {
        // idx8 keeps the root's place between ticks, so a Running branch is ticked again and
        // earlier branches are not re-checked. For example, while RandomWalk runs in Tick11,
        // Tick53 waits until Tick11 finishes and Reset8 sets idx8 back to 0.
        SetActiveComponent(8);
        BehaveResult result;
        switch (idx8)
        {
            case 0: result = Tick53(agent, sender, data); break;
            case 1: result = Tick49(agent, sender, data); break;
            case 2: result = Tick9(agent, sender, data); break;
            case 3: result = Tick10(agent, sender, data); break;
            case 4: result = Tick11(agent, sender, data); break;
            // An index past the last branch resets the selector and fails it, the same outcome as
            // every branch failing.
            default: Reset8(agent, sender, data); return BehaveResult.Failure;
        }
        switch (result)
        {
            case BehaveResult.Failure:
                // Each failed branch costs a tick; if 53, 49 and 9 all fail, the root returns
                // Running three times, and Tick10 is first ticked on the fourth tick.
                if (++idx8 >= 5) { Reset8(agent, sender, data); return BehaveResult.Failure; }
                return BehaveResult.Running;
            case BehaveResult.Success:
                // Any branch succeeding ends the selector, and the reset returns idx8 to 0, so the
                // next tick starts with the highest-priority branch.
                Reset8(agent, sender, data);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }

    private void Reset8(IAgent agent, Tree sender, object data)
    {
        // Every branch is reset, not only the one that ran, so every leaf below gets ResetAgent
        // and an init flag of true.
        idx8 = 0;
        Reset53(agent, sender, data);
        Reset49(agent, sender, data);
        Reset9(agent, sender, data);
        Reset10(agent, sender, data);
        Reset11(agent, sender, data);
    }

    // Sequence, one child per tick. The locked-door trap: IsDoorLocked, IsPlayerGrabingDoor,
    // DisablePunch1, LockPlayerControls, SpawnBehind, SetIsInAttack, Idle, then Punch3 if the player
    // faces him, else RotatePlayer (63).
    private BehaveResult Tick9(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(9);
        BehaveResult result;
        switch (idx9)
        {
            // Children run in case-label order, not node-id order: 32, 31, 38, 39, 40, 46, 50, 63.
            case 0: result = Tick32(agent, sender, data); break;
            case 1: result = Tick31(agent, sender, data); break;
            case 2: result = Tick38(agent, sender, data); break;
            case 3: result = Tick39(agent, sender, data); break;
            case 4: result = Tick40(agent, sender, data); break;
            case 5: result = Tick46(agent, sender, data); break;
            case 6: result = Tick50(agent, sender, data); break;
            case 7: result = Tick63(agent, sender, data); break;
            default: Reset9(agent, sender, data); return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                // A success advances by one child per tick, so the sequence takes at least eight
                // ticks, and only the eighth success returns Success.
                if (++idx9 >= 8) { Reset9(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                // Any failure resets all eight children, so the next entry starts again at
                // IsDoorLocked whatever step failed.
                Reset9(agent, sender, data);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset9(IAgent agent, Tree sender, object data)
    {
        idx9 = 0;
        Reset32(agent, sender, data);
        Reset31(agent, sender, data);
        Reset38(agent, sender, data);
        Reset39(agent, sender, data);
        Reset40(agent, sender, data);
        Reset46(agent, sender, data);
        Reset50(agent, sender, data);
        Reset63(agent, sender, data);
    }

    // Sequence, one child per tick. IsHeadOn guards the reactions (29): stunned (30), thrown off (19),
    // grabbed or stabbed (64).
    private BehaveResult Tick10(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(10);
        BehaveResult result;
        switch (idx10)
        {
            // The guard is checked each time Tick10 starts afresh, but not again while Tick29 is
            // Running.
            case 0: result = Tick3(agent, sender, data); break;
            case 1: result = Tick29(agent, sender, data); break;
            default: Reset10(agent, sender, data); return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                if (++idx10 >= 2) { Reset10(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset10(agent, sender, data);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset10(IAgent agent, Tree sender, object data)
    {
        idx10 = 0;
        Reset3(agent, sender, data);
        Reset29(agent, sender, data);
    }

    // Sequence, one child per tick. Nothing else holds: RandomWalk, Flap.
    private BehaveResult Tick11(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(11);
        BehaveResult result;
        switch (idx11)
        {
            // Flap is ticked only after RandomWalk succeeds; if RandomWalk fails, Tick11 fails,
            // and since this is the root's last branch, the root fails too.
            case 0: result = Tick7(agent, sender, data); break;
            case 1: result = Tick0(agent, sender, data); break;
            default: Reset11(agent, sender, data); return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                if (++idx11 >= 2) { Reset11(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset11(agent, sender, data);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset11(IAgent agent, Tree sender, object data)
    {
        idx11 = 0;
        Reset7(agent, sender, data);
        Reset0(agent, sender, data);
    }

    // Leaf for action 12, UnStun.
    private BehaveResult Tick12(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(12);
        // Unlike leaves 0 to 7, the action id here equals the node id, 12, and LastTickedAction
        // records that value.
        BehaveResult result = sender.TickAgent(agent, 12, init12, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 12;
        init12 = result != BehaveResult.Running;
        if (result == BehaveResult.Success) { Reset12(agent, sender, data); return BehaveResult.Success; }
        if (result == BehaveResult.Failure) { Reset12(agent, sender, data); return BehaveResult.Failure; }
        return BehaveResult.Running;
    }

    private void Reset12(IAgent agent, Tree sender, object data)
    {
        init12 = true;
        sender.ResetAgent(agent, 12, sender, string.Empty, 0f, data);
    }

    // Sequence, one child per tick. Arms punch 1 unless the door trap is on (37), then CanThrowOff,
    // Punch1 (56).
    private BehaveResult Tick19(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(19);
        BehaveResult result;
        switch (idx19)
        {
            // A Failure from Tick37 returns Failure without ever ticking Tick56.
            case 0: result = Tick37(agent, sender, data); break;
            case 1: result = Tick56(agent, sender, data); break;
            default: Reset19(agent, sender, data); return BehaveResult.Success;
        }
        switch (result)
        {
            case BehaveResult.Success:
                if (++idx19 >= 2) { Reset19(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case BehaveResult.Failure:
                Reset19(agent, sender, data);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset19(IAgent agent, Tree sender, object data)
    {
        // Both children are cleared whichever one ran, keeping idx19 and the children's state in
        // step.
        idx19 = 0;
        Reset37(agent, sender, data);
        Reset56(agent, sender, data);
    }
}
