/*
 * A hand-unrolled behaviour tree runs these nodes, one Tick/Reset pair per node number. Sequences
 * and the selector keep a child index field that persists between ticks, so a node can resume the
 * child it left on Running. Filters pass a fixed action id and an init flag to sender.TickAgent,
 * and reset that action through sender.ResetAgent. A composite that finishes with Success or
 * Failure resets itself, which zeroes its index and resets every child, so the next tick starts
 * from the first child.
 */
using UnityEngine;
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T2 : Tree 
{
    #region Tree

    #region Sequence75

	/// <summary>
	/// Sequence over Tick76 then Tick74. It ticks only the child at idx75 each call, so even when
	/// both children succeed at once the sequence needs two calls: the first returns Running with
	/// idx75 = 1, the second returns Success.
	/// </summary>
	private BehaveResult Tick75(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(75);
		var result = BehaveResult.Success;
        // idx75 is kept between calls; a child that returned Running is ticked again here on the
        // next call instead of restarting from child 0.
        switch (idx75)
        {
            case 0: result = Tick76(agent, sender, data); break;
            case 1: result = Tick74(agent, sender, data); break;
            // An index past the last child is treated as a completed sequence. It is reset and
            // reports Success without ticking anything.
            default: Reset75(agent, sender, data); return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:
                // Success moves to the next child but does not tick it now; falling out of the
                // switch returns Running unless this was the last child.
                idx75++;
                if (idx75 >= 2)
                {
                    Reset75(agent, sender, data);
                    return BehaveResult.Success;
                }
                break;
            case BehaveResult.Failure:
                // Any child failure fails the whole sequence. The reset makes the next call begin
                // again at Tick76.
                Reset75(agent, sender, data);
                return BehaveResult.Failure;
        }

        // Reached when the child is Running, or when a non-final child just succeeded.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Clears the index and cascades to both children, so their own init flags or indices are
    /// cleared too.
    /// </summary>
    private void Reset75(IAgent agent, Tree sender, object data)
    {
        idx75 = 0;
        Reset76(agent, sender, data);
        Reset74(agent, sender, data);
    }
    #endregion
                

    #region ReevaluatingBehaviourFilter76

	/// <summary>
	/// Filter node wrapping action 64 on the sender. LastTickedAction is updated on every call,
	/// whatever the result.
	/// </summary>
	private BehaveResult Tick76(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(76);
		// init76 is true on the first tick after a reset or a finished run, and false while the
		// action is mid-run.
		var result = sender.TickAgent(agent, 64, init76, sender, string.Empty, 0, data);
        sender.LastTickedAction = 64;

        // Only Running clears the flag. Success or Failure sets it back to true, which Reset76
        // also does.
        init76 = result == BehaveResult.Running ? false : true;

        switch (result)
        {
            case BehaveResult.Success:
                Reset76(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset76(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    /// <summary>
    /// Restores the init flag and asks the sender to reset action 64 for this agent.
    /// </summary>
    private void Reset76(IAgent agent, Tree sender, object data)
	{
        init76 = true;
        sender.ResetAgent(agent, 64, sender, string.Empty, 0, data);
    }
    #endregion
                

    #region ReevaluatingBehaviourFilter77

	/// <summary>
	/// Same filter pattern as Tick76, but for action 33, with its own init77 flag.
	/// </summary>
	private BehaveResult Tick77(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(77);
		var result = sender.TickAgent(agent, 33, init77, sender, string.Empty, 0, data);
        sender.LastTickedAction = 33;

        init77 = result == BehaveResult.Running ? false : true;

        switch (result)
        {
            case BehaveResult.Success:
                Reset77(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset77(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    private void Reset77(IAgent agent, Tree sender, object data)
	{
        init77 = true;
        sender.ResetAgent(agent, 33, sender, string.Empty, 0, data);
    }
    #endregion
                

    #region Selector78

	/// <summary>
	/// Selector over Tick80 then Tick77, the mirror of a sequence. It succeeds on the first child
	/// success and moves on only on failure.
	/// </summary>
	private BehaveResult Tick78(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(78);
		BehaveResult result;
		
        switch (idx78)
        {
            case 0: result = Tick80(agent, sender, data); break;
            case 1: result = Tick77(agent, sender, data); break;
            // An index past both children counts as exhausted, so it resets and reports Failure.
            default: Reset78(agent, sender, data); return BehaveResult.Failure;
        }

        switch (result)
        {
            case BehaveResult.Failure:
                // Example: Tick80 fails, idx78 becomes 1 and Running is returned. On the next call
                // Tick77 runs, and its Failure gives idx78 = 2 and an overall Failure.
                idx78++;
                if (idx78 >= 2)
                {
                    Reset78(agent, sender, data);
                    return BehaveResult.Failure;
                }
                break;
            case BehaveResult.Success:
                // Either child succeeding ends the selector at once. The reset also resets the
                // child that was not reached.
                Reset78(agent, sender, data);
                return BehaveResult.Success;
        }

        return BehaveResult.Running;
    }
    private void Reset78(IAgent agent, Tree sender, object data)
    {
        idx78 = 0;
        Reset80(agent, sender, data);
        Reset77(agent, sender, data);
    }
    #endregion
                

    #region ReevaluatingBehaviourFilter79

	/// <summary>
	/// Filter for action 52, ticked as the first step of Sequence80.
	/// </summary>
	private BehaveResult Tick79(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(79);
		var result = sender.TickAgent(agent, 52, init79, sender, string.Empty, 0, data);
        sender.LastTickedAction = 52;

        init79 = result == BehaveResult.Running ? false : true;

        switch (result)
        {
            case BehaveResult.Success:
                Reset79(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset79(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    private void Reset79(IAgent agent, Tree sender, object data)
	{
        init79 = true;
        sender.ResetAgent(agent, 52, sender, string.Empty, 0, data);
    }
    #endregion
                

    #region Sequence80

	/// <summary>
	/// Four-step sequence: Tick79, Tick56, Tick67, Tick57. With every child succeeding immediately,
	/// calls one to three return Running as idx80 goes 1, 2, 3, and the fourth call returns
	/// Success.
	/// </summary>
	private BehaveResult Tick80(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(80);
		BehaveResult result;
		
		switch (idx80)
        {
            case 0: result = Tick79(agent, sender, data); break;
            case 1: result = Tick56(agent, sender, data); break;
            case 2: result = Tick67(agent, sender, data); break;
            case 3: result = Tick57(agent, sender, data); break;
            // Defensive completion for an index of 4 or more, treated like the end of the
            // sequence.
            default: Reset80(agent, sender, data); return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:
                idx80++;
                // The bound 4 must match the number of cases above if a child is added or removed.
                if (idx80 >= 4)
                {
                    Reset80(agent, sender, data);
                    return BehaveResult.Success;
                }
                break;
            case BehaveResult.Failure:
                Reset80(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets every child, including ones never reached, so none keeps a stale index or init flag.
    /// </summary>
    private void Reset80(IAgent agent, Tree sender, object data)
    {
        idx80 = 0;
        Reset79(agent, sender, data);
        Reset56(agent, sender, data);
        Reset67(agent, sender, data);
        Reset57(agent, sender, data);
    }
    #endregion
                

    #region Sequence81

	/// <summary>
	/// Sequence that ticks Tick49 first and then the selector Tick78, which holds the Sequence80
	/// branch and the action-33 fallback.
	/// </summary>
	private BehaveResult Tick81(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(81);
		BehaveResult result;
		
		switch (idx81)
        {
            case 0: result = Tick49(agent, sender, data); break;
            // Reached only after Tick49 has succeeded on an earlier call.
            case 1: result = Tick78(agent, sender, data); break;
            default: Reset81(agent, sender, data); return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:
                idx81++;
                if (idx81 >= 2)
                {
                    Reset81(agent, sender, data);
                    return BehaveResult.Success;
                }
                break;
            case BehaveResult.Failure:
                Reset81(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    private void Reset81(IAgent agent, Tree sender, object data)
    {
        idx81 = 0;
        Reset49(agent, sender, data);
        // Resetting Tick78 cascades down through Reset80 and Reset77.
        Reset78(agent, sender, data);
    }
    #endregion
                

    #region ReevaluatingBehaviourFilter82

	/// <summary>
	/// Filter for action 65, same init-flag handling as the other filters.
	/// </summary>
	private BehaveResult Tick82(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(82);
		var result = sender.TickAgent(agent, 65, init82, sender, string.Empty, 0, data);
        sender.LastTickedAction = 65;

        init82 = result == BehaveResult.Running ? false : true;

        switch (result)
        {
            case BehaveResult.Success:
                Reset82(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset82(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    private void Reset82(IAgent agent, Tree sender, object data)
	{
        init82 = true;
        sender.ResetAgent(agent, 65, sender, string.Empty, 0, data);
    }
    #endregion
                

    #region ReevaluatingBehaviourFilter83

	/// <summary>
	/// Filter for action 53, same pattern.
	/// </summary>
	private BehaveResult Tick83(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(83);
		var result = sender.TickAgent(agent, 53, init83, sender, string.Empty, 0, data);
        sender.LastTickedAction = 53;

        init83 = result == BehaveResult.Running ? false : true;

        switch (result)
        {
            case BehaveResult.Success:
                Reset83(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset83(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    private void Reset83(IAgent agent, Tree sender, object data)
	{
        init83 = true;
        sender.ResetAgent(agent, 53, sender, string.Empty, 0, data);
    }
    #endregion
                

    #region ReevaluatingBehaviourFilter84

	/// <summary>
	/// Filter for action 63, same pattern.
	/// </summary>
	private BehaveResult Tick84(IAgent agent, Tree sender, object data)
	{
        SetActiveComponent(84);
		var result = sender.TickAgent(agent, 63, init84, sender, string.Empty, 0, data);
        sender.LastTickedAction = 63;

        init84 = result == BehaveResult.Running ? false : true;

        switch (result)
        {
            case BehaveResult.Success:
                Reset84(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset84(agent, sender, data);
                return BehaveResult.Failure;
        }

        return BehaveResult.Running;
    }
    /// <summary>
    /// Sets init84 so the next Tick84 passes true to TickAgent.
    /// </summary>
    private void Reset84(IAgent agent, Tree sender, object data)
	{
        init84 = true;
        sender.ResetAgent(agent, 63, sender, string.Empty, 0, data);
    }
    #endregion
    #endregion
}
