/*
 * Implements a block of behaviour tree nodes as pairs of TickN and ResetN methods. TickN advances
 * node N by one step and returns Success, Failure or Running, and ResetN puts that node and its
 * children back to their starting state. Composite nodes keep a child cursor in an idxN field and
 * tick their children in a fixed order. Leaf nodes pass the work to sender.TickAgent with a
 * numeric action id and keep an initN flag that is true whenever the next call starts the action
 * afresh. Every node calls SetActiveComponent with its own number first, and every path that ends
 * a node with Success or Failure runs its Reset before returning. Composites move past at most one
 * child per tick and report Running in between, so callers must keep ticking until a final result
 * arrives.
 */
using System;
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T0 : Tree
{
    /// <summary>
    /// Sequence over Tick22, Tick23, Tick24 and Tick25, with idx20 holding the index of the child
    /// to tick. A Failure from any child resets the whole sequence and fails it. A full run takes
    /// at least four ticks: Tick22 Success sets idx20 to 1 and returns Running, then 1 becomes 2
    /// and 2 becomes 3 the same way, and on the fourth tick Tick25 Success sets idx20 to 4, so the
    /// check below resets the node and returns Success.
    /// </summary>
    private BehaveResult Tick20(IAgent agent, Tree sender, System.Object data)
    {
        // This is set before any child runs, and each child sets its own number afterwards, so
        // after a tick the number last set belongs to the deepest node that ran.
        SetActiveComponent(20);
        switch (idx20)
        {
            case 0:
                // A Running result from Tick22 matches no case here. It leaves idx20 at 0 and
                // reaches the final return Running, so the same child is ticked again on the next
                // call.
                switch (Tick22(agent, sender, data))
                {
                    case BehaveResult.Success:
                        // Returning Running right after advancing, instead of falling through,
                        // defers the next child to the following tick.
                        idx20 = 1;
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        // Resetting before returning Failure clears idx20 and every child, so the
                        // next tick starts again at Tick22.
                        Reset20(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            case 1:
                switch (Tick23(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx20 = 2;
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset20(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            case 2:
                switch (Tick24(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx20 = 3;
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset20(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            case 3:
                // Only the last child has an explicit Running case. Its Success breaks out so the
                // idx20 >= 4 check can finish the sequence within this same tick.
                switch (Tick25(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx20 = 4;
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Failure:
                        Reset20(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            // Any idx20 outside 0 to 3 lands here and is treated as a finished sequence: the node
            // is reset and reports Success.
            default:
                Reset20(agent, sender, data);
                return BehaveResult.Success;
        }
        // True only after Tick25 has just succeeded. A Running result from the first three
        // children reaches this point with idx20 below 4 and falls through to Running.
        if (idx20 >= 4)
        {
            Reset20(agent, sender, data);
            return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Returns the cursor to the first child and resets all four children, including any that never
    /// ran. A child that was interrupted while Running also has its action reset through its own
    /// Reset.
    /// </summary>
    private void Reset20(IAgent agent, Tree sender, System.Object data)
    {
        idx20 = 0;
        Reset22(agent, sender, data);
        Reset23(agent, sender, data);
        Reset24(agent, sender, data);
        Reset25(agent, sender, data);
    }
    
    /// <summary>
    /// Four-child sequence with the same stepping rules as Tick20, over Tick27, Tick28, Tick4 and
    /// Tick26 in that order. The first Failure resets idx21 and fails the node, and Success needs
    /// all four children to succeed, one per tick at least.
    /// </summary>
    private BehaveResult Tick21(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(21);
        switch (idx21)
        {
            case 0:
                switch (Tick27(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx21 = 1;
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset21(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            case 1:
                switch (Tick28(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx21 = 2;
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset21(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            case 2:
                // The third child is node 4, so Reset21 must also call Reset4 to keep that node's
                // state in step with idx21.
                switch (Tick4(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx21 = 3;
                        return BehaveResult.Running;
                    case BehaveResult.Failure:
                        Reset21(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            case 3:
                // Tick26 runs action 3, the same action id Tick25 uses inside Tick20, but it keeps
                // its own init26 flag rather than init25.
                switch (Tick26(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx21 = 4;
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Failure:
                        Reset21(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            default:
                Reset21(agent, sender, data);
                return BehaveResult.Success;
        }
        // True only once Tick26 has succeeded. Running from the first three children reaches here
        // with idx21 unchanged and returns Running.
        if (idx21 >= 4)
        {
            Reset21(agent, sender, data);
            return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets children in the same order they are ticked. idx21 goes back to 0, so after a Failure
    /// or a completed run the next tick starts at Tick27.
    /// </summary>
    private void Reset21(IAgent agent, Tree sender, System.Object data)
    {
        idx21 = 0;
        Reset27(agent, sender, data);
        Reset28(agent, sender, data);
        Reset4(agent, sender, data);
        Reset26(agent, sender, data);
    }
    
    /// <summary>
    /// Leaf node that drives action 9 through sender.TickAgent. init22 is passed as the start flag:
    /// true on a first call or after a finish, false while the action is still running from an
    /// earlier tick. Success and Failure are passed up after Reset22, and any other result becomes
    /// Running.
    /// </summary>
    private BehaveResult Tick22(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(22);
        
        // The arguments after init22 are the tree itself, an empty string and 0, the same trailing
        // values every leaf here passes.
        BehaveResult statsResult = sender.TickAgent(agent, 9, init22, sender, "", 0, data);
        // Set after the call returns, so it holds 9 until another node writes its own action id.
        sender.LastTickedAction = 9;
        // A Running result sets init22 to false, so the next tick continues the action instead of
        // restarting it. A finished result sets it to true, and Reset22 sets it to true again as
        // well.
        init22 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset22(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset22(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Marks action 9 as needing a fresh start and asks the tree to reset it for this agent. This
    /// runs when the leaf finishes and whenever Reset20 resets the parent sequence.
    /// </summary>
    private void Reset22(IAgent agent, Tree sender, System.Object data)
    {
        init22 = true;
        sender.ResetAgent(agent, 9, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 10, the second step of sequence 20. It follows the same init and reset
    /// pattern as Tick22.
    /// </summary>
    private BehaveResult Tick23(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(23);
        
        BehaveResult statsResult = sender.TickAgent(agent, 10, init23, sender, "", 0, data);
        sender.LastTickedAction = 10;
        // Stays false only between Running ticks, so an action that spans several ticks sees the
        // start flag just once.
        init23 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset23(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset23(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Called both on completion and from Reset20, so the action may be reset even if it never
    /// started.
    /// </summary>
    private void Reset23(IAgent agent, Tree sender, System.Object data)
    {
        init23 = true;
        sender.ResetAgent(agent, 10, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 11, the third step of sequence 20.
    /// </summary>
    private BehaveResult Tick24(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(24);
        
        BehaveResult statsResult = sender.TickAgent(agent, 11, init24, sender, "", 0, data);
        sender.LastTickedAction = 11;
        init24 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset24(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset24(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Restores init24 so the next Tick24 tells the tree to start action 11 fresh.
    /// </summary>
    private void Reset24(IAgent agent, Tree sender, System.Object data)
    {
        init24 = true;
        sender.ResetAgent(agent, 11, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 3 and the last step of sequence 20. Its Success is what lets Tick20 report
    /// Success.
    /// </summary>
    private BehaveResult Tick25(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(25);
        
        // Action 3 is also ticked by Tick26. Each node passes its own init flag, so a Running
        // state in one does not clear the flag of the other.
        BehaveResult statsResult = sender.TickAgent(agent, 3, init25, sender, "", 0, data);
        sender.LastTickedAction = 3;
        init25 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset25(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset25(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets action 3 for this agent. Tick26's reset does the same for the same action id.
    /// </summary>
    private void Reset25(IAgent agent, Tree sender, System.Object data)
    {
        init25 = true;
        sender.ResetAgent(agent, 3, sender, "", 0, data);
    }
    
    /// <summary>
    /// Second leaf on action 3, the last step of sequence 21. It has the same result handling as
    /// Tick25, but with its own flag.
    /// </summary>
    private BehaveResult Tick26(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(26);
        
        BehaveResult statsResult = sender.TickAgent(agent, 3, init26, sender, "", 0, data);
        sender.LastTickedAction = 3;
        init26 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset26(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset26(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Called from Reset21 as well as on completion of the leaf.
    /// </summary>
    private void Reset26(IAgent agent, Tree sender, System.Object data)
    {
        init26 = true;
        sender.ResetAgent(agent, 3, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 13, the first step of sequence 21. Its Failure ends that sequence at once.
    /// </summary>
    private BehaveResult Tick27(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(27);
        
        BehaveResult statsResult = sender.TickAgent(agent, 13, init27, sender, "", 0, data);
        sender.LastTickedAction = 13;
        // Example: if the first tick returns Running, init27 becomes false; if the next tick
        // returns Success, the node resets and init27 is true again.
        init27 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset27(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset27(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets action 13 and re-arms the start flag.
    /// </summary>
    private void Reset27(IAgent agent, Tree sender, System.Object data)
    {
        init27 = true;
        sender.ResetAgent(agent, 13, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 14, the second step of sequence 21.
    /// </summary>
    private BehaveResult Tick28(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(28);
        
        BehaveResult statsResult = sender.TickAgent(agent, 14, init28, sender, "", 0, data);
        sender.LastTickedAction = 14;
        init28 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset28(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset28(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Restores init28 to true and asks the tree to reset action 14 for this agent.
    /// </summary>
    private void Reset28(IAgent agent, Tree sender, System.Object data)
    {
        init28 = true;
        sender.ResetAgent(agent, 14, sender, "", 0, data);
    }
    
    /// <summary>
    /// Selector over Tick30, Tick19 and Tick64. The first child to succeed makes the whole node
    /// succeed, and each Failure moves idx29 on by one. Example: Tick30 Failure sets idx29 to 1 and
    /// returns Running; Tick19 Failure sets it to 2 and returns Running; Tick64 Failure sets it to
    /// 3, so the check below resets the node and returns Failure on the third tick.
    /// </summary>
    private BehaveResult Tick29(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(29);
        switch (idx29)
        {
            case 0:
                switch (Tick30(agent, sender, data))
                {
                    case BehaveResult.Failure:
                        idx29 = 1;
                        // Breaking instead of returning lets the idx29 >= 3 check run, but the
                        // check can only pass after the last child fails.
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Success:
                        // A Success from any child resets the cursor and all three children before
                        // success is reported, so none of them carries state into the next run.
                        Reset29(agent, sender, data);
                        return BehaveResult.Success;
                }
                break;
                
            case 1:
                switch (Tick19(agent, sender, data))
                {
                    case BehaveResult.Failure:
                        idx29 = 2;
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Success:
                        Reset29(agent, sender, data);
                        return BehaveResult.Success;
                }
                break;
                
            case 2:
                switch (Tick64(agent, sender, data))
                {
                    case BehaveResult.Failure:
                        idx29 = 3;
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Success:
                        Reset29(agent, sender, data);
                        return BehaveResult.Success;
                }
                break;
                
            // Any idx29 outside 0 to 2 is treated as every option having failed.
            default:
                Reset29(agent, sender, data);
                return BehaveResult.Failure;
        }
        // Reached only after a child Failure, because Running and Success return inside the inner
        // switch.
        if (idx29 >= 3)
        {
            Reset29(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets the cursor and the three children in tick order. This includes Reset30, which clears
    /// that sequence's own children.
    /// </summary>
    private void Reset29(IAgent agent, Tree sender, System.Object data)
    {
        idx29 = 0;
        Reset30(agent, sender, data);
        Reset19(agent, sender, data);
        Reset64(agent, sender, data);
    }
    
    /// <summary>
    /// Sequence over Tick1, Tick2 and Tick12, used as the first option of selector 29. Unlike
    /// Tick20, every child has an explicit Running case, but a Success still only advances idx30
    /// and, unless it was the last child, returns Running on this tick.
    /// </summary>
    private BehaveResult Tick30(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(30);
        switch (idx30)
        {
            case 0:
                switch (Tick1(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx30 = 1;
                        // Falls to the idx30 >= 3 check, which fails for idx30 of 1, so the node
                        // returns Running and Tick2 runs on the next tick.
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Failure:
                        Reset30(agent, sender, data);
                        // This Failure makes Tick29 move on to Tick19 on its next tick.
                        return BehaveResult.Failure;
                }
                break;
                
            case 1:
                switch (Tick2(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx30 = 2;
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Failure:
                        Reset30(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            case 2:
                switch (Tick12(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx30 = 3;
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Failure:
                        Reset30(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            // Any idx30 outside 0 to 2 counts as a completed sequence and yields Success.
            default:
                Reset30(agent, sender, data);
                return BehaveResult.Success;
        }
        // True only after Tick12 succeeds, so Success needs all three children to succeed in
        // order.
        if (idx30 >= 3)
        {
            Reset30(agent, sender, data);
            return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets the cursor and the three children. Reset29 calls this whenever the selector ends.
    /// </summary>
    private void Reset30(IAgent agent, Tree sender, System.Object data)
    {
        idx30 = 0;
        Reset1(agent, sender, data);
        Reset2(agent, sender, data);
        Reset12(agent, sender, data);
    }
    
    /// <summary>
    /// Leaf for action 15. Action 15 is also ticked by Tick36 with a separate flag.
    /// </summary>
    private BehaveResult Tick31(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(31);
        
        BehaveResult statsResult = sender.TickAgent(agent, 15, init31, sender, "", 0, data);
        sender.LastTickedAction = 15;
        // Kept false only while action 15 reports Running across ticks.
        init31 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset31(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset31(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Re-arms init31 and resets action 15 for the agent.
    /// </summary>
    private void Reset31(IAgent agent, Tree sender, System.Object data)
    {
        init31 = true;
        sender.ResetAgent(agent, 15, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 16. Tick35 drives the same action id with its own init35 flag.
    /// </summary>
    private BehaveResult Tick32(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(32);
        
        BehaveResult statsResult = sender.TickAgent(agent, 16, init32, sender, "", 0, data);
        sender.LastTickedAction = 16;
        init32 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset32(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset32(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Restores the start flag and resets action 16.
    /// </summary>
    private void Reset32(IAgent agent, Tree sender, System.Object data)
    {
        init32 = true;
        sender.ResetAgent(agent, 16, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 17, the second option of selector 37.
    /// </summary>
    private BehaveResult Tick33(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(33);
        
        BehaveResult statsResult = sender.TickAgent(agent, 17, init33, sender, "", 0, data);
        sender.LastTickedAction = 17;
        // A Running result keeps init33 false, so Tick37 keeps returning to this leaf on later
        // ticks with the flag unset.
        init33 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset33(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset33(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Called on completion and from Reset37. Resets action 17.
    /// </summary>
    private void Reset33(IAgent agent, Tree sender, System.Object data)
    {
        init33 = true;
        sender.ResetAgent(agent, 17, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 18. Tick38 drives the same action id.
    /// </summary>
    private BehaveResult Tick34(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(34);
        
        BehaveResult statsResult = sender.TickAgent(agent, 18, init34, sender, "", 0, data);
        sender.LastTickedAction = 18;
        init34 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset34(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset34(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Re-arms init34 and resets action 18 for this agent.
    /// </summary>
    private void Reset34(IAgent agent, Tree sender, System.Object data)
    {
        init34 = true;
        sender.ResetAgent(agent, 18, sender, "", 0, data);
    }
    
    /// <summary>
    /// Second leaf on action 16, independent of Tick32 apart from the shared action id.
    /// </summary>
    private BehaveResult Tick35(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(35);
        
        BehaveResult statsResult = sender.TickAgent(agent, 16, init35, sender, "", 0, data);
        sender.LastTickedAction = 16;
        init35 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset35(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset35(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets action 16 for this agent, as Reset32 also does.
    /// </summary>
    private void Reset35(IAgent agent, Tree sender, System.Object data)
    {
        init35 = true;
        sender.ResetAgent(agent, 16, sender, "", 0, data);
    }
    
    /// <summary>
    /// Second leaf on action 15, with its own init36 flag.
    /// </summary>
    private BehaveResult Tick36(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(36);
        
        BehaveResult statsResult = sender.TickAgent(agent, 15, init36, sender, "", 0, data);
        sender.LastTickedAction = 15;
        init36 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset36(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset36(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Re-arms init36 and resets action 15.
    /// </summary>
    private void Reset36(IAgent agent, Tree sender, System.Object data)
    {
        init36 = true;
        sender.ResetAgent(agent, 15, sender, "", 0, data);
    }
    
    /// <summary>
    /// Two-option selector: Tick51 is tried first, then Tick33. Any Success ends the node with
    /// Success. Two Failures on two ticks set idx37 to 2, and the check below then resets the node
    /// and reports Failure.
    /// </summary>
    private BehaveResult Tick37(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(37);
        switch (idx37)
        {
            case 0:
                switch (Tick51(agent, sender, data))
                {
                    case BehaveResult.Failure:
                        idx37 = 1;
                        // Falls to the idx37 >= 2 check, which fails for idx37 of 1, so the node
                        // returns Running and Tick33 is tried on the next tick.
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Success:
                        Reset37(agent, sender, data);
                        return BehaveResult.Success;
                }
                break;
                
            case 1:
                switch (Tick33(agent, sender, data))
                {
                    case BehaveResult.Failure:
                        idx37 = 2;
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Success:
                        Reset37(agent, sender, data);
                        return BehaveResult.Success;
                }
                break;
                
            // Any idx37 outside 0 to 1 is treated as both options having failed.
            default:
                Reset37(agent, sender, data);
                return BehaveResult.Failure;
        }
        // Passes only after Tick33 has failed too.
        if (idx37 >= 2)
        {
            Reset37(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets the cursor, then Tick51's node and the action-17 leaf.
    /// </summary>
    private void Reset37(IAgent agent, Tree sender, System.Object data)
    {
        idx37 = 0;
        Reset51(agent, sender, data);
        Reset33(agent, sender, data);
    }
    
    /// <summary>
    /// Leaf for action 18, sharing the action id with Tick34.
    /// </summary>
    private BehaveResult Tick38(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(38);
        
        BehaveResult statsResult = sender.TickAgent(agent, 18, init38, sender, "", 0, data);
        sender.LastTickedAction = 18;
        init38 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset38(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset38(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Re-arms init38 and resets action 18.
    /// </summary>
    private void Reset38(IAgent agent, Tree sender, System.Object data)
    {
        init38 = true;
        sender.ResetAgent(agent, 18, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 19, with the same start-flag handling as the other leaves.
    /// </summary>
    private BehaveResult Tick39(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(39);
        
        BehaveResult statsResult = sender.TickAgent(agent, 19, init39, sender, "", 0, data);
        sender.LastTickedAction = 19;
        init39 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset39(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset39(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Restores init39 and resets action 19.
    /// </summary>
    private void Reset39(IAgent agent, Tree sender, System.Object data)
    {
        init39 = true;
        sender.ResetAgent(agent, 19, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 20.
    /// </summary>
    private BehaveResult Tick40(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(40);
        
        BehaveResult statsResult = sender.TickAgent(agent, 20, init40, sender, "", 0, data);
        sender.LastTickedAction = 20;
        init40 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset40(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset40(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Restores init40 and resets action 20.
    /// </summary>
    private void Reset40(IAgent agent, Tree sender, System.Object data)
    {
        init40 = true;
        sender.ResetAgent(agent, 20, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 21, the first step of sequence 44.
    /// </summary>
    private BehaveResult Tick41(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(41);
        
        BehaveResult statsResult = sender.TickAgent(agent, 21, init41, sender, "", 0, data);
        sender.LastTickedAction = 21;
        // Stays false while action 21 is Running, so Tick44 keeps continuing the same action on
        // later ticks.
        init41 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset41(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset41(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Called on completion and from Reset44 (and so from Reset48).
    /// </summary>
    private void Reset41(IAgent agent, Tree sender, System.Object data)
    {
        init41 = true;
        sender.ResetAgent(agent, 21, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 22, the second step of sequence 44.
    /// </summary>
    private BehaveResult Tick42(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(42);
        
        BehaveResult statsResult = sender.TickAgent(agent, 22, init42, sender, "", 0, data);
        sender.LastTickedAction = 22;
        init42 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset42(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset42(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Re-arms init42 and resets action 22.
    /// </summary>
    private void Reset42(IAgent agent, Tree sender, System.Object data)
    {
        init42 = true;
        sender.ResetAgent(agent, 22, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 23, the fallback option of selector 48.
    /// </summary>
    private BehaveResult Tick43(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(43);
        
        BehaveResult statsResult = sender.TickAgent(agent, 23, init43, sender, "", 0, data);
        sender.LastTickedAction = 23;
        init43 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset43(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset43(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Called on completion and from Reset48.
    /// </summary>
    private void Reset43(IAgent agent, Tree sender, System.Object data)
    {
        init43 = true;
        sender.ResetAgent(agent, 23, sender, "", 0, data);
    }
    
    /// <summary>
    /// Sequence over Tick41, Tick42 and Tick45. The first two children have no Running case, so
    /// their Running falls out of the inner switch and reaches the final return Running with idx44
    /// unchanged. A Failure at any step resets the node and fails it. Success needs three
    /// successes, one per tick at least.
    /// </summary>
    private BehaveResult Tick44(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(44);
        switch (idx44)
        {
            case 0:
                switch (Tick41(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx44 = 1;
                        // Breaks to the idx44 >= 3 check, which fails here, so Tick42 runs on the
                        // next tick.
                        break;
                        
                    case BehaveResult.Failure:
                        Reset44(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            case 1:
                switch (Tick42(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx44 = 2;
                        break;
                        
                    case BehaveResult.Failure:
                        Reset44(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            case 2:
                switch (Tick45(agent, sender, data))
                {
                    case BehaveResult.Success:
                        idx44 = 3;
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Failure:
                        Reset44(agent, sender, data);
                        return BehaveResult.Failure;
                }
                break;
                
            // Any idx44 outside 0 to 2 is treated as a completed sequence.
            default:
                Reset44(agent, sender, data);
                return BehaveResult.Success;
        }
        // True only after Tick45 succeeds and sets idx44 to 3.
        if (idx44 >= 3)
        {
            Reset44(agent, sender, data);
            return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Resets the cursor and all three leaves in tick order.
    /// </summary>
    private void Reset44(IAgent agent, Tree sender, System.Object data)
    {
        idx44 = 0;
        Reset41(agent, sender, data);
        Reset42(agent, sender, data);
        Reset45(agent, sender, data);
    }
    
    /// <summary>
    /// Leaf for action 24, the last step of sequence 44. Its Success is what lets Tick44 succeed.
    /// </summary>
    private BehaveResult Tick45(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(45);
        
        BehaveResult statsResult = sender.TickAgent(agent, 24, init45, sender, "", 0, data);
        sender.LastTickedAction = 24;
        init45 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset45(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset45(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Re-arms init45 and resets action 24.
    /// </summary>
    private void Reset45(IAgent agent, Tree sender, System.Object data)
    {
        init45 = true;
        sender.ResetAgent(agent, 24, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 25.
    /// </summary>
    private BehaveResult Tick46(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(46);
        
        BehaveResult statsResult = sender.TickAgent(agent, 25, init46, sender, "", 0, data);
        sender.LastTickedAction = 25;
        init46 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset46(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset46(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Restores init46 and resets action 25.
    /// </summary>
    private void Reset46(IAgent agent, Tree sender, System.Object data)
    {
        init46 = true;
        sender.ResetAgent(agent, 25, sender, "", 0, data);
    }
    
    /// <summary>
    /// Leaf for action 26.
    /// </summary>
    private BehaveResult Tick47(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(47);
        
        BehaveResult statsResult = sender.TickAgent(agent, 26, init47, sender, "", 0, data);
        sender.LastTickedAction = 26;
        init47 = (statsResult != BehaveResult.Running);
        if (statsResult == BehaveResult.Success)
        {
            Reset47(agent, sender, data);
            return BehaveResult.Success;
        }
        if (statsResult == BehaveResult.Failure)
        {
            Reset47(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Restores init47 and resets action 26.
    /// </summary>
    private void Reset47(IAgent agent, Tree sender, System.Object data)
    {
        init47 = true;
        sender.ResetAgent(agent, 26, sender, "", 0, data);
    }
    
    /// <summary>
    /// Two-option selector: sequence 44 first, then the action-23 leaf. The leaf is tried only
    /// after sequence 44 fails, which can happen at any of its three steps. If both fail, idx48
    /// reaches 2 and the node resets and fails.
    /// </summary>
    private BehaveResult Tick48(IAgent agent, Tree sender, System.Object data)
    {
        SetActiveComponent(48);
        switch (idx48)
        {
            case 0:
                switch (Tick44(agent, sender, data))
                {
                    case BehaveResult.Failure:
                        idx48 = 1;
                        // Breaks to the idx48 >= 2 check, which fails for idx48 of 1, so the node
                        // returns Running and Tick43 is tried on the next tick.
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Success:
                        Reset48(agent, sender, data);
                        return BehaveResult.Success;
                }
                break;
                
            case 1:
                switch (Tick43(agent, sender, data))
                {
                    case BehaveResult.Failure:
                        idx48 = 2;
                        break;
                        
                    case BehaveResult.Running:
                        return BehaveResult.Running;
                        
                    case BehaveResult.Success:
                        Reset48(agent, sender, data);
                        return BehaveResult.Success;
                }
                break;
                
            // Any idx48 outside 0 to 1 counts as both options having failed.
            default:
                Reset48(agent, sender, data);
                return BehaveResult.Failure;
        }
        if (idx48 >= 2)
        {
            Reset48(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    
    /// <summary>
    /// Reset44 also clears sequence 44's three leaves, so resetting this node clears every action
    /// under it.
    /// </summary>
    private void Reset48(IAgent agent, Tree sender, System.Object data)
    {
        idx48 = 0;
        Reset44(agent, sender, data);
        Reset43(agent, sender, data);
    }
}
