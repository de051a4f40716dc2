/*
 * Runs one tick of each of nodes 49 to 64 of a behaviour tree, and resets them. Leaf nodes hand an
 * action id to sender.TickAgent. Sequence nodes stop at the first failing child. Selector nodes
 * stop at the first succeeding child. Each composite keeps its position in an idxNN field and each
 * leaf keeps an initNN flag, so a node that returned Running picks up where it left off on the
 * next tick. Every finished result, and every Reset call from a parent, goes through the node's
 * ResetNN method, which clears its own state and then its children's state.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T0 : Tree
{
    /// <summary>
    /// Sequence of Tick47 then Tick48. It moves on by at most one child per call: a child Success
    /// advances idx49 and still returns Running unless that was the last child, so at least two
    /// ticks are needed to finish. A child Failure resets the whole node and returns Failure at
    /// once.
    /// </summary>
    private BehaveResult Tick49(IAgent agent, Tree sender, object data)
    {
        // Set before the child is ticked, so a child's own SetActiveComponent call overwrites it;
        // after the call, the stored value is the deepest node reached on this tick.
        SetActiveComponent(49);
        // idx49 is not cleared between ticks, so a child that returned Running is ticked again
        // directly, without re-running the children before it.
        switch (idx49)
        {
            case 0: switch (Tick47(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset49(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    // Running, and any other result value, leaves idx49 unchanged so the same
                    // child is resumed on the next tick.
                    default: return BehaveResult.Running;
                }
                // Example: after Tick47 succeeds, idx49 goes from 0 to 1, which is below 2, so
                // Running is returned and Tick48 is first ticked on the next call.
                idx49++;
                if (idx49 >= 2) { Reset49(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case 1: switch (Tick48(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset49(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx49++;
                if (idx49 >= 2) { Reset49(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
        }

        // Reached only when idx49 holds a value outside 0 to 1: no case matches, so the node
        // resets and reports Success without ticking a child.
        Reset49(agent, sender, data);
        return BehaveResult.Success;
    }

    /// <summary>
    /// Puts idx49 back to 0 and resets both children, whichever of them actually ran. Parents call
    /// this too, so a reset cascades down the whole subtree.
    /// </summary>
    private void Reset49(IAgent agent, Tree sender, object data)
    {
        idx49 = 0;
        Reset47(agent, sender, data);
        Reset48(agent, sender, data);
    }

    /// <summary>
    /// Leaf node that runs action id 3 through the sender tree and passes the agent's result up
    /// unchanged.
    /// </summary>
    private BehaveResult Tick50(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(50);
        // init50 is passed in as the initialisation flag: it is true on the first tick and after a
        // finished result, and false while the action is still Running.
        BehaveResult result = sender.TickAgent(agent, 3, init50, sender, string.Empty, 0f, data);
        // Recorded after TickAgent returns, so during the call LastTickedAction still holds the
        // previously ticked action id.
        sender.LastTickedAction = 3;
        // Running clears the flag so the next tick continues the same run; Success or Failure sets
        // it back to true.
        init50 = result == BehaveResult.Running ? false : true;

        // Both finished results go through Reset50, so ResetAgent is called for action 3 on every
        // completion, not only when a parent aborts the node.
        if (result == BehaveResult.Success) 
        {
            Reset50(agent, sender, data);
            return BehaveResult.Success; 
        }
        if (result == BehaveResult.Failure) 
        { 
            Reset50(agent, sender, data);
            return BehaveResult.Failure;
        };
        return BehaveResult.Running;
    }

    /// <summary>
    /// Restores the leaf to its first-tick state and tells the sender to reset action 3 for this
    /// agent. Parents call it when they reset, even if the leaf never ran.
    /// </summary>
    private void Reset50(IAgent agent, Tree sender, object data)
    {
        init50 = true;
        sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Three-child sequence over Tick35, Tick57 and Tick34. Tick57 is a selector, so the middle
    /// step succeeds if either of its options succeeds.
    /// </summary>
    private BehaveResult Tick51(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(51);
        switch (idx51)
        {
            case 0: switch (Tick35(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset51(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx51++;
                // idx51 reaches 3 only after the third child succeeds. After the first or second
                // child, the node reports Running and waits for the next tick.
                if (idx51 >= 3) { Reset51(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case 1: switch (Tick57(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset51(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx51++;
                if (idx51 >= 3) { Reset51(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case 2: switch (Tick34(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset51(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx51++;
                if (idx51 >= 3) { Reset51(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
        }

        // Reached only if idx51 is outside 0 to 2; the node then resets and returns Success.
        Reset51(agent, sender, data);
        return BehaveResult.Success;
    }

    /// <summary>
    /// Resets all three children in order, so a half-finished Tick57 selector or leaf below it is
    /// cleared as well.
    /// </summary>
    private void Reset51(IAgent agent, Tree sender, object data)
    {
        idx51 = 0;
        Reset35(agent, sender, data);
        Reset57(agent, sender, data);
        Reset34(agent, sender, data);
    }

    /// <summary>
    /// Leaf for action id 26, used as the fallback branch of the Tick57 selector.
    /// </summary>
    private BehaveResult Tick52(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(52);
        BehaveResult result = sender.TickAgent(agent, 26, init52, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 26;
        init52 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success) 
        {
            Reset52(agent, sender, data);
            return BehaveResult.Success; 
        }
        if (result == BehaveResult.Failure) 
        { 
            Reset52(agent, sender, data);
            return BehaveResult.Failure;
        };
        return BehaveResult.Running;
    }

    private void Reset52(IAgent agent, Tree sender, object data)
    {
        init52 = true;
        sender.ResetAgent(agent, 26, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Two-step sequence over Tick5 then Tick6, with the same one-child-per-tick advance and
    /// fail-fast reset as Tick49.
    /// </summary>
    private BehaveResult Tick53(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(53);
        switch (idx53)
        {
            case 0: switch (Tick5(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset53(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx53++;
                if (idx53 >= 2) { Reset53(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case 1: switch (Tick6(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset53(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx53++;
                if (idx53 >= 2) { Reset53(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
        }

        Reset53(agent, sender, data);
        return BehaveResult.Success;
    }

    /// <summary>
    /// Clears idx53 and both children, so the next tick starts again at Tick5.
    /// </summary>
    private void Reset53(IAgent agent, Tree sender, object data)
    {
        idx53 = 0;
        Reset5(agent, sender, data);
        Reset6(agent, sender, data);
    }

    /// <summary>
    /// Leaf for action id 27, the first step of the Tick56 sequence.
    /// </summary>
    private BehaveResult Tick54(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(54);
        BehaveResult result = sender.TickAgent(agent, 27, init54, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 27;
        init54 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success) 
        {
            Reset54(agent, sender, data);
            return BehaveResult.Success; 
        }
        if (result == BehaveResult.Failure) 
        { 
            Reset54(agent, sender, data);
            return BehaveResult.Failure;
        };
        return BehaveResult.Running;
    }

    private void Reset54(IAgent agent, Tree sender, object data)
    {
        init54 = true;
        sender.ResetAgent(agent, 27, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Leaf for action id 28, the second step of the Tick56 sequence. It is ticked only after
    /// Tick54 has succeeded on an earlier tick.
    /// </summary>
    private BehaveResult Tick55(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(55);
        BehaveResult result = sender.TickAgent(agent, 28, init55, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 28;
        init55 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success) 
        {
            Reset55(agent, sender, data);
            return BehaveResult.Success; 
        }
        if (result == BehaveResult.Failure) 
        { 
            Reset55(agent, sender, data);
            return BehaveResult.Failure;
        };
        return BehaveResult.Running;
    }

    private void Reset55(IAgent agent, Tree sender, object data)
    {
        init55 = true;
        sender.ResetAgent(agent, 28, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Sequence that runs action 27 and then action 28. A Failure from either one resets both
    /// leaves and returns Failure.
    /// </summary>
    private BehaveResult Tick56(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(56);
        switch (idx56)
        {
            case 0: switch (Tick54(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset56(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx56++;
                if (idx56 >= 2) { Reset56(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case 1: switch (Tick55(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset56(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx56++;
                if (idx56 >= 2) { Reset56(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
        }

        Reset56(agent, sender, data);
        return BehaveResult.Success;
    }

    private void Reset56(IAgent agent, Tree sender, object data)
    {
        idx56 = 0;
        Reset54(agent, sender, data);
        Reset55(agent, sender, data);
    }

    /// <summary>
    /// Selector over Tick36 then Tick52: the first child to succeed makes the node succeed, and a
    /// child Failure moves on to the next option on the following tick.
    /// </summary>
    private BehaveResult Tick57(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(57);
        switch (idx57)
        {
            case 0: switch (Tick36(agent, sender, data))
                {
                    // Success ends the node at once, so Tick52 is never ticked when Tick36
                    // succeeds.
                    case BehaveResult.Success: Reset57(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: break;
                    default: return BehaveResult.Running;
                }
                idx57++;
                // Failure of the first option advances idx57 to 1 and returns Running, not
                // Failure. The node fails only once both options have failed, which takes two
                // ticks.
                if (idx57 >= 2) { Reset57(agent, sender, data); return BehaveResult.Failure; }
                return BehaveResult.Running;
            case 1: switch (Tick52(agent, sender, data))
                {
                    case BehaveResult.Success: Reset57(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: break;
                    default: return BehaveResult.Running;
                }
                idx57++;
                if (idx57 >= 2) { Reset57(agent, sender, data); return BehaveResult.Failure; }
                return BehaveResult.Running;
        }

        // Reached only if idx57 is outside 0 to 1; for this selector the default outcome is
        // Failure.
        Reset57(agent, sender, data);
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Clears idx57 and resets both options. Reset51 calls this, so aborting the outer sequence
    /// also resets action 26.
    /// </summary>
    private void Reset57(IAgent agent, Tree sender, object data)
    {
        idx57 = 0;
        Reset36(agent, sender, data);
        Reset52(agent, sender, data);
    }

    /// <summary>
    /// Leaf for action id 21, the first step of the Tick62 sequence.
    /// </summary>
    private BehaveResult Tick58(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(58);
        BehaveResult result = sender.TickAgent(agent, 21, init58, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 21;
        init58 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success) 
        {
            Reset58(agent, sender, data);
            return BehaveResult.Success; 
        }
        if (result == BehaveResult.Failure) 
        { 
            Reset58(agent, sender, data);
            return BehaveResult.Failure;
        };
        return BehaveResult.Running;
    }

    private void Reset58(IAgent agent, Tree sender, object data)
    {
        init58 = true;
        sender.ResetAgent(agent, 21, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Leaf for action id 22, the second step of the Tick62 sequence.
    /// </summary>
    private BehaveResult Tick59(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(59);
        BehaveResult result = sender.TickAgent(agent, 22, init59, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 22;
        init59 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success) 
        {
            Reset59(agent, sender, data);
            return BehaveResult.Success; 
        }
        if (result == BehaveResult.Failure) 
        { 
            Reset59(agent, sender, data);
            return BehaveResult.Failure;
        };
        return BehaveResult.Running;
    }

    private void Reset59(IAgent agent, Tree sender, object data)
    {
        init59 = true;
        sender.ResetAgent(agent, 22, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Leaf for action id 24, the third step of the Tick62 sequence.
    /// </summary>
    private BehaveResult Tick60(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(60);
        BehaveResult result = sender.TickAgent(agent, 24, init60, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 24;
        init60 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success) 
        {
            Reset60(agent, sender, data);
            return BehaveResult.Success; 
        }
        if (result == BehaveResult.Failure) 
        { 
            Reset60(agent, sender, data);
            return BehaveResult.Failure;
        };
        return BehaveResult.Running;
    }

    private void Reset60(IAgent agent, Tree sender, object data)
    {
        init60 = true;
        sender.ResetAgent(agent, 24, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Leaf for action id 23, the fallback branch of the Tick63 selector.
    /// </summary>
    private BehaveResult Tick61(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(61);
        BehaveResult result = sender.TickAgent(agent, 23, init61, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 23;
        init61 = result == BehaveResult.Running ? false : true;

        if (result == BehaveResult.Success) 
        {
            Reset61(agent, sender, data);
            return BehaveResult.Success; 
        }
        if (result == BehaveResult.Failure) 
        { 
            Reset61(agent, sender, data);
            return BehaveResult.Failure;
        };
        return BehaveResult.Running;
    }

    private void Reset61(IAgent agent, Tree sender, object data)
    {
        init61 = true;
        sender.ResetAgent(agent, 23, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Sequence of actions 21, 22 and 24. Example: on tick 1, Tick58 succeeds, idx62 becomes 1 and
    /// the node returns Running. On tick 2, Tick59 is Running. On tick 3, Tick59 succeeds and idx62
    /// becomes 2. On tick 4, Tick60 fails, Reset62 sets idx62 to 0, and the node returns Failure.
    /// </summary>
    private BehaveResult Tick62(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(62);
        switch (idx62)
        {
            case 0: switch (Tick58(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset62(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx62++;
                // Only the third success makes idx62 reach 3 and returns Success to the parent.
                if (idx62 >= 3) { Reset62(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case 1: switch (Tick59(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset62(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx62++;
                if (idx62 >= 3) { Reset62(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
            case 2: switch (Tick60(agent, sender, data))
                {
                    case BehaveResult.Failure: Reset62(agent, sender, data); return BehaveResult.Failure;
                    case BehaveResult.Success: break;
                    default: return BehaveResult.Running;
                }
                idx62++;
                if (idx62 >= 3) { Reset62(agent, sender, data); return BehaveResult.Success; }
                return BehaveResult.Running;
        }

        Reset62(agent, sender, data);
        return BehaveResult.Success;
    }

    /// <summary>
    /// Resets all three leaves, so each leaf's init flag is true again and each action id gets a
    /// ResetAgent call.
    /// </summary>
    private void Reset62(IAgent agent, Tree sender, object data)
    {
        idx62 = 0;
        Reset58(agent, sender, data);
        Reset59(agent, sender, data);
        Reset60(agent, sender, data);
    }

    /// <summary>
    /// Selector that first tries the whole Tick62 sequence and falls back to action 23 only after
    /// that sequence has failed.
    /// </summary>
    private BehaveResult Tick63(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(63);
        switch (idx63)
        {
            case 0: switch (Tick62(agent, sender, data))
                {
                    case BehaveResult.Success: Reset63(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: break;
                    default: return BehaveResult.Running;
                }
                idx63++;
                // Continuing the Tick62 example: its Failure on tick 4 moves idx63 to 1 and
                // returns Running, so Tick61 first runs on tick 5.
                if (idx63 >= 2) { Reset63(agent, sender, data); return BehaveResult.Failure; }
                return BehaveResult.Running;
            case 1: switch (Tick61(agent, sender, data))
                {
                    case BehaveResult.Success: Reset63(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: break;
                    default: return BehaveResult.Running;
                }
                idx63++;
                if (idx63 >= 2) { Reset63(agent, sender, data); return BehaveResult.Failure; }
                return BehaveResult.Running;
        }

        Reset63(agent, sender, data);
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Resets the nested Tick62 sequence before the fallback leaf, so a later run starts again from
    /// action 21.
    /// </summary>
    private void Reset63(IAgent agent, Tree sender, object data)
    {
        idx63 = 0;
        Reset62(agent, sender, data);
        Reset61(agent, sender, data);
    }

    /// <summary>
    /// Selector over Tick20 then Tick21. It returns Success as soon as either child succeeds, and
    /// Failure only after both have failed on separate ticks.
    /// </summary>
    private BehaveResult Tick64(IAgent agent, Tree sender, object data)
    {
        SetActiveComponent(64);
        switch (idx64)
        {
            case 0: switch (Tick20(agent, sender, data))
                {
                    case BehaveResult.Success: Reset64(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: break;
                    default: return BehaveResult.Running;
                }
                idx64++;
                // idx64 reaches 2 only after Tick21 also fails, and at that point the selector
                // resets and reports Failure.
                if (idx64 >= 2) { Reset64(agent, sender, data); return BehaveResult.Failure; }
                return BehaveResult.Running;
            case 1: switch (Tick21(agent, sender, data))
                {
                    case BehaveResult.Success: Reset64(agent, sender, data); return BehaveResult.Success;
                    case BehaveResult.Failure: break;
                    default: return BehaveResult.Running;
                }
                idx64++;
                if (idx64 >= 2) { Reset64(agent, sender, data); return BehaveResult.Failure; }
                return BehaveResult.Running;
        }

        // Reached only if idx64 is outside 0 to 1; the node resets and returns Failure.
        Reset64(agent, sender, data);
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Clears idx64 and resets both children, so the next tick tries Tick20 again first.
    /// </summary>
    private void Reset64(IAgent agent, Tree sender, object data)
    {
        idx64 = 0;
        Reset20(agent, sender, data);
        Reset21(agent, sender, data);
    }

}
