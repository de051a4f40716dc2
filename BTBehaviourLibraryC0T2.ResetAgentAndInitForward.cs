/*
 * Routes two per-action requests for the actions of BLBehaviourLibrary.ActionType to delegate
 * fields that the tree holds for each action. ResetAgent records the requested id in activeID. It
 * then calls the first non-null delegate among three reset delegates tried in a fixed order, and
 * falls back to agent.Reset(sender) when none is set or the id matches no case. Every normal exit
 * leaves activeID at -1. SetInitForward stores a TickForward in the action's AIF field, clears the
 * matching AIFS field when the new delegate is non-null, and logs each registration, or logs an
 * error for an id with no case. ResetAgent only reads the ARF, ARFS and ARFP fields and writes
 * activeID, while SetInitForward only writes the AIF and AIFS fields, so neither method changes
 * what the other reads.
 */
using Behave.Runtime;
using BT_BEHAVIOUR_LIBRARY = BLBehaviourLibrary.ActionType;

// ------------------------------------------------------------------
// This file is auto-generated. All manual changes will be lost!
// ------------------------------------------------------------------

public partial class BTBehaviourLibraryC0T2 : Tree 
{
	// Reset
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// Set before the switch, so activeID equals id for the whole time any reset delegate runs.
		// If that delegate throws, the exception leaves the method before the following
		// activeID=-1 assignment, and activeID keeps this id.
		activeID = id;
		// The int is cast to the enum with no range check. An id with no matching case, such as -1
		// or a value past the last member, skips every case and reaches the agent.Reset fallback
		// without any log.
		switch((BT_BEHAVIOUR_LIBRARY)id)
		{
			// Every case has the same three-step shape, so the order of the checks decides which
			// delegate wins when more than one is set. For example, with both ARFIdle and ARFPIdle
			// assigned, only ARFIdle runs and ARFPIdle is never reached.
			case BT_BEHAVIOUR_LIBRARY.Idle: 
				// First priority is the full delegate, which receives sender, both parameters, the
				// agent and data. Returning right after the call skips agent.Reset, so a
				// registered delegate replaces the agent's own reset instead of adding to it.
				if (ARFIdle != null) { ARFIdle(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				// Reached only when ARFIdle is null. This variant is given nothing but sender, so
				// the string, float, agent and data arguments are dropped for it.
				if (ARFSIdle != null) { ARFSIdle(sender); activeID=-1; return; } 
				// Third and last choice. It receives the constant BehaveResult.Success rather than
				// anything taken from the call, so it cannot tell which sender or agent asked for
				// the reset.
				if (ARFPIdle != null) { ARFPIdle(BehaveResult.Success); activeID=-1; return; } 
				// Reached only when all three Idle delegates are null. The break leads to the
				// agent.Reset fallback after the switch.
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPlayerDead: 
				if (ARFIsPlayerDead != null) { ARFIsPlayerDead(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsPlayerDead != null) { ARFSIsPlayerDead(sender); activeID=-1; return; } 
				if (ARFPIsPlayerDead != null) { ARFPIsPlayerDead(BehaveResult.Success); activeID=-1; return; } 
				break;
			// The action named Reset is dispatched like every other member, through ARFReset,
			// ARFSReset and ARFPReset. It gets no special path inside ResetAgent.
			case BT_BEHAVIOUR_LIBRARY.Reset: 
				if (ARFReset != null) { ARFReset(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSReset != null) { ARFSReset(sender); activeID=-1; return; } 
				if (ARFPReset != null) { ARFPReset(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsAtGrabRange: 
				if (ARFIsAtGrabRange != null) { ARFIsAtGrabRange(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsAtGrabRange != null) { ARFSIsAtGrabRange(sender); activeID=-1; return; } 
				if (ARFPIsAtGrabRange != null) { ARFPIsAtGrabRange(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsGrabed: 
				if (ARFIsGrabed != null) { ARFIsGrabed(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsGrabed != null) { ARFSIsGrabed(sender); activeID=-1; return; } 
				if (ARFPIsGrabed != null) { ARFPIsGrabed(BehaveResult.Success); activeID=-1; return; } 
				break;
			// Worked example: with ARFShakeOff null and ARFSShakeOff set, the first check fails
			// and the second calls ARFSShakeOff(sender). activeID then goes back to -1 and the
			// method returns, so agent.Reset is never called and ARFPShakeOff is not looked at.
			case BT_BEHAVIOUR_LIBRARY.ShakeOff: 
				if (ARFShakeOff != null) { ARFShakeOff(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSShakeOff != null) { ARFSShakeOff(sender); activeID=-1; return; } 
				if (ARFPShakeOff != null) { ARFPShakeOff(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsAtStabRange: 
				if (ARFIsAtStabRange != null) { ARFIsAtStabRange(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsAtStabRange != null) { ARFSIsAtStabRange(sender); activeID=-1; return; } 
				if (ARFPIsAtStabRange != null) { ARFPIsAtStabRange(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsStabed: 
				if (ARFIsStabed != null) { ARFIsStabed(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsStabed != null) { ARFSIsStabed(sender); activeID=-1; return; } 
				if (ARFPIsStabed != null) { ARFPIsStabed(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.CanThrowOff: 
				if (ARFCanThrowOff != null) { ARFCanThrowOff(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSCanThrowOff != null) { ARFSCanThrowOff(sender); activeID=-1; return; } 
				if (ARFPCanThrowOff != null) { ARFPCanThrowOff(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.Punch1: 
				if (ARFPunch1 != null) { ARFPunch1(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSPunch1 != null) { ARFSPunch1(sender); activeID=-1; return; } 
				if (ARFPPunch1 != null) { ARFPPunch1(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsDead: 
				if (ARFIsDead != null) { ARFIsDead(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsDead != null) { ARFSIsDead(sender); activeID=-1; return; } 
				if (ARFPIsDead != null) { ARFPIsDead(BehaveResult.Success); activeID=-1; return; } 
				break;
			// Worked example: with ARFDie and ARFSDie both null and ARFPDie set, the third check
			// calls ARFPDie(BehaveResult.Success), then sets activeID to -1 and returns.
			case BT_BEHAVIOUR_LIBRARY.Die: 
				if (ARFDie != null) { ARFDie(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSDie != null) { ARFSDie(sender); activeID=-1; return; } 
				if (ARFPDie != null) { ARFPDie(BehaveResult.Success); activeID=-1; return; } 
				break;
			// Worked example: with ARFFollow, ARFSFollow and ARFPFollow all null, none of the
			// three ifs fires. The break then leads to agent.Reset(sender), followed by
			// activeID=-1.
			case BT_BEHAVIOUR_LIBRARY.Follow: 
				if (ARFFollow != null) { ARFFollow(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSFollow != null) { ARFSFollow(sender); activeID=-1; return; } 
				if (ARFPFollow != null) { ARFPFollow(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPunch2CoolDownOff: 
				if (ARFIsPunch2CoolDownOff != null) { ARFIsPunch2CoolDownOff(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsPunch2CoolDownOff != null) { ARFSIsPunch2CoolDownOff(sender); activeID=-1; return; } 
				if (ARFPIsPunch2CoolDownOff != null) { ARFPIsPunch2CoolDownOff(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsEnemyFacing: 
				if (ARFIsEnemyFacing != null) { ARFIsEnemyFacing(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsEnemyFacing != null) { ARFSIsEnemyFacing(sender); activeID=-1; return; } 
				if (ARFPIsEnemyFacing != null) { ARFPIsEnemyFacing(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.PrepareToCharge: 
				if (ARFPrepareToCharge != null) { ARFPrepareToCharge(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSPrepareToCharge != null) { ARFSPrepareToCharge(sender); activeID=-1; return; } 
				if (ARFPPrepareToCharge != null) { ARFPPrepareToCharge(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPreparedToCharge: 
				if (ARFIsPreparedToCharge != null) { ARFIsPreparedToCharge(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsPreparedToCharge != null) { ARFSIsPreparedToCharge(sender); activeID=-1; return; } 
				if (ARFPIsPreparedToCharge != null) { ARFPIsPreparedToCharge(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.AnyCollisionCargeStop: 
				if (ARFAnyCollisionCargeStop != null) { ARFAnyCollisionCargeStop(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSAnyCollisionCargeStop != null) { ARFSAnyCollisionCargeStop(sender); activeID=-1; return; } 
				if (ARFPAnyCollisionCargeStop != null) { ARFPAnyCollisionCargeStop(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.UsePunch2: 
				if (ARFUsePunch2 != null) { ARFUsePunch2(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSUsePunch2 != null) { ARFSUsePunch2(sender); activeID=-1; return; } 
				if (ARFPUsePunch2 != null) { ARFPUsePunch2(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.OnPunch: 
				if (ARFOnPunch != null) { ARFOnPunch(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSOnPunch != null) { ARFSOnPunch(sender); activeID=-1; return; } 
				if (ARFPOnPunch != null) { ARFPOnPunch(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPreparingToCharge: 
				if (ARFIsPreparingToCharge != null) { ARFIsPreparingToCharge(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsPreparingToCharge != null) { ARFSIsPreparingToCharge(sender); activeID=-1; return; } 
				if (ARFPIsPreparingToCharge != null) { ARFPIsPreparingToCharge(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsStuckOn: 
				if (ARFIsStuckOn != null) { ARFIsStuckOn(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsStuckOn != null) { ARFSIsStuckOn(sender); activeID=-1; return; } 
				if (ARFPIsStuckOn != null) { ARFPIsStuckOn(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsAterChargeStun: 
				if (ARFIsAterChargeStun != null) { ARFIsAterChargeStun(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsAterChargeStun != null) { ARFSIsAterChargeStun(sender); activeID=-1; return; } 
				if (ARFPIsAterChargeStun != null) { ARFPIsAterChargeStun(BehaveResult.Success); activeID=-1; return; } 
				break;
			// A matched case calls at most one delegate per ResetAgent call. The return after each
			// call keeps a later variant for the same action from also running.
			case BT_BEHAVIOUR_LIBRARY.IncrementStabed: 
				if (ARFIncrementStabed != null) { ARFIncrementStabed(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIncrementStabed != null) { ARFSIncrementStabed(sender); activeID=-1; return; } 
				if (ARFPIncrementStabed != null) { ARFPIncrementStabed(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.ClimbOff: 
				if (ARFClimbOff != null) { ARFClimbOff(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSClimbOff != null) { ARFSClimbOff(sender); activeID=-1; return; } 
				if (ARFPClimbOff != null) { ARFPClimbOff(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.Stabed3Times: 
				if (ARFStabed3Times != null) { ARFStabed3Times(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSStabed3Times != null) { ARFSStabed3Times(sender); activeID=-1; return; } 
				if (ARFPStabed3Times != null) { ARFPStabed3Times(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.FixedDirectionCharge: 
				if (ARFFixedDirectionCharge != null) { ARFFixedDirectionCharge(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSFixedDirectionCharge != null) { ARFSFixedDirectionCharge(sender); activeID=-1; return; } 
				if (ARFPFixedDirectionCharge != null) { ARFPFixedDirectionCharge(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInChargeRange: 
				if (ARFIsInChargeRange != null) { ARFIsInChargeRange(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsInChargeRange != null) { ARFSIsInChargeRange(sender); activeID=-1; return; } 
				if (ARFPIsInChargeRange != null) { ARFPIsInChargeRange(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsIn3StabStun: 
				if (ARFIsIn3StabStun != null) { ARFIsIn3StabStun(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsIn3StabStun != null) { ARFSIsIn3StabStun(sender); activeID=-1; return; } 
				if (ARFPIsIn3StabStun != null) { ARFPIsIn3StabStun(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsAgressive: 
				if (ARFIsAgressive != null) { ARFIsAgressive(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsAgressive != null) { ARFSIsAgressive(sender); activeID=-1; return; } 
				if (ARFPIsAgressive != null) { ARFPIsAgressive(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.True: 
				if (ARFTrue != null) { ARFTrue(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSTrue != null) { ARFSTrue(sender); activeID=-1; return; } 
				if (ARFPTrue != null) { ARFPTrue(BehaveResult.Success); activeID=-1; return; } 
				break;
			// Handled exactly like the other members. Its delegates are looked up by the same
			// three-name pattern, ARFNew_action, ARFSNew_action and ARFPNew_action.
			case BT_BEHAVIOUR_LIBRARY.New_action: 
				if (ARFNew_action != null) { ARFNew_action(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSNew_action != null) { ARFSNew_action(sender); activeID=-1; return; } 
				if (ARFPNew_action != null) { ARFPNew_action(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.TakeDamage: 
				if (ARFTakeDamage != null) { ARFTakeDamage(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSTakeDamage != null) { ARFSTakeDamage(sender); activeID=-1; return; } 
				if (ARFPTakeDamage != null) { ARFPTakeDamage(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInMeleeRange: 
				if (ARFIsInMeleeRange != null) { ARFIsInMeleeRange(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsInMeleeRange != null) { ARFSIsInMeleeRange(sender); activeID=-1; return; } 
				if (ARFPIsInMeleeRange != null) { ARFPIsInMeleeRange(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInChargeAttack: 
				if (ARFIsInChargeAttack != null) { ARFIsInChargeAttack(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsInChargeAttack != null) { ARFSIsInChargeAttack(sender); activeID=-1; return; } 
				if (ARFPIsInChargeAttack != null) { ARFPIsInChargeAttack(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.PrepareToPunch: 
				if (ARFPrepareToPunch != null) { ARFPrepareToPunch(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSPrepareToPunch != null) { ARFSPrepareToPunch(sender); activeID=-1; return; } 
				if (ARFPPrepareToPunch != null) { ARFPPrepareToPunch(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPreparedToPunch: 
				if (ARFIsPreparedToPunch != null) { ARFIsPreparedToPunch(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsPreparedToPunch != null) { ARFSIsPreparedToPunch(sender); activeID=-1; return; } 
				if (ARFPIsPreparedToPunch != null) { ARFPIsPreparedToPunch(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInPunch: 
				if (ARFIsInPunch != null) { ARFIsInPunch(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsInPunch != null) { ARFSIsInPunch(sender); activeID=-1; return; } 
				if (ARFPIsInPunch != null) { ARFPIsInPunch(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.ResetStabed: 
				if (ARFResetStabed != null) { ARFResetStabed(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSResetStabed != null) { ARFSResetStabed(sender); activeID=-1; return; } 
				if (ARFPResetStabed != null) { ARFPResetStabed(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInPunchRange: 
				if (ARFIsInPunchRange != null) { ARFIsInPunchRange(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSIsInPunchRange != null) { ARFSIsInPunchRange(sender); activeID=-1; return; } 
				if (ARFPIsInPunchRange != null) { ARFPIsInPunchRange(BehaveResult.Success); activeID=-1; return; } 
				break;
			case BT_BEHAVIOUR_LIBRARY.ThrowBack: 
				if (ARFThrowBack != null) { ARFThrowBack(sender, stringParameter, floatParameter, agent, data); activeID=-1; return; } 
				if (ARFSThrowBack != null) { ARFSThrowBack(sender); activeID=-1; return; } 
				if (ARFPThrowBack != null) { ARFPThrowBack(BehaveResult.Success); activeID=-1; return; } 
				// Last case. Unlike the switch in SetInitForward, this switch has no default, so
				// an unknown id produces no diagnostic and simply reaches the fallback.
				break;
		}
		// Runs only when no per-action delegate was called. The agent receives just sender, so
		// stringParameter, floatParameter and data are not passed on to it.
		agent.Reset(sender);
		// Puts activeID back to the same -1 the early returns set. Every path that does not throw
		// therefore ends with activeID at -1, whether a delegate or agent.Reset handled the reset.
		activeID=-1;
	}

	// InitForward
	public override void SetInitForward(int id, TickForward init)
	{
		// Uses the same unchecked cast as ResetAgent. An id with no case goes to the default
		// branch, which changes no field and only logs an error.
		switch((BT_BEHAVIOUR_LIBRARY)id)
		{
			// Each case changes only the two fields belonging to its own action. Registering for
			// one action never clears or replaces another action's forwards.
			case BT_BEHAVIOUR_LIBRARY.Idle: 
				// Plain assignment replaces whatever TickForward was stored before, so only the
				// latest registration per action is kept. Passing null clears the AIF field.
				AIFIdle = init;
				// A non-null init clears the AIFS field, so after a non-null registration at most
				// one of AIFIdle and AIFSIdle is set. A null init leaves AIFSIdle as it was, so
				// clearing AIFIdle does not clear an AIFSIdle assigned earlier.
				if (init != null) AIFSIdle = null;
				// Logged unconditionally, including when init is null. The message therefore reads
				// as a registration even when the call only cleared the field.
				Resources.Log("Debug: Registered init forward for action 'Idle'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPlayerDead: 
				AIFIsPlayerDead = init;
				if (init != null) AIFSIsPlayerDead = null;
				Resources.Log("Debug: Registered init forward for action 'IsPlayerDead'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.Reset: 
				AIFReset = init;
				if (init != null) AIFSReset = null;
				Resources.Log("Debug: Registered init forward for action 'Reset'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsAtGrabRange: 
				AIFIsAtGrabRange = init;
				if (init != null) AIFSIsAtGrabRange = null;
				Resources.Log("Debug: Registered init forward for action 'IsAtGrabRange'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsGrabed: 
				AIFIsGrabed = init;
				if (init != null) AIFSIsGrabed = null;
				Resources.Log("Debug: Registered init forward for action 'IsGrabed'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.ShakeOff: 
				AIFShakeOff = init;
				if (init != null) AIFSShakeOff = null;
				Resources.Log("Debug: Registered init forward for action 'ShakeOff'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsAtStabRange: 
				AIFIsAtStabRange = init;
				if (init != null) AIFSIsAtStabRange = null;
				Resources.Log("Debug: Registered init forward for action 'IsAtStabRange'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsStabed: 
				AIFIsStabed = init;
				if (init != null) AIFSIsStabed = null;
				Resources.Log("Debug: Registered init forward for action 'IsStabed'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.CanThrowOff: 
				AIFCanThrowOff = init;
				if (init != null) AIFSCanThrowOff = null;
				Resources.Log("Debug: Registered init forward for action 'CanThrowOff'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.Punch1: 
				AIFPunch1 = init;
				if (init != null) AIFSPunch1 = null;
				Resources.Log("Debug: Registered init forward for action 'Punch1'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsDead: 
				AIFIsDead = init;
				if (init != null) AIFSIsDead = null;
				Resources.Log("Debug: Registered init forward for action 'IsDead'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.Die: 
				AIFDie = init;
				if (init != null) AIFSDie = null;
				Resources.Log("Debug: Registered init forward for action 'Die'."); 
				break;
			// Worked example: SetInitForward(Follow, f) with a non-null f leaves AIFFollow=f and
			// AIFSFollow=null. A later SetInitForward(Follow, null) sets AIFFollow to null, and
			// AIFSFollow stays null from the first call.
			case BT_BEHAVIOUR_LIBRARY.Follow: 
				AIFFollow = init;
				if (init != null) AIFSFollow = null;
				Resources.Log("Debug: Registered init forward for action 'Follow'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPunch2CoolDownOff: 
				AIFIsPunch2CoolDownOff = init;
				if (init != null) AIFSIsPunch2CoolDownOff = null;
				Resources.Log("Debug: Registered init forward for action 'IsPunch2CoolDownOff'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsEnemyFacing: 
				AIFIsEnemyFacing = init;
				if (init != null) AIFSIsEnemyFacing = null;
				Resources.Log("Debug: Registered init forward for action 'IsEnemyFacing'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.PrepareToCharge: 
				AIFPrepareToCharge = init;
				if (init != null) AIFSPrepareToCharge = null;
				Resources.Log("Debug: Registered init forward for action 'PrepareToCharge'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPreparedToCharge: 
				AIFIsPreparedToCharge = init;
				if (init != null) AIFSIsPreparedToCharge = null;
				Resources.Log("Debug: Registered init forward for action 'IsPreparedToCharge'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.AnyCollisionCargeStop: 
				AIFAnyCollisionCargeStop = init;
				if (init != null) AIFSAnyCollisionCargeStop = null;
				Resources.Log("Debug: Registered init forward for action 'AnyCollisionCargeStop'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.UsePunch2: 
				AIFUsePunch2 = init;
				if (init != null) AIFSUsePunch2 = null;
				Resources.Log("Debug: Registered init forward for action 'UsePunch2'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.OnPunch: 
				AIFOnPunch = init;
				if (init != null) AIFSOnPunch = null;
				Resources.Log("Debug: Registered init forward for action 'OnPunch'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPreparingToCharge: 
				AIFIsPreparingToCharge = init;
				if (init != null) AIFSIsPreparingToCharge = null;
				Resources.Log("Debug: Registered init forward for action 'IsPreparingToCharge'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsStuckOn: 
				AIFIsStuckOn = init;
				if (init != null) AIFSIsStuckOn = null;
				Resources.Log("Debug: Registered init forward for action 'IsStuckOn'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsAterChargeStun: 
				AIFIsAterChargeStun = init;
				if (init != null) AIFSIsAterChargeStun = null;
				Resources.Log("Debug: Registered init forward for action 'IsAterChargeStun'."); 
				break;
			// Registering an init forward writes only AIF and AIFS fields and never touches
			// activeID or the ARF, ARFS and ARFP fields. It therefore has no effect on which
			// delegate ResetAgent chooses.
			case BT_BEHAVIOUR_LIBRARY.IncrementStabed: 
				AIFIncrementStabed = init;
				if (init != null) AIFSIncrementStabed = null;
				Resources.Log("Debug: Registered init forward for action 'IncrementStabed'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.ClimbOff: 
				AIFClimbOff = init;
				if (init != null) AIFSClimbOff = null;
				Resources.Log("Debug: Registered init forward for action 'ClimbOff'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.Stabed3Times: 
				AIFStabed3Times = init;
				if (init != null) AIFSStabed3Times = null;
				Resources.Log("Debug: Registered init forward for action 'Stabed3Times'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.FixedDirectionCharge: 
				AIFFixedDirectionCharge = init;
				if (init != null) AIFSFixedDirectionCharge = null;
				Resources.Log("Debug: Registered init forward for action 'FixedDirectionCharge'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInChargeRange: 
				AIFIsInChargeRange = init;
				if (init != null) AIFSIsInChargeRange = null;
				Resources.Log("Debug: Registered init forward for action 'IsInChargeRange'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsIn3StabStun: 
				AIFIsIn3StabStun = init;
				if (init != null) AIFSIsIn3StabStun = null;
				Resources.Log("Debug: Registered init forward for action 'IsIn3StabStun'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsAgressive: 
				AIFIsAgressive = init;
				if (init != null) AIFSIsAgressive = null;
				Resources.Log("Debug: Registered init forward for action 'IsAgressive'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.True: 
				AIFTrue = init;
				if (init != null) AIFSTrue = null;
				Resources.Log("Debug: Registered init forward for action 'True'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.New_action: 
				AIFNew_action = init;
				if (init != null) AIFSNew_action = null;
				Resources.Log("Debug: Registered init forward for action 'New_action'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.TakeDamage: 
				AIFTakeDamage = init;
				if (init != null) AIFSTakeDamage = null;
				Resources.Log("Debug: Registered init forward for action 'TakeDamage'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInMeleeRange: 
				AIFIsInMeleeRange = init;
				if (init != null) AIFSIsInMeleeRange = null;
				Resources.Log("Debug: Registered init forward for action 'IsInMeleeRange'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInChargeAttack: 
				AIFIsInChargeAttack = init;
				if (init != null) AIFSIsInChargeAttack = null;
				Resources.Log("Debug: Registered init forward for action 'IsInChargeAttack'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.PrepareToPunch: 
				AIFPrepareToPunch = init;
				if (init != null) AIFSPrepareToPunch = null;
				Resources.Log("Debug: Registered init forward for action 'PrepareToPunch'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsPreparedToPunch: 
				AIFIsPreparedToPunch = init;
				if (init != null) AIFSIsPreparedToPunch = null;
				Resources.Log("Debug: Registered init forward for action 'IsPreparedToPunch'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInPunch: 
				AIFIsInPunch = init;
				if (init != null) AIFSIsInPunch = null;
				Resources.Log("Debug: Registered init forward for action 'IsInPunch'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.ResetStabed: 
				AIFResetStabed = init;
				if (init != null) AIFSResetStabed = null;
				Resources.Log("Debug: Registered init forward for action 'ResetStabed'."); 
				break;
			case BT_BEHAVIOUR_LIBRARY.IsInPunchRange: 
				AIFIsInPunchRange = init;
				if (init != null) AIFSIsInPunchRange = null;
				Resources.Log("Debug: Registered init forward for action 'IsInPunchRange'."); 
				break;
			// Last named case. Every enum member that has a case here also has one in ResetAgent.
			case BT_BEHAVIOUR_LIBRARY.ThrowBack: 
				AIFThrowBack = init;
				if (init != null) AIFSThrowBack = null;
				Resources.Log("Debug: Registered init forward for action 'ThrowBack'."); 
				break;
			// Reached for any id that names none of the cases above, including negative values and
			// ids of other kinds. No AIF or AIFS field is changed on this path.
			default: 
				// The error text gives the raw id together with the results of
				// BLBehaviourLibrary.IsAction and IsDecorator for it. These show how the library
				// classifies an id that had no case here.
				Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBehaviourLibrary.IsAction(id)+", IsDecorator: "+BLBehaviourLibrary.IsDecorator(id)+".");
				break;
		}
	}
}
