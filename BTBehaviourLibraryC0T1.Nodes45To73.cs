/*
 * Implements part of a behaviour tree as a pair of methods per node, Tick and Reset, where each
 * node passes its own number to SetActiveComponent. Leaf nodes forward to sender.TickAgent with a
 * fixed action id and an init flag, then map the answer to a node result. Composite nodes keep a
 * child index in an idx field and call their children's Tick methods. Selectors move on after a
 * Failure, and sequences move on after a Success. Each composite call ticks exactly one child and
 * reports Running between children, so the tree has to be ticked repeatedly before it finishes.
 * When a node completes it calls its own Reset, which zeroes its index or sets its init flag and
 * resets each of its children, so the next tick starts from the first child again.
 */
using System;
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T1 : Tree
{
	/// <summary>
	/// Selector over Tick22 and Tick46: idx45 chooses which child to tick, a Failure moves on to
	/// the next child, and the first Success ends the node with Success.
	/// </summary>
	private BehaveResult Tick45(IAgent agent, Tree sender, object data)
	{
		// This is called before the child runs, so any SetActiveComponent call made inside the
		// child comes after this one.
		SetActiveComponent(45);
		BehaveResult result;
		switch (idx45)
		{
			case 0: result = Tick22(agent, sender, data); break;
			case 1: result = Tick46(agent, sender, data); break;
			// Any idx45 other than 0 or 1 lands here, and the node resets and reports Failure
			// instead of ticking no child.
			default: Reset45(agent, sender, data); return BehaveResult.Failure;
		}
		
		switch (result)
		{
			// A failed child only advances idx45 and reports Running, and the next child is ticked
			// on the following call. Example: idx45 is 0 and Tick22 fails, so idx45 becomes 1 and
			// Running is returned. On the next call Tick46 succeeds, Reset45 sets idx45 back to 0,
			// and Success is returned. If Tick46 also fails, idx45 reaches 2 and the node fails.
			case BehaveResult.Failure: idx45++; if (idx45 >= 2) { Reset45(agent, sender, data); return BehaveResult.Failure; } return BehaveResult.Running;
			case BehaveResult.Success: Reset45(agent, sender, data); return BehaveResult.Success;
			// Running from the child passes straight up and leaves idx45 unchanged, so the same
			// child is ticked again on the next call.
			default: return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets both children, not only the active one, so no child keeps its running state after
	/// this node finishes or is reset from above.
	/// </summary>
	private void Reset45(IAgent agent, Tree sender, object data)
	{
		idx45 = 0;
		Reset22(agent, sender, data);
		Reset46(agent, sender, data);
	}

	/// <summary>
	/// Leaf node that runs agent action 33 through sender.TickAgent and passes the answer up
	/// unchanged.
	/// </summary>
	private BehaveResult Tick46(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(46);
		// init46 is true on the tick that follows a reset or a completion, and false while the
		// action is still running, so TickAgent receives true only on the tick that starts the
		// action.
		var evaluation = sender.TickAgent(agent, 33, init46, sender, String.Empty, 0f, data);
		// This is set after the call, so LastTickedAction names this action even when the action
		// has just finished.
		sender.LastTickedAction = 33;
		
		// Only Running clears the flag, and any finished answer sets it back to true, just as
		// Reset46 does.
		init46 = evaluation == BehaveResult.Running ? false : true;
		// Finishing either way calls Reset46, so sender.ResetAgent runs for action 33 before the
		// result is returned.
		if (evaluation == BehaveResult.Failure) { Reset46(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset46(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	/// <summary>
	/// Called by Tick46 on completion and by Reset45. It restores the init flag and calls
	/// ResetAgent for action 33 on this agent.
	/// </summary>
	private void Reset46(IAgent agent, Tree sender, object data)
	{
		init46 = true;
		sender.ResetAgent(agent, 33, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 3. Tick48 passes the same action id but keeps its own flag, so the two nodes
	/// track their first tick separately.
	/// </summary>
	private BehaveResult Tick47(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(47);
		var evaluation = sender.TickAgent(agent, 3, init47, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 3;
		
		init47 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset47(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset47(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset47(IAgent agent, Tree sender, object data)
	{
		init47 = true;
		sender.ResetAgent(agent, 3, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Second leaf on action 3. Resetting either node calls ResetAgent for action 3, whichever node
	/// ticked it last.
	/// </summary>
	private BehaveResult Tick48(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(48);
		var evaluation = sender.TickAgent(agent, 3, init48, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 3;
		
		init48 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset48(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset48(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset48(IAgent agent, Tree sender, object data)
	{
		init48 = true;
		sender.ResetAgent(agent, 3, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 14, ticked as the fourth step of the Tick66 sequence.
	/// </summary>
	private BehaveResult Tick49(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(49);
		var evaluation = sender.TickAgent(agent, 14, init49, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 14;
		
		init49 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset49(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset49(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset49(IAgent agent, Tree sender, object data)
	{
		init49 = true;
		sender.ResetAgent(agent, 14, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 45. Tick72 passes the same id with its own init flag.
	/// </summary>
	private BehaveResult Tick50(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(50);
		var evaluation = sender.TickAgent(agent, 45, init50, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 45;
		
		init50 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset50(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset50(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset50(IAgent agent, Tree sender, object data)
	{
		init50 = true;
		sender.ResetAgent(agent, 45, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 46, the same id that Tick73 passes.
	/// </summary>
	private BehaveResult Tick51(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(51);
		var evaluation = sender.TickAgent(agent, 46, init51, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 46;
		
		init51 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset51(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset51(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset51(IAgent agent, Tree sender, object data)
	{
		init51 = true;
		sender.ResetAgent(agent, 46, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 47 and the first step of the Tick61 sequence. Its Success lets Tick61 move
	/// on to Tick64.
	/// </summary>
	private BehaveResult Tick52(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(52);
		var evaluation = sender.TickAgent(agent, 47, init52, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 47;
		
		init52 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset52(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset52(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset52(IAgent agent, Tree sender, object data)
	{
		init52 = true;
		sender.ResetAgent(agent, 47, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Selector that tries the Tick57 sequence first and ticks the single action in Tick58 only
	/// after that sequence fails.
	/// </summary>
	private BehaveResult Tick53(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(53);
		BehaveResult result;
		switch (idx53)
		{
			case 0: result = Tick57(agent, sender, data); break;
			case 1: result = Tick58(agent, sender, data); break;
			default: Reset53(agent, sender, data); return BehaveResult.Failure;
		}
		
		switch (result)
		{
			// Example: Tick57 fails at any of its steps, so idx53 becomes 1 and Running is
			// returned. Tick58 then decides this node's result on later calls.
			case BehaveResult.Failure: idx53++; if (idx53 >= 2) { Reset53(agent, sender, data); return BehaveResult.Failure; } return BehaveResult.Running;
			case BehaveResult.Success: Reset53(agent, sender, data); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets the whole Tick57 sequence, which in turn resets its four leaves, and also resets
	/// Tick58.
	/// </summary>
	private void Reset53(IAgent agent, Tree sender, object data)
	{
		idx53 = 0;
		Reset57(agent, sender, data);
		Reset58(agent, sender, data);
	}

	/// <summary>
	/// Leaf for action 21, the first step of Tick57.
	/// </summary>
	private BehaveResult Tick54(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(54);
		var evaluation = sender.TickAgent(agent, 21, init54, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 21;
		
		init54 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset54(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset54(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset54(IAgent agent, Tree sender, object data)
	{
		init54 = true;
		sender.ResetAgent(agent, 21, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 24, the second step of Tick57. Tick68 passes the same id.
	/// </summary>
	private BehaveResult Tick55(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(55);
		var evaluation = sender.TickAgent(agent, 24, init55, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 24;
		
		init55 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset55(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset55(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset55(IAgent agent, Tree sender, object data)
	{
		init55 = true;
		sender.ResetAgent(agent, 24, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 19, the second step of Tick63, ticked after the inverted check in Tick62.
	/// </summary>
	private BehaveResult Tick56(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(56);
		var evaluation = sender.TickAgent(agent, 19, init56, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 19;
		
		init56 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset56(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset56(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset56(IAgent agent, Tree sender, object data)
	{
		init56 = true;
		sender.ResetAgent(agent, 19, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Sequence of Tick54, Tick55, Tick59 and Tick60: each Success advances idx57, and any Failure
	/// fails the whole node at once.
	/// </summary>
	private BehaveResult Tick57(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(57);
		BehaveResult result;
		switch (idx57)
		{
			case 0: result = Tick54(agent, sender, data); break;
			case 1: result = Tick55(agent, sender, data); break;
			case 2: result = Tick59(agent, sender, data); break;
			case 3: result = Tick60(agent, sender, data); break;
			// An idx57 outside 0..3 resets the node and counts as Success, the reverse of the
			// selectors' default, which reports Failure.
			default: Reset57(agent, sender, data); return BehaveResult.Success;
		}
		
		switch (result)
		{
			// Example: four calls that each return Success step idx57 through 1, 2, 3 and 4. On
			// the fourth, 4 ≥ 4, so Reset57 runs and Success is returned, which takes at least
			// four ticks.
			case BehaveResult.Success: idx57++; if (idx57 >= 4) { Reset57(agent, sender, data); return BehaveResult.Success; } return BehaveResult.Running;
			// A failure at any step resets all four leaves, so a later attempt starts again at
			// Tick54.
			case BehaveResult.Failure: Reset57(agent, sender, data); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}

	private void Reset57(IAgent agent, Tree sender, object data)
	{
		idx57 = 0;
		Reset54(agent, sender, data);
		Reset55(agent, sender, data);
		Reset59(agent, sender, data);
		Reset60(agent, sender, data);
	}

	/// <summary>
	/// Leaf for action 23, the fallback branch of the Tick53 selector.
	/// </summary>
	private BehaveResult Tick58(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(58);
		var evaluation = sender.TickAgent(agent, 23, init58, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 23;
		
		init58 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset58(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset58(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset58(IAgent agent, Tree sender, object data)
	{
		init58 = true;
		sender.ResetAgent(agent, 23, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 37, the third step of Tick57.
	/// </summary>
	private BehaveResult Tick59(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(59);
		var evaluation = sender.TickAgent(agent, 37, init59, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 37;
		
		init59 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset59(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset59(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset59(IAgent agent, Tree sender, object data)
	{
		init59 = true;
		sender.ResetAgent(agent, 37, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 48, the last step of Tick57. Tick65 drives the same id with its own flag.
	/// </summary>
	private BehaveResult Tick60(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(60);
		var evaluation = sender.TickAgent(agent, 48, init60, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 48;
		
		init60 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset60(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset60(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset60(IAgent agent, Tree sender, object data)
	{
		init60 = true;
		sender.ResetAgent(agent, 48, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Sequence in which Tick52 must succeed first, and Tick64 then decides the rest.
	/// </summary>
	private BehaveResult Tick61(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(61);
		BehaveResult result;
		switch (idx61)
		{
			case 0: result = Tick52(agent, sender, data); break;
			case 1: result = Tick64(agent, sender, data); break;
			default: Reset61(agent, sender, data); return BehaveResult.Success;
		}
		
		switch (result)
		{
			// Two Successes bring idx61 to 2 and finish the node. After the first Success the node
			// only returns Running.
			case BehaveResult.Success: idx61++; if (idx61 >= 2) { Reset61(agent, sender, data); return BehaveResult.Success; } return BehaveResult.Running;
			case BehaveResult.Failure: Reset61(agent, sender, data); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Reset64 passes down through Tick63, Tick53 and Tick57, so this one call clears every index
	/// and flag in the subtree.
	/// </summary>
	private void Reset61(IAgent agent, Tree sender, object data)
	{
		idx61 = 0;
		Reset52(agent, sender, data);
		Reset64(agent, sender, data);
	}

	/// <summary>
	/// Inverted leaf for action 35: the agent's Failure becomes Success and its Success becomes
	/// Failure, while Running passes through.
	/// </summary>
	private BehaveResult Tick62(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(62);
		var evaluation = sender.TickAgent(agent, 35, init62, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 35;
		
		init62 = evaluation == BehaveResult.Running ? false : true;
		// Failure from action 35 counts as Success here, which lets the Tick63 sequence continue
		// to Tick56.
		if (evaluation == BehaveResult.Failure) { Reset62(agent, sender, data); return BehaveResult.Success; }
		// Success from action 35 fails Tick63 straight away, so the later steps run only while
		// action 35 keeps failing.
		if (evaluation == BehaveResult.Success) { Reset62(agent, sender, data); return BehaveResult.Failure; }
		
		return BehaveResult.Running;
	}

	private void Reset62(IAgent agent, Tree sender, object data)
	{
		init62 = true;
		sender.ResetAgent(agent, 35, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Sequence of the inverted check in Tick62, action 19 in Tick56, and the Tick53 selector.
	/// </summary>
	private BehaveResult Tick63(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(63);
		BehaveResult result;
		switch (idx63)
		{
			case 0: result = Tick62(agent, sender, data); break;
			case 1: result = Tick56(agent, sender, data); break;
			// Tick53 is reached only after the inverted check and action 19 have both succeeded.
			case 2: result = Tick53(agent, sender, data); break;
			default: Reset63(agent, sender, data); return BehaveResult.Success;
		}
		
		switch (result)
		{
			// Three Successes are needed in turn. When idx63 reaches 3 the node resets and reports
			// Success.
			case BehaveResult.Success: idx63++; if (idx63 >= 3) { Reset63(agent, sender, data); return BehaveResult.Success; } return BehaveResult.Running;
			case BehaveResult.Failure: Reset63(agent, sender, data); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Children are reset in the order they are ticked, and Reset53 reaches down to the Tick57
	/// leaves and Tick58.
	/// </summary>
	private void Reset63(IAgent agent, Tree sender, object data)
	{
		idx63 = 0;
		Reset62(agent, sender, data);
		Reset56(agent, sender, data);
		Reset53(agent, sender, data);
	}

	/// <summary>
	/// Selector that tries the Tick63 sequence first and ticks action 48 in Tick65 only after that
	/// sequence fails.
	/// </summary>
	private BehaveResult Tick64(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(64);
		BehaveResult result;
		switch (idx64)
		{
			case 0: result = Tick63(agent, sender, data); break;
			case 1: result = Tick65(agent, sender, data); break;
			default: Reset64(agent, sender, data); return BehaveResult.Failure;
		}
		
		switch (result)
		{
			// Example: Tick63 fails at its first step, so idx64 becomes 1 and Running is returned.
			// If Tick65 then fails, idx64 reaches 2 and this node fails, which also makes Tick61
			// fail and reset.
			case BehaveResult.Failure: idx64++; if (idx64 >= 2) { Reset64(agent, sender, data); return BehaveResult.Failure; } return BehaveResult.Running;
			case BehaveResult.Success: Reset64(agent, sender, data); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Zeroes idx64 and resets both Tick63's whole subtree and Tick65.
	/// </summary>
	private void Reset64(IAgent agent, Tree sender, object data)
	{
		idx64 = 0;
		Reset63(agent, sender, data);
		Reset65(agent, sender, data);
	}

	/// <summary>
	/// Leaf for action 48 and the fallback of Tick64. Reset64 reaches both Reset60 and Reset65, so
	/// ResetAgent is called for action 48 twice in one reset.
	/// </summary>
	private BehaveResult Tick65(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(65);
		var evaluation = sender.TickAgent(agent, 48, init65, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 48;
		
		init65 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset65(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset65(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset65(IAgent agent, Tree sender, object data)
	{
		init65 = true;
		sender.ResetAgent(agent, 48, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Sequence of five children: Tick32, Tick33, Tick47 (action 3), Tick49 (action 14) and Tick84.
	/// </summary>
	private BehaveResult Tick66(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(66);
		BehaveResult result;
		switch (idx66)
		{
			case 0: result = Tick32(agent, sender, data); break;
			case 1: result = Tick33(agent, sender, data); break;
			case 2: result = Tick47(agent, sender, data); break;
			case 3: result = Tick49(agent, sender, data); break;
			// Tick84 is the fifth and last step, and its Success is what completes Tick66.
			case 4: result = Tick84(agent, sender, data); break;
			default: Reset66(agent, sender, data); return BehaveResult.Success;
		}
		
		switch (result)
		{
			// Five Successes are needed. idx66 climbs to 5 before the node resets and succeeds,
			// and any Failure on the way ends it at once.
			case BehaveResult.Success: idx66++; if (idx66 >= 5) { Reset66(agent, sender, data); return BehaveResult.Success; } return BehaveResult.Running;
			case BehaveResult.Failure: Reset66(agent, sender, data); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets all five children, including those the sequence has not reached yet.
	/// </summary>
	private void Reset66(IAgent agent, Tree sender, object data)
	{
		idx66 = 0;
		Reset32(agent, sender, data);
		Reset33(agent, sender, data);
		Reset47(agent, sender, data);
		Reset49(agent, sender, data);
		Reset84(agent, sender, data);
	}

	/// <summary>
	/// Leaf for action 49. Tick70 passes the same id with its own init flag.
	/// </summary>
	private BehaveResult Tick67(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(67);
		var evaluation = sender.TickAgent(agent, 49, init67, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 49;
		
		init67 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset67(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset67(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset67(IAgent agent, Tree sender, object data)
	{
		init67 = true;
		sender.ResetAgent(agent, 49, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 24, the id that Tick55 also uses.
	/// </summary>
	private BehaveResult Tick68(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(68);
		var evaluation = sender.TickAgent(agent, 24, init68, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 24;
		
		init68 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset68(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset68(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset68(IAgent agent, Tree sender, object data)
	{
		init68 = true;
		sender.ResetAgent(agent, 24, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Selector over Tick77 and Tick80, stepping one child per call in the same way as Tick45.
	/// </summary>
	private BehaveResult Tick69(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(69);
		BehaveResult result;
		switch (idx69)
		{
			case 0: result = Tick77(agent, sender, data); break;
			case 1: result = Tick80(agent, sender, data); break;
			default: Reset69(agent, sender, data); return BehaveResult.Failure;
		}
		
		switch (result)
		{
			// If both children fail, idx69 reaches 2 and the node resets and fails.
			case BehaveResult.Failure: idx69++; if (idx69 >= 2) { Reset69(agent, sender, data); return BehaveResult.Failure; } return BehaveResult.Running;
			case BehaveResult.Success: Reset69(agent, sender, data); return BehaveResult.Success;
			default: return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets both branches, so the next tick starts again at Tick77.
	/// </summary>
	private void Reset69(IAgent agent, Tree sender, object data)
	{
		idx69 = 0;
		Reset77(agent, sender, data);
		Reset80(agent, sender, data);
	}

	/// <summary>
	/// Leaf for action 49, the second node on that id.
	/// </summary>
	private BehaveResult Tick70(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(70);
		var evaluation = sender.TickAgent(agent, 49, init70, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 49;
		
		init70 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset70(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset70(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset70(IAgent agent, Tree sender, object data)
	{
		init70 = true;
		sender.ResetAgent(agent, 49, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 50, following the same flag and reset pattern as the other leaves.
	/// </summary>
	private BehaveResult Tick71(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(71);
		var evaluation = sender.TickAgent(agent, 50, init71, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 50;
		
		init71 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset71(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset71(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset71(IAgent agent, Tree sender, object data)
	{
		init71 = true;
		sender.ResetAgent(agent, 50, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 45, the same id as Tick50.
	/// </summary>
	private BehaveResult Tick72(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(72);
		var evaluation = sender.TickAgent(agent, 45, init72, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 45;
		
		init72 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset72(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset72(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	private void Reset72(IAgent agent, Tree sender, object data)
	{
		init72 = true;
		sender.ResetAgent(agent, 45, sender, String.Empty, 0f, data);
	}

	/// <summary>
	/// Leaf for action 46, the same id as Tick51.
	/// </summary>
	private BehaveResult Tick73(IAgent agent, Tree sender, object data)
	{
		SetActiveComponent(73);
		var evaluation = sender.TickAgent(agent, 46, init73, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 46;
		
		init73 = evaluation == BehaveResult.Running ? false : true;
		if (evaluation == BehaveResult.Failure) { Reset73(agent, sender, data); return BehaveResult.Failure; }
		if (evaluation == BehaveResult.Success) { Reset73(agent, sender, data); return BehaveResult.Success; }
		
		return BehaveResult.Running;
	}

	/// <summary>
	/// Calls ResetAgent for action 46. Reset51 sends the same id, so either reset reaches that
	/// action, whichever node last ticked it.
	/// </summary>
	private void Reset73(IAgent agent, Tree sender, object data)
	{
		init73 = true;
		sender.ResetAgent(agent, 46, sender, String.Empty, 0f, data);
	}
}
