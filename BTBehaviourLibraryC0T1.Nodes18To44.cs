/*
 * Steps one part of a behaviour tree for an agent, one node per method: each TickN advances its
 * node by a single step and returns Success, Failure or Running, and the matching ResetN returns
 * that node and its whole subtree to a fresh state. Leaf nodes hand a fixed action number to
 * sender.TickAgent, together with an init flag that is true only at the start of a run. Sequence
 * nodes keep an idxN cursor that moves on when a child succeeds, and selector nodes keep one that
 * moves on when a child fails. Because this state lives in the initN and idxN fields, a node that
 * returned Running picks up where it stopped on the next call. Every node here resets itself
 * before it returns a finished result.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T1 : Behave.Runtime.Tree {
	/// <summary>
	/// Leaf node for action 41. init18 tells TickAgent whether to start fresh: it is true on the
	/// first tick, false while the action keeps returning Running, and true again once the action
	/// finishes or the node is reset.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick18 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(18);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 41, init18, sender, "", 0.0f, data);
			// This is set only after the call returns, so while TickAgent runs, LastTickedAction
			// still holds the action ticked before.
			sender.LastTickedAction = 41;
			// A Running result clears the flag so the next tick continues the same run instead of
			// restarting it. A finished result sets the flag, which Reset18 below then sets again.
			init18 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				// A finished action is reset at once, so the next time a parent ticks this node it
				// starts a new run.
				Reset18(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		// Any result value outside the three handled cases is reported as Running.
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Marks the leaf as needing a fresh start and resets action 41 with the same empty string and
	/// 0.0f that the tick passes.
	/// </summary>
	private void Reset18 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init18 = true;
		sender.ResetAgent(agent, 41, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Sequence over Tick12, Tick11, Tick13, Tick81, Tick68 and Tick14, in that order. idx19
	/// remembers the current child, so only one child is ticked per call. After a child succeeds,
	/// the node returns Running and ticks the next child on the following call, so a full pass
	/// takes at least six ticks. Any child failure fails the sequence and resets it.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick19 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		// Each node shown here sets its own number before ticking a child, and those children set
		// theirs in turn, so after a tick the deepest node reached is the one left active.
		SetActiveComponent(19);
		switch(idx19)
		{
		case 0:
			res = Tick12(agent, sender, data);
			break;
		case 1:
			res = Tick11(agent, sender, data);
			break;
		case 2:
			res = Tick13(agent, sender, data);
			break;
		case 3:
			res = Tick81(agent, sender, data);
			break;
		case 4:
			res = Tick68(agent, sender, data);
			break;
		case 5:
			res = Tick14(agent, sender, data);
			break;
		// This branch is reached only if idx19 is past the last child. The success path below
		// resets before idx19 can stay at 6, so an overrun is treated as a sequence that has
		// already completed.
		default:
			Reset19(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Success:
			idx19++;
			// Example: Tick14 at index 5 succeeds, idx19 becomes 6, and the sequence resets and
			// reports Success in that same call.
			if (idx19 >= 6)
			{
				Reset19(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
			}
			// The next child is not ticked until the following call.
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
			// One failing child ends the sequence; resetting also clears children that already
			// succeeded, so a retry starts again from Tick12.
			Reset19(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Clears the cursor and resets every child, including those not yet started in this run, so
	/// every leaf below is flagged for a fresh start.
	/// </summary>
	private void Reset19 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx19 = 0;
		Reset12(agent, sender, data);
		Reset11(agent, sender, data);
		Reset13(agent, sender, data);
		Reset81(agent, sender, data);
		Reset68(agent, sender, data);
		Reset14(agent, sender, data);
	}
	/// <summary>
	/// Leaf for action 42. It follows the same init-flag and reset-on-finish pattern as Tick18.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick20 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(20);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 42, init20, sender, "", 0.0f, data);
			sender.LastTickedAction = 42;
			init20 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset20(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset20 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init20 = true;
		sender.ResetAgent(agent, 42, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 3. Tick28 also runs action 3, but each node keeps its own init flag, so the
	/// two are tracked separately.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick21 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(21);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 3, init21, sender, "", 0.0f, data);
			sender.LastTickedAction = 3;
			init21 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset21(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset21 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init21 = true;
		sender.ResetAgent(agent, 3, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Selector: it tries Tick41 first and then Tick19, moving to the next child only when the
	/// current one fails. The first child to succeed ends the node with Success. If both fail,
	/// idx22 reaches 2 and the node reports Failure. As in the sequences, moving to the next child
	/// waits for a new tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick22 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(22);
		switch(idx22)
		{
		case 0:
			res = Tick41(agent, sender, data);
			break;
		case 1:
			res = Tick19(agent, sender, data);
			break;
		// This branch is reached only if idx22 already points past the last child, and it is
		// treated as every child having failed.
		default:
			Reset22(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Failure:
			idx22++;
			// Example: Tick41 fails, idx22 becomes 1, and Running is returned. If Tick19 then
			// fails too, idx22 becomes 2, and the selector resets and fails.
			if (idx22 >= 2)
			{
				Reset22(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Success:
			// The first success wins and any untried child is skipped. The reset still returns
			// both children to a fresh state.
			Reset22(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Resetting cascades through Reset41 and Reset19, which clears every cursor and leaf flag
	/// below this node.
	/// </summary>
	private void Reset22 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx22 = 0;
		Reset41(agent, sender, data);
		Reset19(agent, sender, data);
	}
	/// <summary>
	/// Leaf for action 27, using the same pattern as the other leaves.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick23 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(23);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 27, init23, sender, "", 0.0f, data);
			sender.LastTickedAction = 27;
			init23 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset23(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset23 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init23 = true;
		sender.ResetAgent(agent, 27, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 28. It is the second step of the Tick37 sequence.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick24 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(24);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 28, init24, sender, "", 0.0f, data);
			sender.LastTickedAction = 28;
			init24 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset24(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset24 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init24 = true;
		sender.ResetAgent(agent, 28, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Sequence over the leaves Tick27, Tick28, Tick29, Tick30 and Tick31, which run actions 2, 3,
	/// 43, 11 and 12 in that order. It needs at least five ticks to succeed, plus one more for each
	/// tick an action spends Running.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick25 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(25);
		switch(idx25)
		{
		case 0:
			res = Tick27(agent, sender, data);
			break;
		case 1:
			res = Tick28(agent, sender, data);
			break;
		case 2:
			res = Tick29(agent, sender, data);
			break;
		case 3:
			res = Tick30(agent, sender, data);
			break;
		case 4:
			res = Tick31(agent, sender, data);
			break;
		default:
			Reset25(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Success:
			idx25++;
			// Example: when Tick31 at index 4 succeeds, idx25 becomes 5, which matches the child
			// count, so the sequence finishes.
			if (idx25 >= 5)
			{
				Reset25(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
			// Any failing action in the chain fails the sequence and rewinds it to action 2.
			Reset25(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Resets the cursor and all five leaves, so every action is flagged to start fresh next time.
	/// </summary>
	private void Reset25 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx25 = 0;
		Reset27(agent, sender, data);
		Reset28(agent, sender, data);
		Reset29(agent, sender, data);
		Reset30(agent, sender, data);
		Reset31(agent, sender, data);
	}
	/// <summary>
	/// Sequence over Tick35, Tick36, Tick48 and Tick34, one child per tick. Its first and last
	/// steps are leaves running actions 13 and 5.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick26 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(26);
		switch(idx26)
		{
		case 0:
			res = Tick35(agent, sender, data);
			break;
		case 1:
			res = Tick36(agent, sender, data);
			break;
		case 2:
			res = Tick48(agent, sender, data);
			break;
		case 3:
			res = Tick34(agent, sender, data);
			break;
		default:
			Reset26(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Success:
			idx26++;
			// Four children, so the sequence succeeds on the call in which the child at index 3
			// succeeds.
			if (idx26 >= 4)
			{
				Reset26(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
			Reset26(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Resets the cursor and all four children, including the Tick48 subtree.
	/// </summary>
	private void Reset26 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx26 = 0;
		Reset35(agent, sender, data);
		Reset36(agent, sender, data);
		Reset48(agent, sender, data);
		Reset34(agent, sender, data);
	}
	/// <summary>
	/// Leaf for action 2 and the first step of the Tick25 sequence.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick27 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(27);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 2, init27, sender, "", 0.0f, data);
			sender.LastTickedAction = 2;
			init27 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset27(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset27 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init27 = true;
		sender.ResetAgent(agent, 2, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 3 with its own init28 flag, separate from Tick21's.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick28 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(28);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 3, init28, sender, "", 0.0f, data);
			sender.LastTickedAction = 3;
			init28 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset28(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset28 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init28 = true;
		sender.ResetAgent(agent, 3, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 43 with 0.0f. Tick32 runs the same action with 1.0f.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick29 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(29);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 43, init29, sender, "", 0.0f, data);
			sender.LastTickedAction = 43;
			init29 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset29(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset29 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init29 = true;
		sender.ResetAgent(agent, 43, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 11. Tick33 runs the same action through its own init flag.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick30 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(30);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 11, init30, sender, "", 0.0f, data);
			sender.LastTickedAction = 11;
			init30 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset30(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset30 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init30 = true;
		sender.ResetAgent(agent, 11, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 12 and the last step of the Tick25 sequence.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick31 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(31);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 12, init31, sender, "", 0.0f, data);
			sender.LastTickedAction = 12;
			init31 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset31(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset31 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init31 = true;
		sender.ResetAgent(agent, 12, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 43 like Tick29, but it passes 1.0f where the other leaves pass 0.0f. Reset32
	/// passes the same 1.0f, so the tick and the reset have to be changed together.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick32 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(32);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 43, init32, sender, "", 1.0f, data);
			sender.LastTickedAction = 43;
			init32 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset32(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset32 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init32 = true;
		sender.ResetAgent(agent, 43, sender, "", 1.0f, data);
	}
	/// <summary>
	/// Leaf for action 11 with its own init33 flag.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick33 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(33);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 11, init33, sender, "", 0.0f, data);
			sender.LastTickedAction = 11;
			init33 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset33(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset33 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init33 = true;
		sender.ResetAgent(agent, 11, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 5 and the last step of the Tick26 sequence.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick34 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(34);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 5, init34, sender, "", 0.0f, data);
			sender.LastTickedAction = 5;
			init34 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset34(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset34 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init34 = true;
		sender.ResetAgent(agent, 5, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 13 and the first step of the Tick26 sequence.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick35 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(35);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 13, init35, sender, "", 0.0f, data);
			sender.LastTickedAction = 13;
			init35 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset35(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset35 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init35 = true;
		sender.ResetAgent(agent, 13, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Leaf for action 14 and the second step of the Tick26 sequence.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick36 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(36);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 14, init36, sender, "", 0.0f, data);
			sender.LastTickedAction = 14;
			init36 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset36(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset36 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init36 = true;
		sender.ResetAgent(agent, 14, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Two-step sequence: Tick23 runs action 27, then Tick24 runs action 28. It succeeds only if
	/// both succeed, which takes at least two ticks.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick37 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(37);
		switch(idx37)
		{
		case 0:
			res = Tick23(agent, sender, data);
			break;
		case 1:
			res = Tick24(agent, sender, data);
			break;
		default:
			Reset37(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Success:
			idx37++;
			if (idx37 >= 2)
			{
				Reset37(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
			Reset37(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Resets the cursor and both leaves, so a half-finished pass restarts at action 27.
	/// </summary>
	private void Reset37 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx37 = 0;
		Reset23(agent, sender, data);
		Reset24(agent, sender, data);
	}
	/// <summary>
	/// Sequence over Tick15, Tick18, Tick16, Tick17, Tick79 and Tick69, one child per tick. It
	/// needs all six to succeed, and the first failure ends it.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick38 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(38);
		switch(idx38)
		{
		case 0:
			res = Tick15(agent, sender, data);
			break;
		case 1:
			res = Tick18(agent, sender, data);
			break;
		case 2:
			res = Tick16(agent, sender, data);
			break;
		case 3:
			res = Tick17(agent, sender, data);
			break;
		case 4:
			res = Tick79(agent, sender, data);
			break;
		case 5:
			res = Tick69(agent, sender, data);
			break;
		default:
			Reset38(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Success:
			idx38++;
			// Six children, so idx38 reaching 6 means the child at index 5 has just succeeded.
			if (idx38 >= 6)
			{
				Reset38(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
			Reset38(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Resets the cursor and every child, including the action 41 leaf behind Tick18.
	/// </summary>
	private void Reset38 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx38 = 0;
		Reset15(agent, sender, data);
		Reset18(agent, sender, data);
		Reset16(agent, sender, data);
		Reset17(agent, sender, data);
		Reset79(agent, sender, data);
		Reset69(agent, sender, data);
	}
	/// <summary>
	/// Leaf for action 44 and the first alternative tried by the Tick40 selector.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick39 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		{
			SetActiveComponent(39);
			Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 44, init39, sender, "", 0.0f, data);
			sender.LastTickedAction = 44;
			init39 = (res != Behave.Runtime.BehaveResult.Running);
			switch(res)
			{
			case Behave.Runtime.BehaveResult.Success:
			case Behave.Runtime.BehaveResult.Failure:
				Reset39(agent, sender, data);
				return res;
			case Behave.Runtime.BehaveResult.Running:
				return res;
			}
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset39 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		init39 = true;
		sender.ResetAgent(agent, 44, sender, "", 0.0f, data);
	}
	/// <summary>
	/// Selector over Tick39 (action 44), Tick20 (action 42) and Tick82. It succeeds as soon as one
	/// of them succeeds and fails only after all three have failed, trying one per tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick40 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(40);
		switch(idx40)
		{
		case 0:
			res = Tick39(agent, sender, data);
			break;
		case 1:
			res = Tick20(agent, sender, data);
			break;
		case 2:
			res = Tick82(agent, sender, data);
			break;
		default:
			Reset40(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Failure:
			idx40++;
			// Example: actions 44 and 42 both fail and idx40 becomes 2. If Tick82 then fails,
			// idx40 reaches 3 and the selector resets and fails.
			if (idx40 >= 3)
			{
				Reset40(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Success:
			Reset40(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Resets the cursor and all three alternatives, so the next attempt begins again with action
	/// 44.
	/// </summary>
	private void Reset40 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx40 = 0;
		Reset39(agent, sender, data);
		Reset20(agent, sender, data);
		Reset82(agent, sender, data);
	}
	/// <summary>
	/// Two-step sequence: it first needs the Tick40 selector to succeed, and only then runs action
	/// 3 through Tick21. If Tick40 fails, action 3 never runs and the whole node fails.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick41 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(41);
		switch(idx41)
		{
		case 0:
			res = Tick40(agent, sender, data);
			break;
		case 1:
			res = Tick21(agent, sender, data);
			break;
		default:
			Reset41(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Success:
			idx41++;
			if (idx41 >= 2)
			{
				Reset41(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
			Reset41(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Cascades through Reset40, so this also resets Tick39, Tick20 and the Tick82 subtree, as well
	/// as Tick21.
	/// </summary>
	private void Reset41 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx41 = 0;
		Reset40(agent, sender, data);
		Reset21(agent, sender, data);
	}
	/// <summary>
	/// Two-step sequence: Tick45 must succeed before the Tick43 selector is ticked, with each step
	/// on its own tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick42 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(42);
		switch(idx42)
		{
		case 0:
			res = Tick45(agent, sender, data);
			break;
		case 1:
			res = Tick43(agent, sender, data);
			break;
		default:
			Reset42(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Success:
			idx42++;
			if (idx42 >= 2)
			{
				Reset42(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Failure:
			Reset42(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Resets the cursor and both children, which cascades down through the Tick43 and Tick44
	/// selectors.
	/// </summary>
	private void Reset42 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx42 = 0;
		Reset45(agent, sender, data);
		Reset43(agent, sender, data);
	}
	/// <summary>
	/// Selector: it tries the Tick44 selector first and falls back to Tick4 only after Tick44 has
	/// failed.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick43 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(43);
		switch(idx43)
		{
		case 0:
			res = Tick44(agent, sender, data);
			break;
		case 1:
			res = Tick4(agent, sender, data);
			break;
		default:
			Reset43(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Failure:
			idx43++;
			// Both alternatives have failed once idx43 reaches 2.
			if (idx43 >= 2)
			{
				Reset43(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Success:
			Reset43(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Resets the cursor and both alternatives, so a later attempt retries Tick44 before Tick4.
	/// </summary>
	private void Reset43 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx43 = 0;
		Reset44(agent, sender, data);
		Reset4(agent, sender, data);
	}
	/// <summary>
	/// Selector over Tick25, Tick66 and Tick26, tried in that order, where the first to succeed
	/// ends the node with Success. Tick25 and Tick26 are sequences, so one failing action inside
	/// either of them hands control to the next alternative on the following tick.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick44 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		Behave.Runtime.BehaveResult res;
		SetActiveComponent(44);
		switch(idx44)
		{
		case 0:
			res = Tick25(agent, sender, data);
			break;
		case 1:
			res = Tick66(agent, sender, data);
			break;
		case 2:
			res = Tick26(agent, sender, data);
			break;
		default:
			Reset44(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		}
		switch(res)
		{
		case Behave.Runtime.BehaveResult.Failure:
			idx44++;
			// Example: Tick25 fails and idx44 becomes 1; Tick66 fails and it becomes 2; if Tick26
			// also fails, it reaches 3 and the selector resets and reports Failure.
			if (idx44 >= 3)
			{
				Reset44(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
			}
			return Behave.Runtime.BehaveResult.Running;
		case Behave.Runtime.BehaveResult.Success:
			Reset44(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		case Behave.Runtime.BehaveResult.Running:
			return res;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Resets all three alternatives down to their leaves, so a later attempt restarts Tick25 from
	/// action 2 even if Tick25 had been partway through.
	/// </summary>
	private void Reset44 (Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		idx44 = 0;
		Reset25(agent, sender, data);
		Reset66(agent, sender, data);
		Reset26(agent, sender, data);
	}
}
