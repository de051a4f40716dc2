/*
 * Runs one part of a behaviour tree, one tick at a time: each TickN method stands for one node and
 * each ResetN puts that node back at its start. Tick0 is a four-way priority choice whose children
 * Tick1, Tick4, Tick7 and Tick10 are sequences, and under Tick10 sit a nested choice (Tick12) and
 * five-step sequences (Tick14, Tick15). Leaf nodes hand a numbered action to sender.TickAgent and
 * report back its result. Progress is kept in the idxN counters of composite nodes and the initN
 * flags of leaf nodes, so a node can return Running and carry on at the same child on the next
 * call. A final Success or Failure at a composite calls its ResetN, which cascades down and clears
 * every descendant's counter and flag.
 */
using Behave.Runtime;
 
public partial class BTBehaviourLibraryC0T2 : Tree
{
	/// <summary>
	/// Sets every forward field of the tree to null in one pass. The fields come in 41 groups of
	/// eight, one group per name, each with the prefixes AIF, AIFS, ATF, ATFS, ATFP, ARF, ARFS and
	/// ARFP. No index, init flag or agent state is touched here, so this does not rewind tick
	/// progress; that is the job of the ResetN methods. A name added to the tree needs all eight of
	/// its fields cleared here, or the stale value outlives the reset.
	/// </summary>
	public override void ResetForwards()
	{
		// Every group follows the same eight-prefix order, which keeps a missing field easy to
		// spot when a group is added or removed.
		this.AIFIdle=null;
		this.AIFSIdle=null;
		this.ATFIdle=null;
		this.ATFSIdle=null;
		this.ATFPIdle=null;
		this.ARFIdle=null;
		this.ARFSIdle=null;
		this.ARFPIdle=null;
		this.AIFIsPlayerDead=null;
		this.AIFSIsPlayerDead=null;
		this.ATFIsPlayerDead=null;
		this.ATFSIsPlayerDead=null;
		this.ATFPIsPlayerDead=null;
		this.ARFIsPlayerDead=null;
		this.ARFSIsPlayerDead=null;
		this.ARFPIsPlayerDead=null;
		this.AIFReset=null;
		this.AIFSReset=null;
		this.ATFReset=null;
		this.ATFSReset=null;
		this.ATFPReset=null;
		this.ARFReset=null;
		this.ARFSReset=null;
		this.ARFPReset=null;
		this.AIFIsAtGrabRange=null;
		this.AIFSIsAtGrabRange=null;
		this.ATFIsAtGrabRange=null;
		this.ATFSIsAtGrabRange=null;
		this.ATFPIsAtGrabRange=null;
		this.ARFIsAtGrabRange=null;
		this.ARFSIsAtGrabRange=null;
		this.ARFPIsAtGrabRange=null;
		this.AIFIsGrabed=null;
		this.AIFSIsGrabed=null;
		this.ATFIsGrabed=null;
		this.ATFSIsGrabed=null;
		this.ATFPIsGrabed=null;
		this.ARFIsGrabed=null;
		this.ARFSIsGrabed=null;
		this.ARFPIsGrabed=null;
		this.AIFShakeOff=null;
		this.AIFSShakeOff=null;
		this.ATFShakeOff=null;
		this.ATFSShakeOff=null;
		this.ATFPShakeOff=null;
		this.ARFShakeOff=null;
		this.ARFSShakeOff=null;
		this.ARFPShakeOff=null;
		this.AIFIsAtStabRange=null;
		this.AIFSIsAtStabRange=null;
		this.ATFIsAtStabRange=null;
		this.ATFSIsAtStabRange=null;
		this.ATFPIsAtStabRange=null;
		this.ARFIsAtStabRange=null;
		this.ARFSIsAtStabRange=null;
		this.ARFPIsAtStabRange=null;
		this.AIFIsStabed=null;
		this.AIFSIsStabed=null;
		this.ATFIsStabed=null;
		this.ATFSIsStabed=null;
		this.ATFPIsStabed=null;
		this.ARFIsStabed=null;
		this.ARFSIsStabed=null;
		this.ARFPIsStabed=null;
		this.AIFCanThrowOff=null;
		this.AIFSCanThrowOff=null;
		this.ATFCanThrowOff=null;
		this.ATFSCanThrowOff=null;
		this.ATFPCanThrowOff=null;
		this.ARFCanThrowOff=null;
		this.ARFSCanThrowOff=null;
		this.ARFPCanThrowOff=null;
		this.AIFPunch1=null;
		this.AIFSPunch1=null;
		this.ATFPunch1=null;
		this.ATFSPunch1=null;
		this.ATFPPunch1=null;
		this.ARFPunch1=null;
		this.ARFSPunch1=null;
		this.ARFPPunch1=null;
		this.AIFIsDead=null;
		this.AIFSIsDead=null;
		this.ATFIsDead=null;
		this.ATFSIsDead=null;
		this.ATFPIsDead=null;
		this.ARFIsDead=null;
		this.ARFSIsDead=null;
		this.ARFPIsDead=null;
		this.AIFDie=null;
		this.AIFSDie=null;
		this.ATFDie=null;
		this.ATFSDie=null;
		this.ATFPDie=null;
		this.ARFDie=null;
		this.ARFSDie=null;
		this.ARFPDie=null;
		this.AIFFollow=null;
		this.AIFSFollow=null;
		this.ATFFollow=null;
		this.ATFSFollow=null;
		this.ATFPFollow=null;
		this.ARFFollow=null;
		this.ARFSFollow=null;
		this.ARFPFollow=null;
		this.AIFIsPunch2CoolDownOff=null;
		this.AIFSIsPunch2CoolDownOff=null;
		this.ATFIsPunch2CoolDownOff=null;
		this.ATFSIsPunch2CoolDownOff=null;
		this.ATFPIsPunch2CoolDownOff=null;
		this.ARFIsPunch2CoolDownOff=null;
		this.ARFSIsPunch2CoolDownOff=null;
		this.ARFPIsPunch2CoolDownOff=null;
		this.AIFIsEnemyFacing=null;
		this.AIFSIsEnemyFacing=null;
		this.ATFIsEnemyFacing=null;
		this.ATFSIsEnemyFacing=null;
		this.ATFPIsEnemyFacing=null;
		this.ARFIsEnemyFacing=null;
		this.ARFSIsEnemyFacing=null;
		this.ARFPIsEnemyFacing=null;
		this.AIFPrepareToCharge=null;
		this.AIFSPrepareToCharge=null;
		this.ATFPrepareToCharge=null;
		this.ATFSPrepareToCharge=null;
		this.ATFPPrepareToCharge=null;
		this.ARFPrepareToCharge=null;
		this.ARFSPrepareToCharge=null;
		this.ARFPPrepareToCharge=null;
		this.AIFIsPreparedToCharge=null;
		this.AIFSIsPreparedToCharge=null;
		this.ATFIsPreparedToCharge=null;
		this.ATFSIsPreparedToCharge=null;
		this.ATFPIsPreparedToCharge=null;
		this.ARFIsPreparedToCharge=null;
		this.ARFSIsPreparedToCharge=null;
		this.ARFPIsPreparedToCharge=null;
		this.AIFAnyCollisionCargeStop=null;
		this.AIFSAnyCollisionCargeStop=null;
		this.ATFAnyCollisionCargeStop=null;
		this.ATFSAnyCollisionCargeStop=null;
		this.ATFPAnyCollisionCargeStop=null;
		this.ARFAnyCollisionCargeStop=null;
		this.ARFSAnyCollisionCargeStop=null;
		this.ARFPAnyCollisionCargeStop=null;
		this.AIFUsePunch2=null;
		this.AIFSUsePunch2=null;
		this.ATFUsePunch2=null;
		this.ATFSUsePunch2=null;
		this.ATFPUsePunch2=null;
		this.ARFUsePunch2=null;
		this.ARFSUsePunch2=null;
		this.ARFPUsePunch2=null;
		this.AIFOnPunch=null;
		this.AIFSOnPunch=null;
		this.ATFOnPunch=null;
		this.ATFSOnPunch=null;
		this.ATFPOnPunch=null;
		this.ARFOnPunch=null;
		this.ARFSOnPunch=null;
		this.ARFPOnPunch=null;
		this.AIFIsPreparingToCharge=null;
		this.AIFSIsPreparingToCharge=null;
		this.ATFIsPreparingToCharge=null;
		this.ATFSIsPreparingToCharge=null;
		this.ATFPIsPreparingToCharge=null;
		this.ARFIsPreparingToCharge=null;
		this.ARFSIsPreparingToCharge=null;
		this.ARFPIsPreparingToCharge=null;
		this.AIFIsStuckOn=null;
		this.AIFSIsStuckOn=null;
		this.ATFIsStuckOn=null;
		this.ATFSIsStuckOn=null;
		this.ATFPIsStuckOn=null;
		this.ARFIsStuckOn=null;
		this.ARFSIsStuckOn=null;
		this.ARFPIsStuckOn=null;
		this.AIFIsAterChargeStun=null;
		this.AIFSIsAterChargeStun=null;
		this.ATFIsAterChargeStun=null;
		this.ATFSIsAterChargeStun=null;
		this.ATFPIsAterChargeStun=null;
		this.ARFIsAterChargeStun=null;
		this.ARFSIsAterChargeStun=null;
		this.ARFPIsAterChargeStun=null;
		this.AIFIncrementStabed=null;
		this.AIFSIncrementStabed=null;
		this.ATFIncrementStabed=null;
		this.ATFSIncrementStabed=null;
		this.ATFPIncrementStabed=null;
		this.ARFIncrementStabed=null;
		this.ARFSIncrementStabed=null;
		this.ARFPIncrementStabed=null;
		this.AIFClimbOff=null;
		this.AIFSClimbOff=null;
		this.ATFClimbOff=null;
		this.ATFSClimbOff=null;
		this.ATFPClimbOff=null;
		this.ARFClimbOff=null;
		this.ARFSClimbOff=null;
		this.ARFPClimbOff=null;
		this.AIFStabed3Times=null;
		this.AIFSStabed3Times=null;
		this.ATFStabed3Times=null;
		this.ATFSStabed3Times=null;
		this.ATFPStabed3Times=null;
		this.ARFStabed3Times=null;
		this.ARFSStabed3Times=null;
		this.ARFPStabed3Times=null;
		this.AIFFixedDirectionCharge=null;
		this.AIFSFixedDirectionCharge=null;
		this.ATFFixedDirectionCharge=null;
		this.ATFSFixedDirectionCharge=null;
		this.ATFPFixedDirectionCharge=null;
		this.ARFFixedDirectionCharge=null;
		this.ARFSFixedDirectionCharge=null;
		this.ARFPFixedDirectionCharge=null;
		this.AIFIsInChargeRange=null;
		this.AIFSIsInChargeRange=null;
		this.ATFIsInChargeRange=null;
		this.ATFSIsInChargeRange=null;
		this.ATFPIsInChargeRange=null;
		this.ARFIsInChargeRange=null;
		this.ARFSIsInChargeRange=null;
		this.ARFPIsInChargeRange=null;
		this.AIFIsIn3StabStun=null;
		this.AIFSIsIn3StabStun=null;
		this.ATFIsIn3StabStun=null;
		this.ATFSIsIn3StabStun=null;
		this.ATFPIsIn3StabStun=null;
		this.ARFIsIn3StabStun=null;
		this.ARFSIsIn3StabStun=null;
		this.ARFPIsIn3StabStun=null;
		this.AIFIsAgressive=null;
		this.AIFSIsAgressive=null;
		this.ATFIsAgressive=null;
		this.ATFSIsAgressive=null;
		this.ATFPIsAgressive=null;
		this.ARFIsAgressive=null;
		this.ARFSIsAgressive=null;
		this.ARFPIsAgressive=null;
		this.AIFTrue=null;
		this.AIFSTrue=null;
		this.ATFTrue=null;
		this.ATFSTrue=null;
		this.ATFPTrue=null;
		this.ARFTrue=null;
		this.ARFSTrue=null;
		this.ARFPTrue=null;
		this.AIFNew_action=null;
		this.AIFSNew_action=null;
		this.ATFNew_action=null;
		this.ATFSNew_action=null;
		this.ATFPNew_action=null;
		this.ARFNew_action=null;
		this.ARFSNew_action=null;
		this.ARFPNew_action=null;
		this.AIFTakeDamage=null;
		this.AIFSTakeDamage=null;
		this.ATFTakeDamage=null;
		this.ATFSTakeDamage=null;
		this.ATFPTakeDamage=null;
		this.ARFTakeDamage=null;
		this.ARFSTakeDamage=null;
		this.ARFPTakeDamage=null;
		this.AIFIsInMeleeRange=null;
		this.AIFSIsInMeleeRange=null;
		this.ATFIsInMeleeRange=null;
		this.ATFSIsInMeleeRange=null;
		this.ATFPIsInMeleeRange=null;
		this.ARFIsInMeleeRange=null;
		this.ARFSIsInMeleeRange=null;
		this.ARFPIsInMeleeRange=null;
		this.AIFIsInChargeAttack=null;
		this.AIFSIsInChargeAttack=null;
		this.ATFIsInChargeAttack=null;
		this.ATFSIsInChargeAttack=null;
		this.ATFPIsInChargeAttack=null;
		this.ARFIsInChargeAttack=null;
		this.ARFSIsInChargeAttack=null;
		this.ARFPIsInChargeAttack=null;
		this.AIFPrepareToPunch=null;
		this.AIFSPrepareToPunch=null;
		this.ATFPrepareToPunch=null;
		this.ATFSPrepareToPunch=null;
		this.ATFPPrepareToPunch=null;
		this.ARFPrepareToPunch=null;
		this.ARFSPrepareToPunch=null;
		this.ARFPPrepareToPunch=null;
		this.AIFIsPreparedToPunch=null;
		this.AIFSIsPreparedToPunch=null;
		this.ATFIsPreparedToPunch=null;
		this.ATFSIsPreparedToPunch=null;
		this.ATFPIsPreparedToPunch=null;
		this.ARFIsPreparedToPunch=null;
		this.ARFSIsPreparedToPunch=null;
		this.ARFPIsPreparedToPunch=null;
		this.AIFIsInPunch=null;
		this.AIFSIsInPunch=null;
		this.ATFIsInPunch=null;
		this.ATFSIsInPunch=null;
		this.ATFPIsInPunch=null;
		this.ARFIsInPunch=null;
		this.ARFSIsInPunch=null;
		this.ARFPIsInPunch=null;
		this.AIFResetStabed=null;
		this.AIFSResetStabed=null;
		this.ATFResetStabed=null;
		this.ATFSResetStabed=null;
		this.ATFPResetStabed=null;
		this.ARFResetStabed=null;
		this.ARFSResetStabed=null;
		this.ARFPResetStabed=null;
		this.AIFIsInPunchRange=null;
		this.AIFSIsInPunchRange=null;
		this.ATFIsInPunchRange=null;
		this.ATFSIsInPunchRange=null;
		this.ATFPIsInPunchRange=null;
		this.ARFIsInPunchRange=null;
		this.ARFSIsInPunchRange=null;
		this.ARFPIsInPunchRange=null;
		this.AIFThrowBack=null;
		this.AIFSThrowBack=null;
		this.ATFThrowBack=null;
		this.ATFSThrowBack=null;
		this.ATFPThrowBack=null;
		this.ARFThrowBack=null;
		this.ARFSThrowBack=null;
		this.ARFPThrowBack=null;
	}
	
	/// <summary>
	/// Root priority choice over four children, which are tried in order Tick1, Tick4, Tick7 and
	/// Tick10. The first child to succeed makes the whole node succeed. A failed child only moves
	/// idx0 on and returns Running, so the next child is ticked on the next call, not within the
	/// same one. For example, if Tick1 and Tick4 fail and Tick7 succeeds, the results over three
	/// calls are Running, Running and then Success.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// Passes this node's own number before any child runs, so each child's own
		// SetActiveComponent call made later in the same tick overwrites it.
		this.SetActiveComponent(0);
		// idx0 holds the child to tick, from 0 to 3; it keeps its value between calls while a
		// child is Running or has just failed.
		switch (this.idx0)
		{
			case 0:
			{
				// A child that is still Running leaves idx0 unchanged, so the same child is ticked
				// again on the next call.
				var result = Tick1(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						// On success the whole subtree is reset before the return, so the next
						// tick starts again at Tick1 with fresh children.
						this.Reset0(agent, sender, data);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						// A failure moves on to the next child. When the fourth child fails, idx0
						// reaches 4, the node resets and reports Failure; any lower index returns
						// Running so that the caller ticks again.
						idx0++;
						if (idx0 >= 4)
						{
							this.Reset0(agent, sender, data);
							return BehaveResult.Failure;
						}
						else
							return BehaveResult.Running;

					case BehaveResult.Running:
						return BehaveResult.Running;
					// Any result other than Success, Failure or Running is treated as still
					// running and leaves idx0 unchanged.
					default:
						return BehaveResult.Running;
				}
			}
			case 1:
			{
				var result = Tick4(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						this.Reset0(agent, sender, data);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						idx0++;
						if (idx0 >= 4)
						{
							this.Reset0(agent, sender, data);
							return BehaveResult.Failure;
						}
						else
							return BehaveResult.Running;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 2:
			{
				var result = Tick7(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						this.Reset0(agent, sender, data);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						idx0++;
						if (idx0 >= 4)
						{
							this.Reset0(agent, sender, data);
							return BehaveResult.Failure;
						}
						else
							return BehaveResult.Running;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 3:
			{
				var result = Tick10(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						this.Reset0(agent, sender, data);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						idx0++;
						if (idx0 >= 4)
						{
							this.Reset0(agent, sender, data);
							return BehaveResult.Failure;
						}
						else
							return BehaveResult.Running;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			// Reached only if idx0 is outside 0 to 3. The node then resets and fails, the same
			// result as if all four children had failed.
			default:
			{
				this.Reset0(agent, sender, data);
				return BehaveResult.Failure;
			}
		}
	}
	
	/// <summary>
	/// Returns the root choice to its first child and resets all four child sequences, whichever of
	/// them actually ran. Reset1, Reset4, Reset7 and Reset10 each cascade further down, so one call
	/// clears every counter and init flag under Tick0.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		// Clearing the index first means that the next Tick0 begins at Tick1 even when this reset
		// came from the default branch.
		this.idx0 = 0;
		this.Reset1(agent, sender, data);
		this.Reset4(agent, sender, data);
		this.Reset7(agent, sender, data);
		this.Reset10(agent, sender, data);
	}
	
	/// <summary>
	/// Two-step sequence: Tick2 must succeed before Tick3 is ticked, and Tick3's success completes
	/// the node. Each step's success returns Running so that the next step runs on the next call.
	/// Example: Tick2 succeeds (idx1 becomes 1, Running), then Tick3 succeeds (idx1 becomes 2,
	/// which is at least 2, so the node resets and returns Success). A failure at either step
	/// resets the sequence and fails at once.
	/// </summary>
	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(1);
		// idx1 counts the steps already finished, 0 or 1, and keeps its value between ticks.
		switch (this.idx1)
		{
			case 0:
			{
				var result = Tick2(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx1++;
						// The limit 2 equals the number of steps. Changing the number of children
						// means changing this value in each case branch.
						if (idx1 >= 2)
						{
							this.Reset1(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						// A failing step abandons the sequence, and the reset makes a later retry
						// start again from Tick2, not from the step that failed.
						this.Reset1(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 1:
			{
				var result = Tick3(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx1++;
						if (idx1 >= 2)
						{
							this.Reset1(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset1(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			// Only an out-of-range idx1 gets here. A sequence with no step left counts as
			// complete, so it resets and succeeds.
			default:
			{
				this.Reset1(agent, sender, data);
				return BehaveResult.Success;
			}
		}
	}
	
	/// <summary>
	/// Resets the sequence index and both leaf steps. The leaf resets call ResetAgent for actions
	/// 31 and 32 even if neither ever ran.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		this.idx1 = 0;
		this.Reset2(agent, sender, data);
		this.Reset3(agent, sender, data);
	}
	
	/// <summary>
	/// Leaf node for action 31. It forwards the tick to sender.TickAgent along with the init2 flag,
	/// records the action as the last one ticked and maps the result back. A result that is neither
	/// Success nor Failure counts as Running and leaves the action in progress.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(2);
		// init2 is true on the first tick of a new run and false while the action keeps returning
		// Running, so the action can tell a fresh start from a continuation.
		var result = sender.TickAgent(agent, 31, this.init2, sender, string.Empty, 0f, data);
		// Set after TickAgent returns, so during the call LastTickedAction still holds whatever
		// was ticked before.
		sender.LastTickedAction = 31;
		// Only Running clears the flag. After Success or Failure, the next tick of this node
		// starts the action afresh with init set to true.
		this.init2 = (result != BehaveResult.Running)?true:false;
		switch (result)
		{
			case BehaveResult.Success:
				// A finished action is reset through ResetAgent right away, so its state is
				// cleared before the parent sees the result.
				this.Reset2(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset2(agent, sender, data);
				return BehaveResult.Failure;
			// Returning Running without a reset keeps init2 false, so the next tick continues the
			// same run of action 31.
			default:
				return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Marks action 31 for a fresh start and tells the agent to reset it. Parent sequences call
	/// this on every one of their resets, whether or not this leaf ran.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		// Without this the next tick after an abandoned run would pass init as false, as if the
		// old run were still going on.
		this.init2 = true;
		sender.ResetAgent(agent, 31, sender, string.Empty, 0f, data);
	}
	
	/// <summary>
	/// Leaf node for action 32, the second step of Tick1. It has the same init3 handling as Tick2:
	/// true on the first tick and after a finished run, false while Running.
	/// </summary>
	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(3);
		var result = sender.TickAgent(agent, 32, this.init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 32;
		this.init3 = (result != BehaveResult.Running)?true:false;
		switch (result)
		{
			case BehaveResult.Success:
				this.Reset3(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset3(agent, sender, data);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Sets init3 so that the next tick of action 32 starts a new run, and asks the agent to reset
	/// that action.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		this.init3 = true;
		sender.ResetAgent(agent, 32, sender, string.Empty, 0f, data);
	}
	
	/// <summary>
	/// Two-step sequence of Tick5 (action 6) and then Tick6 (action 7), the second choice under the
	/// root. It advances only on success, one step per call, and fails as a whole as soon as either
	/// step fails.
	/// </summary>
	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(4);
		switch (this.idx4)
		{
			case 0:
			{
				var result = Tick5(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx4++;
						// With two steps, idx4 reaching 2 means that both have succeeded. The node
						// then resets for its next run and reports Success.
						if (idx4 >= 2)
						{
							this.Reset4(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						// On failure the reset puts idx4 back to 0, and the root choice then moves
						// on to Tick7 on its next call.
						this.Reset4(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 1:
			{
				var result = Tick6(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx4++;
						if (idx4 >= 2)
						{
							this.Reset4(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset4(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			// Only an idx4 outside 0 to 1 reaches this branch, where the sequence is treated as
			// finished.
			default:
			{
				this.Reset4(agent, sender, data);
				return BehaveResult.Success;
			}
		}
	}
	
	/// <summary>
	/// Clears idx4 and resets both leaf actions of this sequence, so a restart begins at action 6
	/// with init set to true.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		this.idx4 = 0;
		this.Reset5(agent, sender, data);
		this.Reset6(agent, sender, data);
	}
	
	/// <summary>
	/// Leaf node for action 6. init5 is passed as true unless the previous tick of this leaf
	/// returned Running.
	/// </summary>
	private BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(5);
		var result = sender.TickAgent(agent, 6, this.init5, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 6;
		// After Success or Failure the flag is true again, and Reset5 sets it to true as well.
		this.init5 = (result != BehaveResult.Running)?true:false;
		switch (result)
		{
			case BehaveResult.Success:
				this.Reset5(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset5(agent, sender, data);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Asks the agent to reset action 6 and arms init5 for a fresh start.
	/// </summary>
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		this.init5 = true;
		sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
	}
	
	/// <summary>
	/// Leaf node for action 7, the second step of Tick4. It is reached only after Tick5 has
	/// succeeded in the same run of the sequence.
	/// </summary>
	private BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(6);
		var result = sender.TickAgent(agent, 7, this.init6, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 7;
		this.init6 = (result != BehaveResult.Running)?true:false;
		switch (result)
		{
			case BehaveResult.Success:
				this.Reset6(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset6(agent, sender, data);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Asks the agent to reset action 7 and arms init6, whether or not the action ran.
	/// </summary>
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		this.init6 = true;
		sender.ResetAgent(agent, 7, sender, string.Empty, 0f, data);
	}
	
	/// <summary>
	/// Two-step sequence, the third choice under the root: Tick8 (action 27) and then Tick9 (action
	/// 28). Example: Tick8 returns Running twice and then succeeds, and Tick9 then succeeds. That
	/// makes four calls in total, all Running except the last, which returns Success.
	/// </summary>
	private BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(7);
		switch (this.idx7)
		{
			case 0:
			{
				var result = Tick8(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx7++;
						// The limit 2 is the number of steps here as well. Moving past it means
						// that every step has succeeded.
						if (idx7 >= 2)
						{
							this.Reset7(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						// Failure of action 27 ends the sequence without ticking action 28, and
						// the root then moves on to Tick10.
						this.Reset7(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 1:
			{
				var result = Tick9(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx7++;
						if (idx7 >= 2)
						{
							this.Reset7(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset7(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			// A defensive branch for an out-of-range idx7, where the node resets and succeeds.
			default:
			{
				this.Reset7(agent, sender, data);
				return BehaveResult.Success;
			}
		}
	}
	
	/// <summary>
	/// Resets the index and both leaves, so actions 27 and 28 are told to reset even when only one
	/// of them ran.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		this.idx7 = 0;
		this.Reset8(agent, sender, data);
		this.Reset9(agent, sender, data);
	}
	
	/// <summary>
	/// Leaf node for action 27. Its init8 flag follows the same rule as the other leaves: false
	/// only while the action is Running.
	/// </summary>
	private BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(8);
		var result = sender.TickAgent(agent, 27, this.init8, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 27;
		this.init8 = (result != BehaveResult.Running)?true:false;
		switch (result)
		{
			case BehaveResult.Success:
				this.Reset8(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset8(agent, sender, data);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Arms init8 and resets action 27 in the agent.
	/// </summary>
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		this.init8 = true;
		sender.ResetAgent(agent, 27, sender, string.Empty, 0f, data);
	}
	
	/// <summary>
	/// Leaf node for action 28, the second step of Tick7.
	/// </summary>
	private BehaveResult Tick9(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(9);
		var result = sender.TickAgent(agent, 28, this.init9, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 28;
		this.init9 = (result != BehaveResult.Running)?true:false;
		switch (result)
		{
			case BehaveResult.Success:
				this.Reset9(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset9(agent, sender, data);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Arms init9 and resets action 28 in the agent.
	/// </summary>
	private void Reset9(IAgent agent, Tree sender, object data)
	{
		this.init9 = true;
		sender.ResetAgent(agent, 28, sender, string.Empty, 0f, data);
	}
	
	/// <summary>
	/// Three-step sequence, the last choice under the root: Tick11 (action 54), then the choice
	/// Tick12, then Tick61. Each success moves idx10 on by one and returns Running until all three
	/// are done. Example: Tick11 succeeds (idx10 = 1), Tick12 succeeds (idx10 = 2), Tick61 succeeds
	/// (idx10 = 3, at least 3), so the node resets and succeeds.
	/// </summary>
	private BehaveResult Tick10(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(10);
		switch (this.idx10)
		{
			case 0:
			{
				var result = Tick11(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx10++;
						// Here the limit is 3, not 2, because this sequence has three children.
						// The value must match the number of case branches.
						if (idx10 >= 3)
						{
							this.Reset10(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset10(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 1:
			{
				var result = Tick12(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx10++;
						if (idx10 >= 3)
						{
							this.Reset10(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset10(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 2:
			{
				// The third step is Tick61. Its failure fails the whole sequence, so the root
				// choice fails once it has no child left.
				var result = Tick61(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx10++;
						if (idx10 >= 3)
						{
							this.Reset10(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset10(agent, sender, data);
						// Failing at the last step also resets Tick11 and Tick12, so a retry runs
						// action 54 again from the start.
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			default:
			{
				this.Reset10(agent, sender, data);
				return BehaveResult.Success;
			}
		}
	}
	
	/// <summary>
	/// Clears idx10 and cascades into all three children. Reset12 in turn clears its own choice and
	/// the sequences under it.
	/// </summary>
	private void Reset10(IAgent agent, Tree sender, object data)
	{
		this.idx10 = 0;
		this.Reset11(agent, sender, data);
		this.Reset12(agent, sender, data);
		this.Reset61(agent, sender, data);
	}
	
	/// <summary>
	/// Leaf node for action 54, the first step of Tick10. Its success is required before the choice
	/// in Tick12 is ticked at all.
	/// </summary>
	private BehaveResult Tick11(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(11);
		var result = sender.TickAgent(agent, 54, this.init11, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 54;
		this.init11 = (result != BehaveResult.Running)?true:false;
		switch (result)
		{
			case BehaveResult.Success:
				this.Reset11(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset11(agent, sender, data);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Arms init11 and resets action 54 in the agent.
	/// </summary>
	private void Reset11(IAgent agent, Tree sender, object data)
	{
		this.init11 = true;
		sender.ResetAgent(agent, 54, sender, string.Empty, 0f, data);
	}
	
	/// <summary>
	/// Priority choice nested inside Tick10, with children tried in the order Tick28, Tick14,
	/// Tick15 and Tick13, which is not numeric order. As with the root, each failure only moves
	/// idx12 on and returns Running, so a fallback to a later child costs one extra call per failed
	/// child. Success from any child resets the choice and succeeds at once.
	/// </summary>
	private BehaveResult Tick12(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(12);
		switch (this.idx12)
		{
			case 0:
			{
				// The first choice is Tick28. The order of the case branches, not the method
				// numbers, sets the priority.
				var result = Tick28(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						this.Reset12(agent, sender, data);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						idx12++;
						// Four children, so idx12 reaching 4 means that all of them failed. The
						// choice then resets and fails, which in turn fails the Tick10 sequence.
						if (idx12 >= 4)
						{
							this.Reset12(agent, sender, data);
							return BehaveResult.Failure;
						}
						else
							return BehaveResult.Running;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 1:
			{
				var result = Tick14(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						this.Reset12(agent, sender, data);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						idx12++;
						if (idx12 >= 4)
						{
							this.Reset12(agent, sender, data);
							return BehaveResult.Failure;
						}
						else
							return BehaveResult.Running;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 2:
			{
				var result = Tick15(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						this.Reset12(agent, sender, data);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						idx12++;
						if (idx12 >= 4)
						{
							this.Reset12(agent, sender, data);
							return BehaveResult.Failure;
						}
						else
							return BehaveResult.Running;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 3:
			{
				// The last fallback is Tick13, a single action (55). It is tried only after
				// Tick28, Tick14 and Tick15 have all failed.
				var result = Tick13(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						this.Reset12(agent, sender, data);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						idx12++;
						if (idx12 >= 4)
						{
							this.Reset12(agent, sender, data);
							return BehaveResult.Failure;
						}
						else
							return BehaveResult.Running;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			// An out-of-range idx12 is treated like exhausting every child: the choice resets and
			// fails.
			default:
			{
				this.Reset12(agent, sender, data);
				return BehaveResult.Failure;
			}
		}
	}
	
	/// <summary>
	/// Resets the choice and its four children in the same order as their priority. This clears
	/// both five-step sequences beneath it along with action 55.
	/// </summary>
	private void Reset12(IAgent agent, Tree sender, object data)
	{
		this.idx12 = 0;
		this.Reset28(agent, sender, data);
		this.Reset14(agent, sender, data);
		this.Reset15(agent, sender, data);
		this.Reset13(agent, sender, data);
	}
	
	/// <summary>
	/// Leaf node for action 55, the last fallback of the Tick12 choice.
	/// </summary>
	private BehaveResult Tick13(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(13);
		var result = sender.TickAgent(agent, 55, this.init13, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 55;
		this.init13 = (result != BehaveResult.Running)?true:false;
		switch (result)
		{
			case BehaveResult.Success:
				this.Reset13(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset13(agent, sender, data);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
	/// <summary>
	/// Arms init13 and resets action 55 in the agent.
	/// </summary>
	private void Reset13(IAgent agent, Tree sender, object data)
	{
		this.init13 = true;
		sender.ResetAgent(agent, 55, sender, string.Empty, 0f, data);
	}
	
	/// <summary>
	/// Five-step sequence under the Tick12 choice, with children Tick31 to Tick35 in order. Each
	/// step must succeed, and only one step moves forward per call. Running all five without delay
	/// therefore takes five calls, the first four returning Running. Failure at any step resets
	/// every step and fails, so the choice moves on to Tick15.
	/// </summary>
	private BehaveResult Tick14(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(14);
		switch (this.idx14)
		{
			case 0:
			{
				var result = Tick31(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx14++;
						// Five children, so the limit is 5. Finishing Tick35 takes idx14 from 4 to
						// 5 and completes the sequence.
						if (idx14 >= 5)
						{
							this.Reset14(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						// Resetting on failure also clears the steps that already succeeded, so a
						// later retry repeats them from Tick31.
						this.Reset14(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 1:
			{
				var result = Tick32(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx14++;
						if (idx14 >= 5)
						{
							this.Reset14(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset14(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 2:
			{
				var result = Tick33(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx14++;
						if (idx14 >= 5)
						{
							this.Reset14(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset14(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 3:
			{
				var result = Tick34(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx14++;
						if (idx14 >= 5)
						{
							this.Reset14(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset14(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 4:
			{
				var result = Tick35(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx14++;
						if (idx14 >= 5)
						{
							this.Reset14(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset14(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			// Reached only if idx14 is outside 0 to 4, where the sequence is treated as complete.
			default:
			{
				this.Reset14(agent, sender, data);
				return BehaveResult.Success;
			}
		}
	}
	
	/// <summary>
	/// Clears idx14 and resets all five steps in order, including those that never ran in this
	/// attempt.
	/// </summary>
	private void Reset14(IAgent agent, Tree sender, object data)
	{
		this.idx14 = 0;
		this.Reset31(agent, sender, data);
		this.Reset32(agent, sender, data);
		this.Reset33(agent, sender, data);
		this.Reset34(agent, sender, data);
		this.Reset35(agent, sender, data);
	}
	
	/// <summary>
	/// A second five-step sequence under the Tick12 choice: Tick40, Tick41, Tick42, Tick70 and
	/// Tick82, in that order. It follows the same rules as Tick14: it moves one step per successful
	/// call, fails and resets on the first failure, and succeeds once all five have succeeded.
	/// </summary>
	private BehaveResult Tick15(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(15);
		switch (this.idx15)
		{
			case 0:
			{
				var result = Tick40(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx15++;
						// idx15 must reach 5, the number of steps, before this sequence succeeds.
						if (idx15 >= 5)
						{
							this.Reset15(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset15(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 1:
			{
				var result = Tick41(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx15++;
						if (idx15 >= 5)
						{
							this.Reset15(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset15(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 2:
			{
				var result = Tick42(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx15++;
						if (idx15 >= 5)
						{
							this.Reset15(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset15(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 3:
			{
				// The fourth step is Tick70, even though the first three are numbered 40 to 42.
				// Only the position of the case branch fixes the order.
				var result = Tick70(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx15++;
						if (idx15 >= 5)
						{
							this.Reset15(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset15(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			case 4:
			{
				// The final step is Tick82. Its success takes idx15 to 5, and Tick12 then succeeds
				// on the same call.
				var result = Tick82(agent, sender, data);
				switch (result)
				{
					case BehaveResult.Success:
						idx15++;
						if (idx15 >= 5)
						{
							this.Reset15(agent, sender, data);
							return BehaveResult.Success;
						}
						else
							return BehaveResult.Running;
					case BehaveResult.Failure:
						this.Reset15(agent, sender, data);
						return BehaveResult.Failure;

					case BehaveResult.Running:
						return BehaveResult.Running;
					default:
						return BehaveResult.Running;
				}
			}
			// An out-of-range idx15 lands here and counts as a completed sequence.
			default:
			{
				this.Reset15(agent, sender, data);
				return BehaveResult.Success;
			}
		}
	}
	
	/// <summary>
	/// Clears idx15 and resets the five steps in the same order as they run.
	/// </summary>
	private void Reset15(IAgent agent, Tree sender, object data)
	{
		this.idx15 = 0;
		this.Reset40(agent, sender, data);
		this.Reset41(agent, sender, data);
		this.Reset42(agent, sender, data);
		this.Reset70(agent, sender, data);
		this.Reset82(agent, sender, data);
	}
	
	/// <summary>
	/// Leaf node for action 56. It works like the other leaves: init16 goes to TickAgent, the
	/// action number is recorded as the last one ticked, and a finished result resets the leaf
	/// before being returned.
	/// </summary>
	private BehaveResult Tick16(IAgent agent, Tree sender, object data)
	{
		this.SetActiveComponent(16);
		// As with every leaf here, the name argument is string.Empty and the float argument is 0.
		var result = sender.TickAgent(agent, 56, this.init16, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 56;
		// The flag clears only while the action is Running, so the next tick after a Success or
		// Failure restarts action 56.
		this.init16 = (result != BehaveResult.Running)?true:false;
		switch (result)
		{
			case BehaveResult.Success:
				this.Reset16(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				this.Reset16(agent, sender, data);
				return BehaveResult.Failure;
			default:
				return BehaveResult.Running;
		}
	}
}
