/*
 * Implements nodes 17 through 46 of a behaviour tree as paired Tick and Reset methods on the
 * shared partial class. Each node keeps its progress in its own init or idx field. Leaf nodes
 * forward to sender.TickAgent with a fixed integer, string and float, record that integer in
 * LastTickedAction, and reset themselves once the call stops returning Running. Composite nodes
 * use an idx counter to tick one child per call. Sequences advance on Success and selectors on
 * Failure, and both return Running between children. Reset methods clear a node's counter or flag
 * and cascade to every child, so a finished or interrupted branch starts fresh.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T2 : Behave.Runtime.Tree
{
  /// <summary>
  /// Marks node 16 to start anew on its next tick and asks the tree to reset the agent for integer
  /// 56 with an empty string and zero float. These are the same arguments node 18 passes.
  /// </summary>
  private void Reset16(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init16 = true;
    sender.ResetAgent(agent,56,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Leaf node: ticks the agent once through sender.TickAgent and passes the outcome straight
  /// through. Success and Failure end the node, and anything else is reported as Running. As the
  /// first child of the sequence in Tick28, its result decides whether that sequence moves on to
  /// Tick20.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    // Called before any child is ticked, so when a composite reaches this node the composite's
    // number is overwritten and the deepest node ticked is the last one set.
    SetActiveComponent(17);
    // init17 tells TickAgent whether this is a fresh start (true) or a continuation of a run left
    // Running on an earlier tick. The string and float are passed unchanged, and Reset17 gives the
    // same values to ResetAgent.
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,43,init17,sender,"back",1f,data);
    // Recorded after every tick whatever the result, so it holds the integer of the last leaf
    // reached during this tick.
    sender.LastTickedAction = 43;
    // Stays false only while the action keeps running, so the next tick continues the action
    // instead of restarting it.
    init17 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      // Resetting on completion means a later tick starts the action over, for example when Tick28
      // is re-entered with idx28 back at 0.
      Reset17(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset17(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    // Covers Running and any other value TickAgent returns. init17 stays false, so the parent
    // ticks this same child again next time.
    return Behave.Runtime.BehaveResult.Running;
    }
  /// <summary>
  /// Restores the fresh-start flag and resets the agent for integer 43 with the same string and
  /// float used when ticking. It runs both when the node finishes and when an ancestor resets.
  /// </summary>
  private void Reset17(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init17 = true;
    sender.ResetAgent(agent,43,sender,"back",1f,data);
    }
  /// <summary>
  /// Same leaf pattern as Tick17, using integer 56 with an empty string and zero float.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(18);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,56,init18,sender,string.Empty,0f,data);
    sender.LastTickedAction = 56;
    init18 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset18(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset18(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init18 = true;
    sender.ResetAgent(agent,56,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// First child of the sequence in Tick29. Its Success lets Tick29 go on to the selector in
  /// Tick26, and its Failure ends Tick29 with Failure.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(19);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,14,init19,sender,string.Empty,0f,data);
    sender.LastTickedAction = 14;
    init19 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset19(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset19(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init19 = true;
    sender.ResetAgent(agent,14,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Second child of Tick28. Tick33 passes the same integer 11, but each node has its own init
  /// flag, so a run pending in one does not change how the other starts.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick20(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(20);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,11,init20,sender,string.Empty,0f,data);
    sender.LastTickedAction = 11;
    init20 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset20(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset20(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset20(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init20 = true;
    sender.ResetAgent(agent,11,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Third child of Tick28, ticked only after Tick17 and Tick20 have succeeded on earlier calls.
  /// Tick34 uses the same integer 3 with a separate flag.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick21(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(21);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,3,init21,sender,string.Empty,0f,data);
    sender.LastTickedAction = 3;
    init21 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset21(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset21(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset21(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init21 = true;
    sender.ResetAgent(agent,3,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// First child of the sequence in Tick25, so its Failure fails Tick25 and lets the selector in
  /// Tick26 fall back to Tick24.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick22(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(22);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,49,init22,sender,string.Empty,0f,data);
    sender.LastTickedAction = 49;
    init22 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset22(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset22(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset22(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init22 = true;
    sender.ResetAgent(agent,49,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Second child of Tick25, reached only on a call after Tick22 has returned Success.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick23(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(23);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,46,init23,sender,string.Empty,0f,data);
    sender.LastTickedAction = 46;
    init23 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset23(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset23(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset23(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init23 = true;
    sender.ResetAgent(agent,46,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Fallback child of the selector in Tick26, ticked only after the sequence in Tick25 has failed.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick24(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(24);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,45,init24,sender,string.Empty,0f,data);
    sender.LastTickedAction = 45;
    init24 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset24(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset24(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset24(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init24 = true;
    sender.ResetAgent(agent,45,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Sequence over Tick22 then Tick23. idx25 holds the child in progress: a child's Success moves
  /// on to the next child on the following call, and the first Failure fails the whole node.
  /// Example: Tick22 succeeds, idx25 becomes 1 and Running is returned. On the next call Tick23
  /// succeeds and idx25 becomes 2, which meets the bound of 2, so the node resets and reports
  /// Success.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick25(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(25);
    Behave.Runtime.BehaveResult result;
    switch (idx25)
      {
      case 0:
        result = Tick22(agent,sender,data);
        break;
      case 1:
        result = Tick23(agent,sender,data);
        break;
      // Reached only if idx25 is outside 0..1 on entry. The node resets and counts the sequence as
      // completed.
      default:
        Reset25(agent,sender,data);
        return Behave.Runtime.BehaveResult.Success;
      }
    Behave.Runtime.BehaveResult behaveResult = result;
    switch (behaveResult)
      {
      case (Behave.Runtime.BehaveResult.Success):
        idx25++;
        if ( idx25 >= 2)
          {
          Reset25(agent,sender,data);
          return Behave.Runtime.BehaveResult.Success;
          }
        // Returns Running rather than ticking the next child at once, so each call advances the
        // sequence by at most one child.
        return Behave.Runtime.BehaveResult.Running;
      case (Behave.Runtime.BehaveResult.Failure):
        // Reset25 also rewinds idx25, so a later attempt starts again from Tick22 even if Tick23
        // was the child that failed.
        Reset25(agent,sender,data);
        return Behave.Runtime.BehaveResult.Failure;
    }
    // A Running child leaves idx25 untouched, so the same child is ticked again on the next call.
    return Behave.Runtime.BehaveResult.Running;
    }
  /// <summary>
  /// Rewinds the sequence and resets both children. Because Reset26 and Reset29 cascade here, a
  /// half-finished Tick22 or Tick23 run restarts fresh when an ancestor resets.
  /// </summary>
  private void Reset25(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    idx25 = 0;
    Reset22(agent,sender,data);
    Reset23(agent,sender,data);
    }
  /// <summary>
  /// Selector over the sequence Tick25 and the leaf Tick24: it tries each child in turn until one
  /// succeeds. Example: Tick25 fails, so idx26 becomes 1 and Running is returned. If Tick24 then
  /// fails too, idx26 reaches 2 and the node resets and fails; if Tick24 succeeds, the node
  /// succeeds.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick26(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(26);
    Behave.Runtime.BehaveResult result;
    switch (idx26)
      {
      case 0:
        result = Tick25(agent,sender,data);
        break;
      case 1:
        result = Tick24(agent,sender,data);
        break;
      // With idx26 past the last child there is nothing left to try, so the selector resets and
      // fails.
      default:
        Reset26(agent,sender,data);
        return Behave.Runtime.BehaveResult.Failure;
      }
    Behave.Runtime.BehaveResult behaveResult = result;
    switch (behaveResult)
      {
      case (Behave.Runtime.BehaveResult.Failure):
        idx26++;
        if ( idx26 >= 2)
          {
          Reset26(agent,sender,data);
          return Behave.Runtime.BehaveResult.Failure;
          }
        // The next call starts the following child. The failed child has already reset itself
        // inside its own Tick method.
        return Behave.Runtime.BehaveResult.Running;
      case (Behave.Runtime.BehaveResult.Success):
        // Resetting here rewinds idx26 to 0, so the next entry tries Tick25 first again.
        Reset26(agent,sender,data);
        return Behave.Runtime.BehaveResult.Success;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  /// <summary>
  /// Clears idx26 and cascades through Reset25 to Tick22 and Tick23, then resets Tick24.
  /// </summary>
  private void Reset26(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    idx26 = 0;
    Reset25(agent,sender,data);
    Reset24(agent,sender,data);
    }
  /// <summary>
  /// Leaf that the selector in Tick30 tries after Tick29 fails. Tick39 passes the same integer 55.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick27(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(27);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,55,init27,sender,string.Empty,0f,data);
    sender.LastTickedAction = 55;
    init27 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset27(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset27(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset27(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init27 = true;
    sender.ResetAgent(agent,55,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Four-step sequence over Tick17, Tick20, Tick21 and then the selector subtree in Tick30. Each
  /// Success returns Running and moves on one child. If no child returns Running, the node takes
  /// four calls to succeed: idx28 goes 1, 2, 3, 4, and the last step meets the bound and resets.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick28(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(28);
    Behave.Runtime.BehaveResult result;
    switch (idx28)
      {
      case 0:
        result = Tick17(agent,sender,data);
        break;
      case 1:
        result = Tick20(agent,sender,data);
        break;
      case 2:
        result = Tick21(agent,sender,data);
        break;
      case 3:
        result = Tick30(agent,sender,data);
        break;
      // An idx28 of 4 or more on entry counts as a finished sequence.
      default:
        Reset28(agent,sender,data);
        return Behave.Runtime.BehaveResult.Success;
      }
    Behave.Runtime.BehaveResult behaveResult = result;
    switch (behaveResult)
      {
      case (Behave.Runtime.BehaveResult.Success):
        idx28++;
        if ( idx28 >= 4)
          {
          Reset28(agent,sender,data);
          return Behave.Runtime.BehaveResult.Success;
          }
        return Behave.Runtime.BehaveResult.Running;
      case (Behave.Runtime.BehaveResult.Failure):
        // A failure at any step abandons the remaining children. For example, Tick21 failing at
        // idx28 = 2 skips Tick30 and rewinds to Tick17.
        Reset28(agent,sender,data);
        return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  /// <summary>
  /// Resets the whole subtree under node 28. Through Reset30 this also reaches Tick29, Tick26,
  /// Tick25 and their leaves.
  /// </summary>
  private void Reset28(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    idx28 = 0;
    Reset17(agent,sender,data);
    Reset20(agent,sender,data);
    Reset21(agent,sender,data);
    Reset30(agent,sender,data);
    }
  /// <summary>
  /// Two-step sequence: Tick19 must succeed before the selector in Tick26 is tried, and the node
  /// succeeds only when Tick26 does.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick29(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(29);
    Behave.Runtime.BehaveResult result;
    switch (idx29)
      {
      case 0:
        result = Tick19(agent,sender,data);
        break;
      case 1:
        result = Tick26(agent,sender,data);
        break;
      default:
        Reset29(agent,sender,data);
        return Behave.Runtime.BehaveResult.Success;
      }
    Behave.Runtime.BehaveResult behaveResult = result;
    switch (behaveResult)
      {
      case (Behave.Runtime.BehaveResult.Success):
        idx29++;
        if ( idx29 >= 2)
          {
          Reset29(agent,sender,data);
          return Behave.Runtime.BehaveResult.Success;
          }
        return Behave.Runtime.BehaveResult.Running;
      case (Behave.Runtime.BehaveResult.Failure):
        // Failure from either Tick19 or the whole Tick26 selector ends this sequence, which lets
        // Tick30 fall back to Tick27.
        Reset29(agent,sender,data);
        return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  /// <summary>
  /// Resets Tick19 and the full Tick26 branch along with idx29.
  /// </summary>
  private void Reset29(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    idx29 = 0;
    Reset19(agent,sender,data);
    Reset26(agent,sender,data);
    }
  /// <summary>
  /// Selector over the sequence Tick29 and the leaf Tick27. Tick27 is ticked only on a call after
  /// Tick29 fails, and the node fails only when both have failed and idx30 reaches 2.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick30(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(30);
    Behave.Runtime.BehaveResult result;
    switch (idx30)
      {
      case 0:
        result = Tick29(agent,sender,data);
        break;
      case 1:
        result = Tick27(agent,sender,data);
        break;
      default:
        Reset30(agent,sender,data);
        return Behave.Runtime.BehaveResult.Failure;
      }
    Behave.Runtime.BehaveResult behaveResult = result;
    switch (behaveResult)
      {
      // Failure advances the index and Success finishes the node, the reverse of the sequences in
      // Tick28 and Tick29.
      case (Behave.Runtime.BehaveResult.Failure):
        idx30++;
        if ( idx30 >= 2)
          {
          Reset30(agent,sender,data);
          return Behave.Runtime.BehaveResult.Failure;
          }
        return Behave.Runtime.BehaveResult.Running;
      case (Behave.Runtime.BehaveResult.Success):
        Reset30(agent,sender,data);
        return Behave.Runtime.BehaveResult.Success;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  /// <summary>
  /// Called by Reset28 as well as on completion. Resetting node 28 therefore reaches Tick29 and
  /// Tick27 and, through them, Tick19, Tick26, Tick25, Tick24, Tick22 and Tick23.
  /// </summary>
  private void Reset30(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    idx30 = 0;
    Reset29(agent,sender,data);
    Reset27(agent,sender,data);
    }
  /// <summary>
  /// Same leaf pattern, using integer 9 with an empty string and zero float.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick31(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(31);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,9,init31,sender,string.Empty,0f,data);
    sender.LastTickedAction = 9;
    init31 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset31(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset31(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset31(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init31 = true;
    sender.ResetAgent(agent,9,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Same leaf pattern, using integer 10.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick32(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(32);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,10,init32,sender,string.Empty,0f,data);
    sender.LastTickedAction = 10;
    init32 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset32(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset32(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset32(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init32 = true;
    sender.ResetAgent(agent,10,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Same leaf pattern with integer 11, shared with Tick20 but tracked by its own init33.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick33(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(33);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,11,init33,sender,string.Empty,0f,data);
    sender.LastTickedAction = 11;
    init33 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset33(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset33(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset33(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init33 = true;
    sender.ResetAgent(agent,11,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Same leaf pattern with integer 3, shared with Tick21 but tracked by its own init34.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick34(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(34);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,3,init34,sender,string.Empty,0f,data);
    sender.LastTickedAction = 3;
    init34 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset34(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset34(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset34(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init34 = true;
    sender.ResetAgent(agent,3,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Selector that tries the sequence in Tick36 first and falls back to the leaf Tick39 when it
  /// fails. The fallback is ticked on the call after the failure, not in the same call.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick35(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(35);
    Behave.Runtime.BehaveResult result;
    switch (idx35)
      {
      case 0:
        result = Tick36(agent,sender,data);
        break;
      case 1:
        result = Tick39(agent,sender,data);
        break;
      default:
        Reset35(agent,sender,data);
        return Behave.Runtime.BehaveResult.Failure;
      }
    Behave.Runtime.BehaveResult behaveResult = result;
    switch (behaveResult)
      {
      case (Behave.Runtime.BehaveResult.Failure):
        idx35++;
        if ( idx35 >= 2)
          {
          Reset35(agent,sender,data);
          return Behave.Runtime.BehaveResult.Failure;
          }
        return Behave.Runtime.BehaveResult.Running;
      case (Behave.Runtime.BehaveResult.Success):
        Reset35(agent,sender,data);
        return Behave.Runtime.BehaveResult.Success;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  /// <summary>
  /// Rewinds idx35 and resets both children. Through Reset36 this also resets Tick37, Tick38 and
  /// node 84.
  /// </summary>
  private void Reset35(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    idx35 = 0;
    Reset36(agent,sender,data);
    Reset39(agent,sender,data);
    }
  /// <summary>
  /// Three-step sequence over Tick37, Tick38 and node 84. It succeeds once idx36 reaches 3 after
  /// three successful child results, each on a separate call.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick36(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(36);
    Behave.Runtime.BehaveResult result;
    switch (idx36)
      {
      case 0:
        result = Tick37(agent,sender,data);
        break;
      case 1:
        result = Tick38(agent,sender,data);
        break;
      case 2:
        result = Tick84(agent,sender,data);
        break;
      default:
        Reset36(agent,sender,data);
        return Behave.Runtime.BehaveResult.Success;
      }
    Behave.Runtime.BehaveResult behaveResult = result;
    switch (behaveResult)
      {
      case (Behave.Runtime.BehaveResult.Success):
        idx36++;
        if ( idx36 >= 3)
          {
          Reset36(agent,sender,data);
          return Behave.Runtime.BehaveResult.Success;
          }
        return Behave.Runtime.BehaveResult.Running;
      case (Behave.Runtime.BehaveResult.Failure):
        // A failure in any of the three steps returns Failure to Tick35, which then moves on to
        // Tick39.
        Reset36(agent,sender,data);
        return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset36(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    idx36 = 0;
    Reset37(agent,sender,data);
    Reset38(agent,sender,data);
    Reset84(agent,sender,data);
    }
  /// <summary>
  /// First child of the sequence in Tick36. Tick19 and Tick41 use the same integer 14, each with
  /// its own flag.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick37(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(37);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,14,init37,sender,string.Empty,0f,data);
    sender.LastTickedAction = 14;
    init37 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset37(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset37(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset37(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init37 = true;
    sender.ResetAgent(agent,14,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Second child of Tick36. It passes the string "neck" and the float 10f, which Reset38 repeats
  /// so the reset uses the same arguments as the tick.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick38(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(38);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,57,init38,sender,"neck",10f,data);
    sender.LastTickedAction = 57;
    init38 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset38(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset38(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset38(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init38 = true;
    sender.ResetAgent(agent,57,sender,"neck",10f,data);
    }
  /// <summary>
  /// Fallback leaf of the selector in Tick35, reached only after the Tick36 sequence fails.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick39(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(39);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,55,init39,sender,string.Empty,0f,data);
    sender.LastTickedAction = 55;
    init39 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset39(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset39(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset39(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init39 = true;
    sender.ResetAgent(agent,55,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Same leaf pattern, using integer 13.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick40(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(40);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,13,init40,sender,string.Empty,0f,data);
    sender.LastTickedAction = 13;
    init40 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset40(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset40(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset40(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init40 = true;
    sender.ResetAgent(agent,13,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Same leaf pattern with integer 14, tracked by its own init41.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick41(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(41);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,14,init41,sender,string.Empty,0f,data);
    sender.LastTickedAction = 14;
    init41 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset41(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset41(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset41(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init41 = true;
    sender.ResetAgent(agent,14,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Uses the same integer 57 as Tick38 but with "front" and 1f. Its own init42 keeps its progress
  /// separate.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick42(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(42);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,57,init42,sender,"front",1f,data);
    sender.LastTickedAction = 57;
    init42 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset42(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset42(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset42(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init42 = true;
    sender.ResetAgent(agent,57,sender,"front",1f,data);
    }
  /// <summary>
  /// Same leaf pattern, using integer 58.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick43(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(43);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,58,init43,sender,string.Empty,0f,data);
    sender.LastTickedAction = 58;
    init43 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset43(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset43(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset43(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init43 = true;
    sender.ResetAgent(agent,58,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Leaf with its outcome inverted: a Success from TickAgent is returned as Failure, a Failure as
  /// Success, and Running stays Running. Either way the node resets, so init44 is true for the next
  /// attempt.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick44(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(44);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,59,init44,sender,string.Empty,0f,data);
    sender.LastTickedAction = 59;
    init44 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset44(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset44(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset44(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init44 = true;
    sender.ResetAgent(agent,59,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Same leaf pattern, using integer 60.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick45(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(45);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,60,init45,sender,string.Empty,0f,data);
    sender.LastTickedAction = 60;
    init45 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset45(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset45(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
  private void Reset45(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    init45 = true;
    sender.ResetAgent(agent,60,sender,string.Empty,0f,data);
    }
  /// <summary>
  /// Same leaf pattern, using integer 61 with an empty string and zero float.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick46(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
    SetActiveComponent(46);
    Behave.Runtime.BehaveResult result = sender.TickAgent(agent,61,init46,sender,string.Empty,0f,data);
    sender.LastTickedAction = 61;
    init46 = (result!=BehaveResult.Running);
    if (result == (BehaveResult.Success))
    {
      Reset46(agent,sender,data);
      return Behave.Runtime.BehaveResult.Success;
    }
    else if (result == (BehaveResult.Failure))
    {
      Reset46(agent,sender,data);
      return Behave.Runtime.BehaveResult.Failure;
    }
    return Behave.Runtime.BehaveResult.Running;
    }
}
