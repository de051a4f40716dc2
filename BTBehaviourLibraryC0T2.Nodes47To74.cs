/*
 * Runs nodes 46 to 74 of a behaviour tree as paired Tick and Reset methods that parent Tick
 * methods call for one agent at a time. Leaf methods pass a fixed action number to
 * sender.TickAgent and map its result back. Composite methods step an index field over their
 * children, either as sequences (advance on Success, stop on Failure) or as selectors (advance on
 * Failure, stop on Success). A composite ticks at most one child per call and returns Running when
 * a child finishes without ending the composite, so its progress spreads over several calls. State
 * lives in per-node fields, idxN for composites and initN for leaves, and every Success or Failure
 * a node returns first goes through its ResetN, which restores those fields and cascades down to
 * sender.ResetAgent for each leaf below.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T2 : Tree
{
    /// <summary>
    /// Puts node 46 back to its start state: init46 true marks the next tick as a fresh start, and
    /// ResetAgent is called for action 61 whether or not it was ever ticked, since Reset58 calls
    /// this on every reset of its sequence.
    /// </summary>
    private void Reset46(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init46 = true;
        sender.ResetAgent(agent, 61, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Leaf that runs action 40 and passes its result straight through; the other single-action
    /// Tick methods here follow the same pattern with their own action number and init field.
    /// </summary>
    private BehaveResult Tick47(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(47);
        // init47 is true on the first tick after a reset or finish and false while the action
        // keeps returning Running, so TickAgent can tell a new start from a continuing run.
        BehaveResult result = sender.TickAgent(agent, 40, init47, sender, string.Empty, 0.0f, data);
        // Set after every tick of this node, whatever the result, so LastTickedAction always holds
        // the most recently ticked action number.
        sender.LastTickedAction = 40;
        // Assignment and test in one step: init47 becomes false only for Running, so the next call
        // passes false while the action is still working and true once it has finished.
        if ((init47 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                // Resetting before returning means the parent's next run of this node starts the
                // action afresh rather than carrying over its finished state.
                this.Reset47(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset47(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        // Reached for Running, and also for any result other than Success or Failure, in which
        // case init47 has already been set true but no reset is made.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Same reset as Reset46, applied to action 40 and init47.
    /// </summary>
    private void Reset47(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init47 = true;
        sender.ResetAgent(agent, 40, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Selector over Tick58 and Tick71: Tick58 is tried first, Tick71 only after Tick58 fails, and
    /// the first Success ends the node with Success.
    /// </summary>
    private BehaveResult Tick48(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(48);
        BehaveResult result;
        // idx48 survives between calls, so a Running child is ticked again on the next call
        // instead of the selector starting over from child 0.
        switch (idx48)
        {
            case 0:
                {
                    result = this.Tick58(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick71(agent, sender, data);
                    break;
                }
            default:
                {
                    // Reached only with idx48 outside 0..1; the node resets and reports Failure,
                    // the selector's result when no child is left to try.
                    this.Reset48(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        switch (result)
        {
            case BehaveResult.Failure:
                {
                    // A failed child moves the selector on, but the next child is not ticked until
                    // the following call. Example: Tick58 fails, idx48 becomes 1 and Running is
                    // returned; the next call ticks Tick71, and if it fails idx48 becomes 2, the
                    // node resets and returns Failure.
                    idx48 = idx48 + 1;
                    if (idx48 >= 2)
                    {
                        this.Reset48(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Success:
                {
                    // The first succeeding child ends the selector; the reset returns idx48 to 0
                    // and clears both subtrees.
                    this.Reset48(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        // A Running child leaves idx48 unchanged, so the same child is ticked again next call.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Both children are reset whatever idx48 was, so a subtree stopped mid-run is cleared as well;
    /// Reset58 and Reset71 cascade further down.
    /// </summary>
    private void Reset48(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx48 = 0;
        this.Reset58(agent, sender, data);
        this.Reset71(agent, sender, data);
        return;
    }
    /// <summary>
    /// Leaf for action 62 with its finished result inverted: an action that succeeds makes this
    /// node fail, one that fails makes it succeed, and Running passes through unchanged.
    /// </summary>
    private BehaveResult Tick49(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(49);
        BehaveResult result = sender.TickAgent(agent, 62, init49, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 62;
        if ((init49 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset49(agent, sender, data);
                // Inversion: action Success is reported to the parent as Failure.
                return BehaveResult.Failure;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset49(agent, sender, data);
                // Action Failure is reported to the parent as Success.
                return BehaveResult.Success;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset49(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init49 = true;
        sender.ResetAgent(agent, 62, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Sequence over the five leaves Tick51 to Tick55 in order; it succeeds only after all five
    /// succeed and fails as soon as one fails.
    /// </summary>
    private BehaveResult Tick50(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(50);
        BehaveResult result;
        switch (idx50)
        {
            case 0:
                {
                    result = this.Tick51(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick52(agent, sender, data);
                    break;
                }
            case 2:
                {
                    result = this.Tick53(agent, sender, data);
                    break;
                }
            case 3:
                {
                    result = this.Tick54(agent, sender, data);
                    break;
                }
            case 4:
                {
                    result = this.Tick55(agent, sender, data);
                    break;
                }
            default:
                {
                    this.Reset50(agent, sender, data);
                    // With idx50 outside 0..4 nothing is left to run, so the sequence resets and
                    // reports Success.
                    return BehaveResult.Success;
                }
        }
        switch (result)
        {
            case BehaveResult.Success:
                {
                    // Each success advances one child per call. Example: if all five children
                    // succeed on their first tick, idx50 goes 1, 2, 3, 4 with Running returned
                    // each time, and on the fifth call it reaches 5, the node resets and returns
                    // Success.
                    idx50 = idx50 + 1;
                    if (idx50 >= 5)
                    {
                        this.Reset50(agent, sender, data);
                        return BehaveResult.Success;
                    }
                    // Running here does not mean a child is still working; it means more children
                    // remain, so the parent must call again.
                    return BehaveResult.Running;
                }
            case BehaveResult.Failure:
                {
                    // One failed child fails the whole sequence; the reset puts idx50 back to 0 so
                    // the next run restarts at Tick51, and also resets the leaves that had already
                    // succeeded.
                    this.Reset50(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the five leaves in tick order, so each one's init flag is true again and ResetAgent
    /// is called for its action.
    /// </summary>
    private void Reset50(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx50 = 0;
        this.Reset51(agent, sender, data);
        this.Reset52(agent, sender, data);
        this.Reset53(agent, sender, data);
        this.Reset54(agent, sender, data);
        this.Reset55(agent, sender, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 38, the first step of the Tick50 sequence.
    /// </summary>
    private BehaveResult Tick51(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(51);
        BehaveResult result = sender.TickAgent(agent, 38, init51, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 38;
        if ((init51 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset51(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset51(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset51(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init51 = true;
        sender.ResetAgent(agent, 38, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 41; Tick69 runs the same action number under its own flag,
    /// init69.
    /// </summary>
    private BehaveResult Tick52(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(52);
        BehaveResult result = sender.TickAgent(agent, 41, init52, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 41;
        if ((init52 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset52(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset52(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset52(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init52 = true;
        sender.ResetAgent(agent, 41, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 39, third step of the Tick50 sequence.
    /// </summary>
    private BehaveResult Tick53(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(53);
        BehaveResult result = sender.TickAgent(agent, 39, init53, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 39;
        if ((init53 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset53(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset53(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset53(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init53 = true;
        sender.ResetAgent(agent, 39, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 40, the same number Tick47 uses; init54 and init47 are separate
    /// fields, so a Running state in one node never changes the start flag passed by the other.
    /// </summary>
    private BehaveResult Tick54(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(54);
        BehaveResult result = sender.TickAgent(agent, 40, init54, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 40;
        if ((init54 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset54(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset54(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset54(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init54 = true;
        sender.ResetAgent(agent, 40, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 51, the last step of the Tick50 sequence, whose success
    /// completes it.
    /// </summary>
    private BehaveResult Tick55(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(55);
        BehaveResult result = sender.TickAgent(agent, 51, init55, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 51;
        if ((init55 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset55(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset55(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset55(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init55 = true;
        sender.ResetAgent(agent, 51, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 34, the same number Tick59 uses with its own flag.
    /// </summary>
    private BehaveResult Tick56(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(56);
        BehaveResult result = sender.TickAgent(agent, 34, init56, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 34;
        if ((init56 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset56(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset56(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset56(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init56 = true;
        sender.ResetAgent(agent, 34, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 37.
    /// </summary>
    private BehaveResult Tick57(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(57);
        BehaveResult result = sender.TickAgent(agent, 37, init57, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 37;
        if ((init57 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset57(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset57(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset57(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init57 = true;
        sender.ResetAgent(agent, 37, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Sequence of Tick46, Tick69 and Tick47 in that order, and the first choice of the Tick48
    /// selector; if it fails, Tick48 moves on to Tick71.
    /// </summary>
    private BehaveResult Tick58(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(58);
        BehaveResult result;
        switch (idx58)
        {
            case 0:
                {
                    result = this.Tick46(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick69(agent, sender, data);
                    break;
                }
            case 2:
                {
                    result = this.Tick47(agent, sender, data);
                    break;
                }
            default:
                {
                    this.Reset58(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        switch (result)
        {
            case BehaveResult.Success:
                {
                    // Example: Tick46 succeeds, idx58 becomes 1, Running; Tick69 succeeds, 2,
                    // Running; Tick47 succeeds, 3 reaches the child count, so the node resets and
                    // returns Success.
                    idx58 = idx58 + 1;
                    if (idx58 >= 3)
                    {
                        this.Reset58(agent, sender, data);
                        return BehaveResult.Success;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Failure:
                {
                    // A failure of any child ends the sequence at once and resets all three
                    // children, including those not yet reached.
                    this.Reset58(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the children in the order they are ticked: 46, 69, 47.
    /// </summary>
    private void Reset58(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx58 = 0;
        this.Reset46(agent, sender, data);
        this.Reset69(agent, sender, data);
        this.Reset47(agent, sender, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 34, the middle step of the Tick72 sequence.
    /// </summary>
    private BehaveResult Tick59(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(59);
        BehaveResult result = sender.TickAgent(agent, 34, init59, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 34;
        if ((init59 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset59(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset59(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset59(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init59 = true;
        sender.ResetAgent(agent, 34, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Selector that tries the Tick50 sequence first and falls back to Tick81 only when the
    /// sequence fails.
    /// </summary>
    private BehaveResult Tick60(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(60);
        BehaveResult result;
        switch (idx60)
        {
            case 0:
                {
                    result = this.Tick50(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick81(agent, sender, data);
                    break;
                }
            default:
                {
                    this.Reset60(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        switch (result)
        {
            case BehaveResult.Failure:
                {
                    // Example: one of Tick51 to Tick55 fails, Tick50 resets itself and returns
                    // Failure, idx60 becomes 1 and Running is returned; Tick81 is ticked on the
                    // next call.
                    idx60 = idx60 + 1;
                    if (idx60 >= 2)
                    {
                        this.Reset60(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Success:
                {
                    this.Reset60(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Reset50 in turn resets its five leaves, so every started step of the sequence is cleared
    /// along with the fallback.
    /// </summary>
    private void Reset60(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx60 = 0;
        this.Reset50(agent, sender, data);
        this.Reset81(agent, sender, data);
        return;
    }
    /// <summary>
    /// Selector over four branches tried in order: the Tick62 sequence, the Tick48 selector, the
    /// Tick60 selector, then the single leaf Tick68; its branches reach nodes 46 to 48, 50 to 55,
    /// 58, 60, 62 to 66, 68, 69 and 71.
    /// </summary>
    private BehaveResult Tick61(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(61);
        BehaveResult result;
        switch (idx61)
        {
            case 0:
                {
                    result = this.Tick62(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick48(agent, sender, data);
                    break;
                }
            case 2:
                {
                    result = this.Tick60(agent, sender, data);
                    break;
                }
            case 3:
                {
                    result = this.Tick68(agent, sender, data);
                    break;
                }
            default:
                {
                    this.Reset61(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        switch (result)
        {
            case BehaveResult.Failure:
                {
                    // Example: Tick62 fails, idx61 becomes 1; Tick48 fails, 2; Tick60 fails, 3;
                    // Tick68 fails, 4 reaches the child count, so the node resets and fails. Each
                    // step is a separate call returning Running, and a Success at any step returns
                    // Success instead.
                    idx61 = idx61 + 1;
                    if (idx61 >= 4)
                    {
                        this.Reset61(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Success:
                {
                    this.Reset61(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets all four branches, each cascading further, so one call restores every idx and init
    /// field in this subtree and calls ResetAgent for the leaves below.
    /// </summary>
    private void Reset61(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx61 = 0;
        this.Reset62(agent, sender, data);
        this.Reset48(agent, sender, data);
        this.Reset60(agent, sender, data);
        this.Reset68(agent, sender, data);
        return;
    }
    /// <summary>
    /// Sequence of two steps: the Tick63 selector must succeed, then the leaf Tick66 must succeed.
    /// </summary>
    private BehaveResult Tick62(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(62);
        BehaveResult result;
        switch (idx62)
        {
            case 0:
                {
                    result = this.Tick63(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick66(agent, sender, data);
                    break;
                }
            default:
                {
                    this.Reset62(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        switch (result)
        {
            case BehaveResult.Success:
                {
                    // After Tick63 succeeds, idx62 becomes 1 and Running is returned; Tick66 runs
                    // on the next call, and its success brings idx62 to 2 and ends the sequence.
                    idx62 = idx62 + 1;
                    if (idx62 >= 2)
                    {
                        this.Reset62(agent, sender, data);
                        return BehaveResult.Success;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Failure:
                {
                    this.Reset62(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        return BehaveResult.Running;
    }
    private void Reset62(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx62 = 0;
        this.Reset63(agent, sender, data);
        this.Reset66(agent, sender, data);
        return;
    }
    /// <summary>
    /// Selector over Tick64, Tick65 and Tick83: the first to succeed makes the node succeed, and it
    /// fails only after all three have failed, one child per call.
    /// </summary>
    private BehaveResult Tick63(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(63);
        BehaveResult result;
        switch (idx63)
        {
            case 0:
                {
                    result = this.Tick64(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick65(agent, sender, data);
                    break;
                }
            case 2:
                {
                    result = this.Tick83(agent, sender, data);
                    break;
                }
            default:
                {
                    this.Reset63(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        switch (result)
        {
            case BehaveResult.Failure:
                {
                    // Example: Tick64 fails, idx63 becomes 1; Tick65 fails, 2; Tick83 fails, 3
                    // equals the child count, so the node resets and fails, which in turn fails
                    // the Tick62 sequence.
                    idx63 = idx63 + 1;
                    if (idx63 >= 3)
                    {
                        this.Reset63(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Success:
                {
                    this.Reset63(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        return BehaveResult.Running;
    }
    private void Reset63(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx63 = 0;
        this.Reset64(agent, sender, data);
        this.Reset65(agent, sender, data);
        this.Reset83(agent, sender, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 44, the first choice of the Tick63 selector.
    /// </summary>
    private BehaveResult Tick64(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(64);
        BehaveResult result = sender.TickAgent(agent, 44, init64, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 44;
        if ((init64 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset64(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset64(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset64(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init64 = true;
        sender.ResetAgent(agent, 44, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 42, the second choice of the Tick63 selector.
    /// </summary>
    private BehaveResult Tick65(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(65);
        BehaveResult result = sender.TickAgent(agent, 42, init65, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 42;
        if ((init65 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset65(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset65(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset65(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init65 = true;
        sender.ResetAgent(agent, 42, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 3, ticked only after the Tick63 selector has succeeded within
    /// Tick62.
    /// </summary>
    private BehaveResult Tick66(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(66);
        BehaveResult result = sender.TickAgent(agent, 3, init66, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 3;
        if ((init66 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset66(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset66(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset66(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init66 = true;
        sender.ResetAgent(agent, 3, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 36.
    /// </summary>
    private BehaveResult Tick67(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(67);
        BehaveResult result = sender.TickAgent(agent, 36, init67, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 36;
        if ((init67 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset67(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset67(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset67(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init67 = true;
        sender.ResetAgent(agent, 36, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 33, the last fallback of the Tick61 selector; Tick73 uses the
    /// same action number with its own flag, init73.
    /// </summary>
    private BehaveResult Tick68(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(68);
        BehaveResult result = sender.TickAgent(agent, 33, init68, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 33;
        if ((init68 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset68(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset68(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset68(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init68 = true;
        sender.ResetAgent(agent, 33, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 41, the middle step of the Tick58 sequence.
    /// </summary>
    private BehaveResult Tick69(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(69);
        BehaveResult result = sender.TickAgent(agent, 41, init69, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 41;
        if ((init69 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset69(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset69(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset69(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init69 = true;
        sender.ResetAgent(agent, 41, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 63.
    /// </summary>
    private BehaveResult Tick70(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(70);
        BehaveResult result = sender.TickAgent(agent, 63, init70, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 63;
        if ((init70 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset70(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset70(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset70(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init70 = true;
        sender.ResetAgent(agent, 63, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Sequence of Tick44 then Tick75, the fallback branch of the Tick48 selector.
    /// </summary>
    private BehaveResult Tick71(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(71);
        BehaveResult result;
        switch (idx71)
        {
            case 0:
                {
                    result = this.Tick44(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick75(agent, sender, data);
                    break;
                }
            default:
                {
                    this.Reset71(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        switch (result)
        {
            case BehaveResult.Success:
                {
                    // Tick44 succeeding sets idx71 to 1 and returns Running; Tick75 succeeding on
                    // a later call brings it to 2 and ends the sequence with Success.
                    idx71 = idx71 + 1;
                    if (idx71 >= 2)
                    {
                        this.Reset71(agent, sender, data);
                        return BehaveResult.Success;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Failure:
                {
                    this.Reset71(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        return BehaveResult.Running;
    }
    private void Reset71(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx71 = 0;
        this.Reset44(agent, sender, data);
        this.Reset75(agent, sender, data);
        return;
    }
    /// <summary>
    /// Sequence of Tick43, Tick59 and Tick45, the first choice of the Tick74 selector.
    /// </summary>
    private BehaveResult Tick72(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(72);
        BehaveResult result;
        switch (idx72)
        {
            case 0:
                {
                    result = this.Tick43(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick59(agent, sender, data);
                    break;
                }
            case 2:
                {
                    result = this.Tick45(agent, sender, data);
                    break;
                }
            default:
                {
                    this.Reset72(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        switch (result)
        {
            case BehaveResult.Success:
                {
                    // Example: with all three succeeding on their first tick, the calls return
                    // Running, Running, then Success as idx72 goes 1, 2, 3.
                    idx72 = idx72 + 1;
                    if (idx72 >= 3)
                    {
                        this.Reset72(agent, sender, data);
                        return BehaveResult.Success;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Failure:
                {
                    // Any failing step ends the sequence at once; Tick74 then falls back to Tick73
                    // on its next call.
                    this.Reset72(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        return BehaveResult.Running;
    }
    private void Reset72(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx72 = 0;
        this.Reset43(agent, sender, data);
        this.Reset59(agent, sender, data);
        this.Reset45(agent, sender, data);
        return;
    }
    /// <summary>
    /// Pass-through leaf for action 33, the fallback of the Tick74 selector.
    /// </summary>
    private BehaveResult Tick73(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(73);
        BehaveResult result = sender.TickAgent(agent, 33, init73, sender, string.Empty, 0.0f, data);
        sender.LastTickedAction = 33;
        if ((init73 = result != BehaveResult.Running))
        {
            if (result == BehaveResult.Success)
            {
                this.Reset73(agent, sender, data);
                return BehaveResult.Success;
            }
            if (result == BehaveResult.Failure)
            {
                this.Reset73(agent, sender, data);
                return BehaveResult.Failure;
            }
        }
        return BehaveResult.Running;
    }
    private void Reset73(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        init73 = true;
        sender.ResetAgent(agent, 33, sender, string.Empty, 0.0f, data);
        return;
    }
    /// <summary>
    /// Selector that runs the Tick72 sequence and, only if it fails, the single leaf Tick73.
    /// </summary>
    private BehaveResult Tick74(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        SetActiveComponent(74);
        BehaveResult result;
        switch (idx74)
        {
            case 0:
                {
                    result = this.Tick72(agent, sender, data);
                    break;
                }
            case 1:
                {
                    result = this.Tick73(agent, sender, data);
                    break;
                }
            default:
                {
                    this.Reset74(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        switch (result)
        {
            case BehaveResult.Failure:
                {
                    // Example: Tick72 fails, idx74 becomes 1, Running; on the next call Tick73
                    // succeeds and the node resets and returns Success; had Tick73 failed, idx74
                    // would reach 2 and the node would fail.
                    idx74 = idx74 + 1;
                    if (idx74 >= 2)
                    {
                        this.Reset74(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Success:
                {
                    this.Reset74(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        // A Running child leaves idx74 as it is, so the same branch is ticked again next call.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets both branches; Reset72 cascades to its three children, so the whole subtree restarts
    /// from Tick72's first step.
    /// </summary>
    private void Reset74(IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        idx74 = 0;
        this.Reset72(agent, sender, data);
        this.Reset73(agent, sender, data);
        return;
    }
}
