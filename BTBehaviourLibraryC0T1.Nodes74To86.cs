/*
 * Implements nodes 74 to 86 of a behaviour tree as pairs of tick and reset methods on a partial
 * Tree class. Leaf nodes pass each tick to sender.TickAgent with a fixed action id and an init
 * flag. Composite nodes keep a child index and call other nodes' tick methods in a set order, so
 * on every tick control goes down from a composite through its children to a leaf. The per-node
 * fields (initNN, idxNN) carry state between ticks: a node that returns Running picks up from that
 * state on the next tick. A node that finishes calls its reset, and a composite's reset also
 * resets every child.
 */
using Behave.Runtime;
public partial class BTBehaviourLibraryC0T1 : Tree
{
    #region Implementation

    /// <summary>
    /// Leaf node for action 43: each tick makes one TickAgent call and turns its result into this
    /// node's result. It passes 1f where every other leaf in this group passes 0f.
    /// </summary>
    private BehaveResult Tick74(IAgent agent, Tree sender, object data)
    {
        // Composites call this before ticking a child, so within one tick the child's call always
        // comes after its parent's.
        this.SetActiveComponent(74);
        var lastResult = sender.TickAgent(agent, 43, init74, sender, string.Empty, 1f, data);
        sender.LastTickedAction = 43;
        // init74 is true after Success or Failure and false while the action is Running, so
        // TickAgent sees true only on the first tick of a fresh run. For example, the results
        // Running, Running, Success pass true, false, false.
        init74 = lastResult != BehaveResult.Running;
        if (lastResult == BehaveResult.Success)
        {
            // Besides the flag, which the assignment above has already set to true, the reset
            // calls ResetAgent for action 43 so the next run starts clean.
            Reset74(agent, sender, data);
            return BehaveResult.Success;
        }
        if (lastResult == BehaveResult.Failure)
        {
            Reset74(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Puts node 74 back in its first-tick state. It is called when the node completes and also by
    /// its parent's reset, even while action 43 is still Running.
    /// </summary>
    private void Reset74(IAgent agent, Tree sender, object data)
    {
        init74 = true;
        sender.ResetAgent(agent, 43, sender, string.Empty, 1f, data);
    }

    /// <summary>
    /// Same leaf pattern as Tick74, for action 11.
    /// </summary>
    private BehaveResult Tick75(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(75);
        var lastResult = sender.TickAgent(agent, 11, init75, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 11;
        init75 = lastResult != BehaveResult.Running;
        if (lastResult == BehaveResult.Success)
        {
            Reset75(agent, sender, data);
            return BehaveResult.Success;
        }
        if (lastResult == BehaveResult.Failure)
        {
            Reset75(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset75(IAgent agent, Tree sender, object data)
    {
        init75 = true;
        sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Same leaf pattern, for action 3; it is the third child of the sequence in Tick78.
    /// </summary>
    private BehaveResult Tick76(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(76);
        var lastResult = sender.TickAgent(agent, 3, init76, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 3;
        init76 = lastResult != BehaveResult.Running;
        if (lastResult == BehaveResult.Success)
        {
            Reset76(agent, sender, data);
            return BehaveResult.Success;
        }
        if (lastResult == BehaveResult.Failure)
        {
            Reset76(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset76(IAgent agent, Tree sender, object data)
    {
        init76 = true;
        sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Sequence over nodes 74, 75, 86 and 85, in that order rather than by number. It fails as soon
    /// as any child fails and succeeds only when all four have succeeded.
    /// </summary>
    private BehaveResult Tick77(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(77);
        BehaveResult lastResult;
        // idx77 chooses the child to tick. A Running child keeps the index, so the next tick
        // resumes that child instead of starting again from the first.
        switch (idx77)
        {
            case 0: lastResult = Tick74(agent, sender, data); break;
            case 1: lastResult = Tick75(agent, sender, data); break;
            case 2: lastResult = Tick86(agent, sender, data); break;
            case 3: lastResult = Tick85(agent, sender, data); break;
            // Reached only if idx77 is already 4 or more on entry, which the reset at 4 below
            // prevents; an empty remainder counts as Success.
            default:
                Reset77(agent, sender, data);
                return BehaveResult.Success;
        }
        switch (lastResult)
        {
            case BehaveResult.Success:
                // Trace: with idx77 at 0, node 74 succeeds, idx77 becomes 1 and this tick returns
                // Running, so node 75 runs on the next tick. Only the fourth success, which brings
                // idx77 to 4, ends the sequence.
                if (++idx77 >= 4)
                {
                    Reset77(agent, sender, data);
                    return BehaveResult.Success;
                }
                break;
            case BehaveResult.Failure:
                Reset77(agent, sender, data);
                return BehaveResult.Failure;
        }
        // Running is returned both when the current child is Running and when a child other than
        // the last has just succeeded.
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets the index and every child, whether it ran or not, so an interrupted child such as a
    /// Running action restarts with its init flag true.
    /// </summary>
    private void Reset77(IAgent agent, Tree sender, object data)
    {
        idx77 = 0;
        Reset74(agent, sender, data);
        Reset75(agent, sender, data);
        Reset86(agent, sender, data);
        Reset85(agent, sender, data);
    }

    /// <summary>
    /// Sequence over nodes 70, 71, 76 and 73 that behaves like Tick77; it is the first child of the
    /// selector in Tick85.
    /// </summary>
    private BehaveResult Tick78(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(78);
        BehaveResult lastResult;
        switch (idx78)
        {
            case 0: lastResult = Tick70(agent, sender, data); break;
            case 1: lastResult = Tick71(agent, sender, data); break;
            case 2: lastResult = Tick76(agent, sender, data); break;
            case 3: lastResult = Tick73(agent, sender, data); break;
            default:
                Reset78(agent, sender, data);
                return BehaveResult.Success;
        }
        switch (lastResult)
        {
            case BehaveResult.Success:
                if (++idx78 >= 4)
                {
                    Reset78(agent, sender, data);
                    return BehaveResult.Success;
                }
                break;
            case BehaveResult.Failure:
                Reset78(agent, sender, data);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// This also runs whenever Reset85 runs, because node 78 is one of its children.
    /// </summary>
    private void Reset78(IAgent agent, Tree sender, object data)
    {
        idx78 = 0;
        Reset70(agent, sender, data);
        Reset71(agent, sender, data);
        Reset76(agent, sender, data);
        Reset73(agent, sender, data);
    }

    /// <summary>
    /// Leaf for action 51. Tick80 ticks the same action id but keeps its own init80 flag, so each
    /// node tracks its first tick separately.
    /// </summary>
    private BehaveResult Tick79(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(79);
        var lastResult = sender.TickAgent(agent, 51, init79, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 51;
        init79 = lastResult != BehaveResult.Running;
        if (lastResult == BehaveResult.Success)
        {
            Reset79(agent, sender, data);
            return BehaveResult.Success;
        }
        if (lastResult == BehaveResult.Failure)
        {
            Reset79(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset79(IAgent agent, Tree sender, object data)
    {
        init79 = true;
        sender.ResetAgent(agent, 51, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Same leaf pattern as Tick79, also for action 51.
    /// </summary>
    private BehaveResult Tick80(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(80);
        var lastResult = sender.TickAgent(agent, 51, init80, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 51;
        init80 = lastResult != BehaveResult.Running;
        if (lastResult == BehaveResult.Success)
        {
            Reset80(agent, sender, data);
            return BehaveResult.Success;
        }
        if (lastResult == BehaveResult.Failure)
        {
            Reset80(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset80(IAgent agent, Tree sender, object data)
    {
        init80 = true;
        sender.ResetAgent(agent, 51, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Leaf for action 52.
    /// </summary>
    private BehaveResult Tick81(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(81);
        var lastResult = sender.TickAgent(agent, 52, init81, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 52;
        init81 = lastResult != BehaveResult.Running;
        if (lastResult == BehaveResult.Success)
        {
            Reset81(agent, sender, data);
            return BehaveResult.Success;
        }
        if (lastResult == BehaveResult.Failure)
        {
            Reset81(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset81(IAgent agent, Tree sender, object data)
    {
        init81 = true;
        sender.ResetAgent(agent, 52, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Leaf for action 53.
    /// </summary>
    private BehaveResult Tick82(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(82);
        var lastResult = sender.TickAgent(agent, 53, init82, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 53;
        init82 = lastResult != BehaveResult.Running;
        if (lastResult == BehaveResult.Success)
        {
            Reset82(agent, sender, data);
            return BehaveResult.Success;
        }
        if (lastResult == BehaveResult.Failure)
        {
            Reset82(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset82(IAgent agent, Tree sender, object data)
    {
        init82 = true;
        sender.ResetAgent(agent, 53, sender, string.Empty, 0f, data);
    }

    /// <summary>
    /// Two-child sequence: node 67, then node 51, and both must succeed. It is the first option of
    /// the selector in Tick84.
    /// </summary>
    private BehaveResult Tick83(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(83);
        BehaveResult lastResult;
        switch (idx83)
        {
            case 0: lastResult = Tick67(agent, sender, data); break;
            case 1: lastResult = Tick51(agent, sender, data); break;
            default:
                Reset83(agent, sender, data);
                return BehaveResult.Success;
        }
        switch (lastResult)
        {
            case BehaveResult.Success:
                // When node 67 succeeds, idx83 moves to 1 and the tick returns Running; when node
                // 51 succeeds, idx83 reaches 2 and the sequence ends with Success.
                if (++idx83 >= 2)
                {
                    Reset83(agent, sender, data);
                    return BehaveResult.Success;
                }
                break;
            case BehaveResult.Failure:
                Reset83(agent, sender, data);
                return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset83(IAgent agent, Tree sender, object data)
    {
        idx83 = 0;
        Reset67(agent, sender, data);
        Reset51(agent, sender, data);
    }

    /// <summary>
    /// Selector: tries node 83 and then node 50. It succeeds as soon as one child succeeds and
    /// fails only when both fail, which mirrors the sequences with Success and Failure swapped.
    /// </summary>
    private BehaveResult Tick84(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(84);
        BehaveResult lastResult;
        switch (idx84)
        {
            case 0: lastResult = Tick83(agent, sender, data); break;
            case 1: lastResult = Tick50(agent, sender, data); break;
            default:
                // An index out of range means no child is left to try, so the selector reports
                // Failure, the opposite of the sequences' default.
                Reset84(agent, sender, data);
                return BehaveResult.Failure;
        }
        switch (lastResult)
        {
            case BehaveResult.Failure:
                // Trace: node 83 fails, idx84 becomes 1, Running is returned, and node 50 is tried
                // on the next tick. If node 50 fails too, idx84 reaches 2 and the selector fails.
                if (++idx84 >= 2)
                {
                    Reset84(agent, sender, data);
                    return BehaveResult.Failure;
                }
                break;
            // A success from any child ends the selector at once, and Reset84 also resets the
            // later child that was never tried.
            case BehaveResult.Success:
                Reset84(agent, sender, data);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resetting node 83 in turn resets nodes 67 and 51, so this clears the whole subtree.
    /// </summary>
    private void Reset84(IAgent agent, Tree sender, object data)
    {
        idx84 = 0;
        Reset83(agent, sender, data);
        Reset50(agent, sender, data);
    }

    /// <summary>
    /// Selector: tries node 78's sequence first and node 72 only if that fails. It is the last
    /// child of the sequence in Tick77, so a Failure here fails node 77.
    /// </summary>
    private BehaveResult Tick85(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(85);
        BehaveResult lastResult;
        switch (idx85)
        {
            case 0: lastResult = Tick78(agent, sender, data); break;
            case 1: lastResult = Tick72(agent, sender, data); break;
            default:
                Reset85(agent, sender, data);
                return BehaveResult.Failure;
        }
        switch (lastResult)
        {
            case BehaveResult.Failure:
                if (++idx85 >= 2)
                {
                    Reset85(agent, sender, data);
                    return BehaveResult.Failure;
                }
                break;
            case BehaveResult.Success:
                Reset85(agent, sender, data);
                return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Through Reset78 this also resets nodes 70, 71, 76 and 73, as well as node 72.
    /// </summary>
    private void Reset85(IAgent agent, Tree sender, object data)
    {
        idx85 = 0;
        Reset78(agent, sender, data);
        Reset72(agent, sender, data);
    }

    /// <summary>
    /// Leaf for action 14, ticked as the third child of the sequence in Tick77.
    /// </summary>
    private BehaveResult Tick86(IAgent agent, Tree sender, object data)
    {
        this.SetActiveComponent(86);
        var lastResult = sender.TickAgent(agent, 14, init86, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 14;
        init86 = lastResult != BehaveResult.Running;
        if (lastResult == BehaveResult.Success)
        {
            Reset86(agent, sender, data);
            return BehaveResult.Success;
        }
        if (lastResult == BehaveResult.Failure)
        {
            Reset86(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset86(IAgent agent, Tree sender, object data)
    {
        init86 = true;
        sender.ResetAgent(agent, 14, sender, string.Empty, 0f, data);
    }

    #endregion Implementation
}
