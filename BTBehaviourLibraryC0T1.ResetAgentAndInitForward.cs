/*
 * Routes reset requests and init registrations for numbered actions to delegate fields of this
 * partial class. ResetAgent takes the first non-null of three reset handler forms for the id and
 * falls back to agent.Reset when the id is unlisted or none of the three is set. The three forms
 * are one taking sender, string, float, agent and data, one taking only the sender, and one taking
 * only a BehaveResult. The field activeID holds the requested id while the reset runs and is set
 * back to -1 on every return path. SetInitForward stores a TickForward in the matching init field
 * and, when that value is non-null, clears the sender-only init field for the same action. Both
 * switches list the same forty IDs, from 2 to 53 with gaps.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T1 : Tree { 
	/// <summary>
	/// Resets the action with the given id through at most one handler. Take id 5 with ARFStun null
	/// and both ARFSStun and ARFPStun set: ARFSStun(sender) runs, ARFPStun is skipped, activeID
	/// ends at -1 and agent.Reset is not called. Only the full-signature handler receives
	/// stringParameter, floatParameter, agent and data; the sender-only and result-only forms drop
	/// them.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) {
		// activeID is assigned before the switch, so any handler or agent.Reset call below runs
		// while activeID equals id. If a handler throws, the -1 assignment after it is skipped and
		// activeID keeps the id.
		activeID = id;
		// Only the IDs listed as cases have handlers here. Any other id, including negative values
		// and the gaps such as 1, 4 or 8 to 10, skips every case and goes straight to agent.Reset.
		switch (id) {
			case 2:
				// The order of the three checks is the priority. The five-argument handler beats
				// the sender-only one, which beats the result-only one, so no more than one of
				// them runs for a call.
				if (ARFIsStunned != null) {
					ARFIsStunned(sender, stringParameter, floatParameter, agent, data);
					// Resetting activeID and returning at once keeps the agent.Reset fallback
					// below from also running after a handler has taken the reset.
					activeID = -1;
					return;
				}
				else if (ARFSIsStunned != null) {
					// The sender-only form gets the Tree that requested the reset, not the agent.
					ARFSIsStunned(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsStunned != null) {
					// The result-only form is always handed BehaveResult.Success. No outcome of
					// the reset is computed in this method.
					ARFPIsStunned(BehaveResult.Success);
					activeID = -1;
					return;
				}
				// When all three handlers for the id are null, control breaks out of the switch
				// and reaches the agent.Reset fallback.
				break;
			case 3:
				if (ARFIdle != null) {
					ARFIdle(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIdle != null) {
					ARFSIdle(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIdle != null) {
					ARFPIdle(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 5:
				if (ARFStun != null) {
					ARFStun(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSStun != null) {
					ARFSStun(sender);
					activeID = -1;
					return;
				}
				else if (ARFPStun != null) {
					ARFPStun(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 6:
				if (ARFIsPlayerDead != null) {
					ARFIsPlayerDead(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsPlayerDead != null) {
					ARFSIsPlayerDead(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsPlayerDead != null) {
					ARFPIsPlayerDead(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			// A handler set for this id overrides agent.Reset in the same way as for every other
			// listed action. With all three handlers null it falls back to the agent like the
			// rest.
			case 7:
				if (ARFReset != null) {
					ARFReset(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSReset != null) {
					ARFSReset(sender);
					activeID = -1;
					return;
				}
				else if (ARFPReset != null) {
					ARFPReset(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 11:
				if (ARFShakeOff != null) {
					ARFShakeOff(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSShakeOff != null) {
					ARFSShakeOff(sender);
					activeID = -1;
					return;
				}
				else if (ARFPShakeOff != null) {
					ARFPShakeOff(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 12:
				if (ARFUnStun != null) {
					ARFUnStun(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSUnStun != null) {
					ARFSUnStun(sender);
					activeID = -1;
					return;
				}
				else if (ARFPUnStun != null) {
					ARFPUnStun(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 13:
				if (ARFIsAtStabRange != null) {
					ARFIsAtStabRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsAtStabRange != null) {
					ARFSIsAtStabRange(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsAtStabRange != null) {
					ARFPIsAtStabRange(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 14:
				if (ARFIsStabed != null) {
					ARFIsStabed(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsStabed != null) {
					ARFSIsStabed(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsStabed != null) {
					ARFPIsStabed(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 19:
				if (ARFLockPlayerControls != null) {
					ARFLockPlayerControls(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSLockPlayerControls != null) {
					ARFSLockPlayerControls(sender);
					activeID = -1;
					return;
				}
				else if (ARFPLockPlayerControls != null) {
					ARFPLockPlayerControls(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 21:
				if (ARFIsPlayerFacing != null) {
					ARFIsPlayerFacing(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsPlayerFacing != null) {
					ARFSIsPlayerFacing(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsPlayerFacing != null) {
					ARFPIsPlayerFacing(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 23:
				if (ARFRotatePlayer != null) {
					ARFRotatePlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSRotatePlayer != null) {
					ARFSRotatePlayer(sender);
					activeID = -1;
					return;
				}
				else if (ARFPRotatePlayer != null) {
					ARFPRotatePlayer(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 24:
				if (ARFUnlockPlayerControls != null) {
					ARFUnlockPlayerControls(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSUnlockPlayerControls != null) {
					ARFSUnlockPlayerControls(sender);
					activeID = -1;
					return;
				}
				else if (ARFPUnlockPlayerControls != null) {
					ARFPUnlockPlayerControls(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 27:
				if (ARFCanThrowOff != null) {
					ARFCanThrowOff(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSCanThrowOff != null) {
					ARFSCanThrowOff(sender);
					activeID = -1;
					return;
				}
				else if (ARFPCanThrowOff != null) {
					ARFPCanThrowOff(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			// Each case repeats the same pattern. A new action id needs a case here and one in
			// SetInitForward; otherwise its reset goes straight to agent.Reset and its init
			// registration logs an error.
			case 28:
				if (ARFPunch1 != null) {
					ARFPunch1(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSPunch1 != null) {
					ARFSPunch1(sender);
					activeID = -1;
					return;
				}
				else if (ARFPPunch1 != null) {
					ARFPPunch1(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 29:
				if (ARFSpawn != null) {
					ARFSpawn(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSSpawn != null) {
					ARFSSpawn(sender);
					activeID = -1;
					return;
				}
				else if (ARFPSpawn != null) {
					ARFPSpawn(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 30:
				if (ARFIsSpawnTriggerEntered != null) {
					ARFIsSpawnTriggerEntered(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsSpawnTriggerEntered != null) {
					ARFSIsSpawnTriggerEntered(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsSpawnTriggerEntered != null) {
					ARFPIsSpawnTriggerEntered(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 31:
				if (ARFIsDead != null) {
					ARFIsDead(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsDead != null) {
					ARFSIsDead(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsDead != null) {
					ARFPIsDead(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 32:
				if (ARFDie != null) {
					ARFDie(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSDie != null) {
					ARFSDie(sender);
					activeID = -1;
					return;
				}
				else if (ARFPDie != null) {
					ARFPDie(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 33:
				if (ARFFollow != null) {
					ARFFollow(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSFollow != null) {
					ARFSFollow(sender);
					activeID = -1;
					return;
				}
				else if (ARFPFollow != null) {
					ARFPFollow(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 34:
				if (ARFIsPunch2CoolDownOff != null) {
					ARFIsPunch2CoolDownOff(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsPunch2CoolDownOff != null) {
					ARFSIsPunch2CoolDownOff(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsPunch2CoolDownOff != null) {
					ARFPIsPunch2CoolDownOff(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 35:
				if (ARFHasBeenSeen != null) {
					ARFHasBeenSeen(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSHasBeenSeen != null) {
					ARFSHasBeenSeen(sender);
					activeID = -1;
					return;
				}
				else if (ARFPHasBeenSeen != null) {
					ARFPHasBeenSeen(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 36:
				if (ARFIsEnemyFacing != null) {
					ARFIsEnemyFacing(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsEnemyFacing != null) {
					ARFSIsEnemyFacing(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsEnemyFacing != null) {
					ARFPIsEnemyFacing(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 37:
				if (ARFPrepareToCharge != null) {
					ARFPrepareToCharge(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSPrepareToCharge != null) {
					ARFSPrepareToCharge(sender);
					activeID = -1;
					return;
				}
				else if (ARFPPrepareToCharge != null) {
					ARFPPrepareToCharge(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 38:
				if (ARFIsPreparedToCharge != null) {
					ARFIsPreparedToCharge(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsPreparedToCharge != null) {
					ARFSIsPreparedToCharge(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsPreparedToCharge != null) {
					ARFPIsPreparedToCharge(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 39:
				if (ARFAnyCollisionCargeStop != null) {
					ARFAnyCollisionCargeStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSAnyCollisionCargeStop != null) {
					ARFSAnyCollisionCargeStop(sender);
					activeID = -1;
					return;
				}
				else if (ARFPAnyCollisionCargeStop != null) {
					ARFPAnyCollisionCargeStop(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 40:
				if (ARFUsePunch2 != null) {
					ARFUsePunch2(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSUsePunch2 != null) {
					ARFSUsePunch2(sender);
					activeID = -1;
					return;
				}
				else if (ARFPUsePunch2 != null) {
					ARFPUsePunch2(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 41:
				if (ARFOnPunch != null) {
					ARFOnPunch(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSOnPunch != null) {
					ARFSOnPunch(sender);
					activeID = -1;
					return;
				}
				else if (ARFPOnPunch != null) {
					ARFPOnPunch(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 42:
				if (ARFIsPreparingToCharge != null) {
					ARFIsPreparingToCharge(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsPreparingToCharge != null) {
					ARFSIsPreparingToCharge(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsPreparingToCharge != null) {
					ARFPIsPreparingToCharge(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 43:
				if (ARFIsStuckOn != null) {
					ARFIsStuckOn(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsStuckOn != null) {
					ARFSIsStuckOn(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsStuckOn != null) {
					ARFPIsStuckOn(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 44:
				if (ARFIsAterChargeStun != null) {
					ARFIsAterChargeStun(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsAterChargeStun != null) {
					ARFSIsAterChargeStun(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsAterChargeStun != null) {
					ARFPIsAterChargeStun(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			// As in every case, the two shorter forms are reached only while every handler before
			// them in the chain is null. Setting the full-signature field for this id therefore
			// hides the other two, even if they stay assigned.
			case 45:
				if (ARFIncrementStabed != null) {
					ARFIncrementStabed(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIncrementStabed != null) {
					ARFSIncrementStabed(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIncrementStabed != null) {
					ARFPIncrementStabed(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 46:
				if (ARFClimbOff != null) {
					ARFClimbOff(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSClimbOff != null) {
					ARFSClimbOff(sender);
					activeID = -1;
					return;
				}
				else if (ARFPClimbOff != null) {
					ARFPClimbOff(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 47:
				if (ARFIsTurnTriggerEntered != null) {
					ARFIsTurnTriggerEntered(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsTurnTriggerEntered != null) {
					ARFSIsTurnTriggerEntered(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsTurnTriggerEntered != null) {
					ARFPIsTurnTriggerEntered(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 48:
				if (ARFDestroyTurnTrigger != null) {
					ARFDestroyTurnTrigger(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSDestroyTurnTrigger != null) {
					ARFSDestroyTurnTrigger(sender);
					activeID = -1;
					return;
				}
				else if (ARFPDestroyTurnTrigger != null) {
					ARFPDestroyTurnTrigger(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 49:
				if (ARFStabed3Times != null) {
					ARFStabed3Times(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSStabed3Times != null) {
					ARFSStabed3Times(sender);
					activeID = -1;
					return;
				}
				else if (ARFPStabed3Times != null) {
					ARFPStabed3Times(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 50:
				if (ARFDisableCharge != null) {
					ARFDisableCharge(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSDisableCharge != null) {
					ARFSDisableCharge(sender);
					activeID = -1;
					return;
				}
				else if (ARFPDisableCharge != null) {
					ARFPDisableCharge(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 51:
				if (ARFFixedDirectionCharge != null) {
					ARFFixedDirectionCharge(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSFixedDirectionCharge != null) {
					ARFSFixedDirectionCharge(sender);
					activeID = -1;
					return;
				}
				else if (ARFPFixedDirectionCharge != null) {
					ARFPFixedDirectionCharge(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 52:
				if (ARFIsInChargeRange != null) {
					ARFIsInChargeRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsInChargeRange != null) {
					ARFSIsInChargeRange(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsInChargeRange != null) {
					ARFPIsInChargeRange(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			// This is the highest id handled. Larger ids fall through to agent.Reset.
			case 53:
				if (ARFIsIn3StabStun != null) {
					ARFIsIn3StabStun(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSIsIn3StabStun != null) {
					ARFSIsIn3StabStun(sender);
					activeID = -1;
					return;
				}
				else if (ARFPIsIn3StabStun != null) {
					ARFPIsIn3StabStun(BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
		}
		// Reached for unlisted ids and for listed ids whose three handlers are all null. Only the
		// requesting tree is passed on; the string, float and data arguments are not forwarded to
		// the agent.
		agent.Reset(sender);
		// Cleared only after agent.Reset returns, so activeID still equals id while the agent
		// resets.
		activeID = -1;
	}

	/// <summary>
	/// Registers the init callback for one action id. Each call overwrites the earlier value of the
	/// full init field, and a non-null init also nulls the sender-only init field for that action.
	/// For example, SetInitForward(28, f) leaves AIFPunch1 = f and AIFSPunch1 = null. A later
	/// SetInitForward(28, null) then leaves both null, because the sender-only field was already
	/// cleared by the first call.
	/// </summary>
	public override void SetInitForward(int id, TickForward init) {
		// This switch never reads or writes activeID. An id outside the list is reported as an
		// error instead of falling back to anything.
		switch (id) {
			case 2:
				// Assigned before the null test, so a null init removes any full init callback
				// stored earlier for this action.
				AIFIsStunned = init;
				// The null test means a call with null init leaves any sender-only init value
				// stored for this action untouched.
				if (init != null) AIFSIsStunned = null;
				// The message is written even when init is null, so a "Registered" log line does
				// not prove that a callback is now stored.
				Resources.Log("Debug: Registered init forward for action 'IsStunned'.");
				break;
			case 3:
				AIFIdle = init;
				if (init != null) AIFSIdle = null;
				Resources.Log("Debug: Registered init forward for action 'Idle'.");
				break;
			case 5:
				AIFStun = init;
				if (init != null) AIFSStun = null;
				Resources.Log("Debug: Registered init forward for action 'Stun'.");
				break;
			case 6:
				AIFIsPlayerDead = init;
				if (init != null) AIFSIsPlayerDead = null;
				Resources.Log("Debug: Registered init forward for action 'IsPlayerDead'.");
				break;
			case 7:
				AIFReset = init;
				if (init != null) AIFSReset = null;
				Resources.Log("Debug: Registered init forward for action 'Reset'.");
				break;
			case 11:
				AIFShakeOff = init;
				if (init != null) AIFSShakeOff = null;
				Resources.Log("Debug: Registered init forward for action 'ShakeOff'.");
				break;
			case 12:
				AIFUnStun = init;
				if (init != null) AIFSUnStun = null;
				Resources.Log("Debug: Registered init forward for action 'UnStun'.");
				break;
			case 13:
				AIFIsAtStabRange = init;
				if (init != null) AIFSIsAtStabRange = null;
				Resources.Log("Debug: Registered init forward for action 'IsAtStabRange'.");
				break;
			case 14:
				AIFIsStabed = init;
				if (init != null) AIFSIsStabed = null;
				Resources.Log("Debug: Registered init forward for action 'IsStabed'.");
				break;
			case 19:
				AIFLockPlayerControls = init;
				if (init != null) AIFSLockPlayerControls = null;
				Resources.Log("Debug: Registered init forward for action 'LockPlayerControls'.");
				break;
			case 21:
				AIFIsPlayerFacing = init;
				if (init != null) AIFSIsPlayerFacing = null;
				Resources.Log("Debug: Registered init forward for action 'IsPlayerFacing'.");
				break;
			case 23:
				AIFRotatePlayer = init;
				if (init != null) AIFSRotatePlayer = null;
				Resources.Log("Debug: Registered init forward for action 'RotatePlayer'.");
				break;
			case 24:
				AIFUnlockPlayerControls = init;
				if (init != null) AIFSUnlockPlayerControls = null;
				Resources.Log("Debug: Registered init forward for action 'UnlockPlayerControls'.");
				break;
			case 27:
				AIFCanThrowOff = init;
				if (init != null) AIFSCanThrowOff = null;
				Resources.Log("Debug: Registered init forward for action 'CanThrowOff'.");
				break;
			case 28:
				AIFPunch1 = init;
				if (init != null) AIFSPunch1 = null;
				Resources.Log("Debug: Registered init forward for action 'Punch1'.");
				break;
			case 29:
				AIFSpawn = init;
				if (init != null) AIFSSpawn = null;
				Resources.Log("Debug: Registered init forward for action 'Spawn'.");
				break;
			case 30:
				AIFIsSpawnTriggerEntered = init;
				if (init != null) AIFSIsSpawnTriggerEntered = null;
				Resources.Log("Debug: Registered init forward for action 'IsSpawnTriggerEntered'.");
				break;
			case 31:
				AIFIsDead = init;
				if (init != null) AIFSIsDead = null;
				Resources.Log("Debug: Registered init forward for action 'IsDead'.");
				break;
			case 32:
				AIFDie = init;
				if (init != null) AIFSDie = null;
				Resources.Log("Debug: Registered init forward for action 'Die'.");
				break;
			case 33:
				AIFFollow = init;
				if (init != null) AIFSFollow = null;
				Resources.Log("Debug: Registered init forward for action 'Follow'.");
				break;
			case 34:
				AIFIsPunch2CoolDownOff = init;
				if (init != null) AIFSIsPunch2CoolDownOff = null;
				Resources.Log("Debug: Registered init forward for action 'IsPunch2CoolDownOff'.");
				break;
			case 35:
				AIFHasBeenSeen = init;
				if (init != null) AIFSHasBeenSeen = null;
				Resources.Log("Debug: Registered init forward for action 'HasBeenSeen'.");
				break;
			case 36:
				AIFIsEnemyFacing = init;
				if (init != null) AIFSIsEnemyFacing = null;
				Resources.Log("Debug: Registered init forward for action 'IsEnemyFacing'.");
				break;
			case 37:
				AIFPrepareToCharge = init;
				if (init != null) AIFSPrepareToCharge = null;
				Resources.Log("Debug: Registered init forward for action 'PrepareToCharge'.");
				break;
			case 38:
				AIFIsPreparedToCharge = init;
				if (init != null) AIFSIsPreparedToCharge = null;
				Resources.Log("Debug: Registered init forward for action 'IsPreparedToCharge'.");
				break;
			case 39:
				AIFAnyCollisionCargeStop = init;
				if (init != null) AIFSAnyCollisionCargeStop = null;
				Resources.Log("Debug: Registered init forward for action 'AnyCollisionCargeStop'.");
				break;
			case 40:
				AIFUsePunch2 = init;
				if (init != null) AIFSUsePunch2 = null;
				Resources.Log("Debug: Registered init forward for action 'UsePunch2'.");
				break;
			case 41:
				AIFOnPunch = init;
				if (init != null) AIFSOnPunch = null;
				Resources.Log("Debug: Registered init forward for action 'OnPunch'.");
				break;
			case 42:
				AIFIsPreparingToCharge = init;
				if (init != null) AIFSIsPreparingToCharge = null;
				Resources.Log("Debug: Registered init forward for action 'IsPreparingToCharge'.");
				break;
			case 43:
				AIFIsStuckOn = init;
				if (init != null) AIFSIsStuckOn = null;
				Resources.Log("Debug: Registered init forward for action 'IsStuckOn'.");
				break;
			case 44:
				AIFIsAterChargeStun = init;
				if (init != null) AIFSIsAterChargeStun = null;
				Resources.Log("Debug: Registered init forward for action 'IsAterChargeStun'.");
				break;
			case 45:
				AIFIncrementStabed = init;
				if (init != null) AIFSIncrementStabed = null;
				Resources.Log("Debug: Registered init forward for action 'IncrementStabed'.");
				break;
			case 46:
				AIFClimbOff = init;
				if (init != null) AIFSClimbOff = null;
				Resources.Log("Debug: Registered init forward for action 'ClimbOff'.");
				break;
			case 47:
				AIFIsTurnTriggerEntered = init;
				if (init != null) AIFSIsTurnTriggerEntered = null;
				Resources.Log("Debug: Registered init forward for action 'IsTurnTriggerEntered'.");
				break;
			case 48:
				// As in every case, only the full and sender-only init fields for the id are
				// written. No reset field is touched, so a ResetAgent call for this id behaves the
				// same before and after this registration.
				AIFDestroyTurnTrigger = init;
				if (init != null) AIFSDestroyTurnTrigger = null;
				Resources.Log("Debug: Registered init forward for action 'DestroyTurnTrigger'.");
				break;
			case 49:
				AIFStabed3Times = init;
				if (init != null) AIFSStabed3Times = null;
				Resources.Log("Debug: Registered init forward for action 'Stabed3Times'.");
				break;
			case 50:
				AIFDisableCharge = init;
				if (init != null) AIFSDisableCharge = null;
				Resources.Log("Debug: Registered init forward for action 'DisableCharge'.");
				break;
			case 51:
				AIFFixedDirectionCharge = init;
				if (init != null) AIFSFixedDirectionCharge = null;
				Resources.Log("Debug: Registered init forward for action 'FixedDirectionCharge'.");
				break;
			case 52:
				AIFIsInChargeRange = init;
				if (init != null) AIFSIsInChargeRange = null;
				Resources.Log("Debug: Registered init forward for action 'IsInChargeRange'.");
				break;
			case 53:
				AIFIsIn3StabStun = init;
				if (init != null) AIFSIsIn3StabStun = null;
				// Like the reset switch, this case list ends at 53.
				Resources.Log("Debug: Registered init forward for action 'IsIn3StabStun'.");
				break;
		// For an unlisted id nothing is stored. The error line reports what
		// BLBehaviourLibrary.IsAction and IsDecorator return for that id, beside the id itself.
		default:
			Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBehaviourLibrary.IsAction(id)+", IsDecorator: "+BLBehaviourLibrary.IsDecorator(id)+".");
			break;
		}
	}
}
