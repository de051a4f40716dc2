/*
 * Routes delegate registrations for the tree's actions into per-action fields, keyed by the
 * integer ID the tree uses for each action. SetResetForward stores a ResetForwardShort in the
 * matching ARFS field, and SetTickForward stores a TickForwardProperty in the matching ATFP field.
 * A non-null registration also clears the two sibling fields of the same kind (ARF and ARFP for
 * resets, ATF and ATFS for ticks), which leaves this variant as the only one of the three set for
 * that action. Both methods accept the same IDs and log each registration. An unlisted ID is
 * reported with Resources.LogError instead.
 */
using Behave.Runtime; 

public partial class BTBehaviourLibraryC0T1 : Behave.Runtime.Tree
{ 
	/// <summary>
	/// Sets reset forwards.
	/// </summary>
	/// <param name="id">ID to set.</param>
	/// <param name="reset">Reset method.</param>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset)
	{ 
		// Dispatches on the action ID. Each listed case writes exactly one ARFS field, so the ID
		// alone decides which action's reset delegate this call replaces. The IDs 0, 1, 4, 8 to
		// 10, 15 to 18, 20, 22, 25 and 26 have no case, and neither does any negative ID. They all
		// reach the default branch and change no field.
		switch (id) {
			// Trace for ID 2 with a non-null delegate r: ARFSIsStunned becomes r, ARFIsStunned and
			// ARFPIsStunned become null, and one debug line naming 'IsStunned' is logged. Every
			// other listed case runs the same three steps on its own action's fields.
			case 2: 
				// The assignment comes before the null checks and has no condition, so a null
				// argument also overwrites whatever ARFS delegate was stored for this action.
				ARFSIsStunned = reset;
				// The sibling fields are cleared only when the delegate is non-null. Passing null
				// therefore removes this variant alone and leaves ARFIsStunned and ARFPIsStunned
				// as they were.
				if (reset != null) {
					ARFIsStunned = null; 
				}
				// This tests the same unchanged argument as the check above, so the two checks
				// always agree: both siblings are cleared, or neither is.
				if (reset != null) {
					ARFPIsStunned = null; 
				}
				// This is logged on every path through a listed case, including a null argument.
				// The message alone does not show whether a delegate was set or removed.
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsStunned'."); 
				break; 
			case 3: 
				ARFSIdle = reset;
				if (reset != null) {
					ARFIdle = null; 
				}
				if (reset != null) {
					ARFPIdle = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Idle'."); 
				break; 
			// Trace for ID 5 with a null argument: ARFSStun becomes null, ARFStun and ARFPStun
			// keep their earlier values, and the 'Stun' debug line is still written.
			case 5: 
				ARFSStun = reset;
				if (reset != null) {
					ARFStun = null; 
				}
				if (reset != null) {
					ARFPStun = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Stun'."); 
				break; 
			case 6: 
				ARFSIsPlayerDead = reset;
				if (reset != null) {
					ARFIsPlayerDead = null; 
				}
				if (reset != null) {
					ARFPIsPlayerDead = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPlayerDead'."); 
				break; 
			case 7: 
				ARFSReset = reset;
				if (reset != null) {
					ARFReset = null; 
				}
				if (reset != null) {
					ARFPReset = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Reset'."); 
				break; 
			// The IDs jump from 7 to 11 here. An ID of 8, 9 or 10 has no case and ends in the
			// default branch with an error log.
			case 11: 
				ARFSShakeOff = reset;
				if (reset != null) {
					ARFShakeOff = null; 
				}
				if (reset != null) {
					ARFPShakeOff = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'ShakeOff'."); 
				break; 
			case 12: 
				ARFSUnStun = reset;
				if (reset != null) {
					ARFUnStun = null; 
				}
				if (reset != null) {
					ARFPUnStun = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'UnStun'."); 
				break; 
			case 13: 
				ARFSIsAtStabRange = reset;
				if (reset != null) {
					ARFIsAtStabRange = null; 
				}
				if (reset != null) {
					ARFPIsAtStabRange = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsAtStabRange'."); 
				break; 
			case 14: 
				ARFSIsStabed = reset;
				if (reset != null) {
					ARFIsStabed = null; 
				}
				if (reset != null) {
					ARFPIsStabed = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsStabed'."); 
				break; 
			// ID 19 follows 14 directly, so 15 to 18 fall to the default branch.
			case 19: 
				ARFSLockPlayerControls = reset;
				if (reset != null) {
					ARFLockPlayerControls = null; 
				}
				if (reset != null) {
					ARFPLockPlayerControls = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'LockPlayerControls'."); 
				break; 
			// ID 20 has no case, so a call with it only logs an error.
			case 21: 
				ARFSIsPlayerFacing = reset;
				if (reset != null) {
					ARFIsPlayerFacing = null; 
				}
				if (reset != null) {
					ARFPIsPlayerFacing = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPlayerFacing'."); 
				break; 
			// ID 22 has no case and goes to the default branch.
			case 23: 
				ARFSRotatePlayer = reset;
				if (reset != null) {
					ARFRotatePlayer = null; 
				}
				if (reset != null) {
					ARFPRotatePlayer = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'RotatePlayer'."); 
				break; 
			case 24: 
				ARFSUnlockPlayerControls = reset;
				if (reset != null) {
					ARFUnlockPlayerControls = null; 
				}
				if (reset != null) {
					ARFPUnlockPlayerControls = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'UnlockPlayerControls'."); 
				break; 
			// IDs 25 and 26 have no case. From here up to 53, every ID has one.
			case 27: 
				ARFSCanThrowOff = reset;
				if (reset != null) {
					ARFCanThrowOff = null; 
				}
				if (reset != null) {
					ARFPCanThrowOff = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'CanThrowOff'."); 
				break; 
			case 28: 
				// ARFSPunch1 is the ARFS field for Punch1. Below, ARFPunch1 is its ARF sibling and
				// ARFPPunch1 its ARFP sibling. The prefix ends where the action name begins.
				ARFSPunch1 = reset;
				if (reset != null) {
					ARFPunch1 = null; 
				}
				if (reset != null) {
					ARFPPunch1 = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Punch1'."); 
				break; 
			case 29: 
				ARFSSpawn = reset;
				if (reset != null) {
					ARFSpawn = null; 
				}
				if (reset != null) {
					ARFPSpawn = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Spawn'."); 
				break; 
			case 30: 
				ARFSIsSpawnTriggerEntered = reset;
				if (reset != null) {
					ARFIsSpawnTriggerEntered = null; 
				}
				if (reset != null) {
					ARFPIsSpawnTriggerEntered = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsSpawnTriggerEntered'."); 
				break; 
			case 31: 
				ARFSIsDead = reset;
				if (reset != null) {
					ARFIsDead = null; 
				}
				if (reset != null) {
					ARFPIsDead = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsDead'."); 
				break; 
			case 32: 
				ARFSDie = reset;
				if (reset != null) {
					ARFDie = null; 
				}
				if (reset != null) {
					ARFPDie = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Die'."); 
				break; 
			case 33: 
				ARFSFollow = reset;
				if (reset != null) {
					ARFFollow = null; 
				}
				if (reset != null) {
					ARFPFollow = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Follow'."); 
				break; 
			case 34: 
				ARFSIsPunch2CoolDownOff = reset;
				if (reset != null) {
					ARFIsPunch2CoolDownOff = null; 
				}
				if (reset != null) {
					ARFPIsPunch2CoolDownOff = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPunch2CoolDownOff'."); 
				break; 
			case 35: 
				ARFSHasBeenSeen = reset;
				if (reset != null) {
					ARFHasBeenSeen = null; 
				}
				if (reset != null) {
					ARFPHasBeenSeen = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'HasBeenSeen'."); 
				break; 
			case 36: 
				ARFSIsEnemyFacing = reset;
				if (reset != null) {
					ARFIsEnemyFacing = null; 
				}
				if (reset != null) {
					ARFPIsEnemyFacing = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsEnemyFacing'."); 
				break; 
			case 37: 
				// The prefix split applies here as well: ARFPrepareToCharge is the ARF sibling of
				// PrepareToCharge, while ARFPPrepareToCharge is the ARFP one.
				ARFSPrepareToCharge = reset;
				if (reset != null) {
					ARFPrepareToCharge = null; 
				}
				if (reset != null) {
					ARFPPrepareToCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'PrepareToCharge'."); 
				break; 
			case 38: 
				ARFSIsPreparedToCharge = reset;
				if (reset != null) {
					ARFIsPreparedToCharge = null; 
				}
				if (reset != null) {
					ARFPIsPreparedToCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPreparedToCharge'."); 
				break; 
			case 39: 
				ARFSAnyCollisionCargeStop = reset;
				if (reset != null) {
					ARFAnyCollisionCargeStop = null; 
				}
				if (reset != null) {
					ARFPAnyCollisionCargeStop = null; 
				}
				// The quoted name in each debug message is the same suffix as the three fields its
				// case writes, spelling included. A log line can therefore be matched to its
				// fields by text search.
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'AnyCollisionCargeStop'."); 
				break; 
			case 40: 
				ARFSUsePunch2 = reset;
				if (reset != null) {
					ARFUsePunch2 = null; 
				}
				if (reset != null) {
					ARFPUsePunch2 = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'UsePunch2'."); 
				break; 
			case 41: 
				ARFSOnPunch = reset;
				if (reset != null) {
					ARFOnPunch = null; 
				}
				if (reset != null) {
					ARFPOnPunch = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'OnPunch'."); 
				break; 
			case 42: 
				ARFSIsPreparingToCharge = reset;
				if (reset != null) {
					ARFIsPreparingToCharge = null; 
				}
				if (reset != null) {
					ARFPIsPreparingToCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPreparingToCharge'."); 
				break; 
			case 43: 
				ARFSIsStuckOn = reset;
				if (reset != null) {
					ARFIsStuckOn = null; 
				}
				if (reset != null) {
					ARFPIsStuckOn = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsStuckOn'."); 
				break; 
			case 44: 
				ARFSIsAterChargeStun = reset;
				if (reset != null) {
					ARFIsAterChargeStun = null; 
				}
				if (reset != null) {
					ARFPIsAterChargeStun = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsAterChargeStun'."); 
				break; 
			case 45: 
				ARFSIncrementStabed = reset;
				if (reset != null) {
					ARFIncrementStabed = null; 
				}
				if (reset != null) {
					ARFPIncrementStabed = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IncrementStabed'."); 
				break; 
			case 46: 
				ARFSClimbOff = reset;
				if (reset != null) {
					ARFClimbOff = null; 
				}
				if (reset != null) {
					ARFPClimbOff = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'ClimbOff'."); 
				break; 
			case 47: 
				ARFSIsTurnTriggerEntered = reset;
				if (reset != null) {
					ARFIsTurnTriggerEntered = null; 
				}
				if (reset != null) {
					ARFPIsTurnTriggerEntered = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsTurnTriggerEntered'."); 
				break; 
			case 48: 
				ARFSDestroyTurnTrigger = reset;
				if (reset != null) {
					ARFDestroyTurnTrigger = null; 
				}
				if (reset != null) {
					ARFPDestroyTurnTrigger = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'DestroyTurnTrigger'."); 
				break; 
			case 49: 
				ARFSStabed3Times = reset;
				if (reset != null) {
					ARFStabed3Times = null; 
				}
				if (reset != null) {
					ARFPStabed3Times = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Stabed3Times'."); 
				break; 
			case 50: 
				ARFSDisableCharge = reset;
				if (reset != null) {
					ARFDisableCharge = null; 
				}
				if (reset != null) {
					ARFPDisableCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'DisableCharge'."); 
				break; 
			case 51: 
				ARFSFixedDirectionCharge = reset;
				if (reset != null) {
					ARFFixedDirectionCharge = null; 
				}
				if (reset != null) {
					ARFPFixedDirectionCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'FixedDirectionCharge'."); 
				break; 
			case 52: 
				ARFSIsInChargeRange = reset;
				if (reset != null) {
					ARFIsInChargeRange = null; 
				}
				if (reset != null) {
					ARFPIsInChargeRange = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsInChargeRange'."); 
				break; 
			// ID 53 is the highest ID with a case. Any larger ID falls to the default branch.
			case 53: 
				ARFSIsIn3StabStun = reset;
				if (reset != null) {
					ARFIsIn3StabStun = null; 
				}
				if (reset != null) {
					ARFPIsIn3StabStun = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsIn3StabStun'."); 
				break; 
			// This branch is reached by every ID without a case, negatives included. It writes no
			// field, so the call only reports the ID and returns.
			default: 
				// Example: ID 4 logs 'Unable to register reset forward for ID 4 - IsAction: '
				// followed by the results of BLBehaviourLibrary.IsAction and IsDecorator for 4.
				// String concatenation turns each value into text.
				Behave.Runtime.Resources.LogError ("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction (id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator (id) + "."); 
				break; 
		}
	} 
	 
	/// <summary>
	/// Sets tick forwards.
	/// </summary>
	/// <param name="id">ID to set.</param>
	/// <param name="tick">Tick method.</param>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick)
	{ 
		// This mirrors SetResetForward with the same ID list but writes the tick fields: the
		// argument goes to the ATFP field, and a non-null argument clears the ATF and ATFS fields.
		// No reset field is touched, so an action can hold an ARFS reset delegate alongside an
		// ATFP tick delegate.
		switch (id) {
			// Trace for ID 2 with a non-null delegate t: ATFPIsStunned becomes t, ATFIsStunned and
			// ATFSIsStunned become null, and the 'IsStunned' tick debug line is logged.
			case 2: 
				// This assignment has no condition, so SetTickForward(id, null) removes this
				// action's ATFP delegate.
				ATFPIsStunned = tick;
				// With a null tick, the ATF and ATFS fields keep their values, so removing this
				// variant does not erase either of the other two.
				if (tick != null) {
					ATFIsStunned = null; 
				}
				// This repeats the condition above on the same argument, so both siblings are
				// cleared together or neither is.
				if (tick != null) {
					ATFSIsStunned = null; 
				}
				// This line is written whether the argument was null or not.
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsStunned'."); 
				break; 
			case 3: 
				ATFPIdle = tick;
				if (tick != null) {
					ATFIdle = null; 
				}
				if (tick != null) {
					ATFSIdle = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Idle'."); 
				break; 
			// Trace for ID 5 with a null tick: ATFPStun becomes null, ATFStun and ATFSStun stay as
			// they were, and the 'Stun' line is still logged.
			case 5: 
				ATFPStun = tick;
				if (tick != null) {
					ATFStun = null; 
				}
				if (tick != null) {
					ATFSStun = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Stun'."); 
				break; 
			case 6: 
				ATFPIsPlayerDead = tick;
				if (tick != null) {
					ATFIsPlayerDead = null; 
				}
				if (tick != null) {
					ATFSIsPlayerDead = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPlayerDead'."); 
				break; 
			case 7: 
				ATFPReset = tick;
				if (tick != null) {
					ATFReset = null; 
				}
				if (tick != null) {
					ATFSReset = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Reset'."); 
				break; 
			// As in the reset switch, IDs 8 to 10 have no case and reach the default branch.
			case 11: 
				ATFPShakeOff = tick;
				if (tick != null) {
					ATFShakeOff = null; 
				}
				if (tick != null) {
					ATFSShakeOff = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'ShakeOff'."); 
				break; 
			case 12: 
				ATFPUnStun = tick;
				if (tick != null) {
					ATFUnStun = null; 
				}
				if (tick != null) {
					ATFSUnStun = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'UnStun'."); 
				break; 
			case 13: 
				ATFPIsAtStabRange = tick;
				if (tick != null) {
					ATFIsAtStabRange = null; 
				}
				if (tick != null) {
					ATFSIsAtStabRange = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsAtStabRange'."); 
				break; 
			case 14: 
				ATFPIsStabed = tick;
				if (tick != null) {
					ATFIsStabed = null; 
				}
				if (tick != null) {
					ATFSIsStabed = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsStabed'."); 
				break; 
			// ID 19 follows 14, so 15 to 18 are reported as errors.
			case 19: 
				ATFPLockPlayerControls = tick;
				if (tick != null) {
					ATFLockPlayerControls = null; 
				}
				if (tick != null) {
					ATFSLockPlayerControls = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'LockPlayerControls'."); 
				break; 
			// ID 20 is not listed between 19 and 21.
			case 21: 
				ATFPIsPlayerFacing = tick;
				if (tick != null) {
					ATFIsPlayerFacing = null; 
				}
				if (tick != null) {
					ATFSIsPlayerFacing = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPlayerFacing'."); 
				break; 
			// ID 22 is not listed between 21 and 23.
			case 23: 
				ATFPRotatePlayer = tick;
				if (tick != null) {
					ATFRotatePlayer = null; 
				}
				if (tick != null) {
					ATFSRotatePlayer = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'RotatePlayer'."); 
				break; 
			case 24: 
				ATFPUnlockPlayerControls = tick;
				if (tick != null) {
					ATFUnlockPlayerControls = null; 
				}
				if (tick != null) {
					ATFSUnlockPlayerControls = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'UnlockPlayerControls'."); 
				break; 
			// IDs 25 and 26 are skipped. Every ID from 27 through 53 has a case.
			case 27: 
				ATFPCanThrowOff = tick;
				if (tick != null) {
					ATFCanThrowOff = null; 
				}
				if (tick != null) {
					ATFSCanThrowOff = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'CanThrowOff'."); 
				break; 
			case 28: 
				// ATFPPunch1 is the ATFP field for Punch1. ATFPunch1 below is its ATF sibling, and
				// ATFSPunch1 its ATFS sibling.
				ATFPPunch1 = tick;
				if (tick != null) {
					ATFPunch1 = null; 
				}
				if (tick != null) {
					ATFSPunch1 = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Punch1'."); 
				break; 
			case 29: 
				ATFPSpawn = tick;
				if (tick != null) {
					ATFSpawn = null; 
				}
				if (tick != null) {
					ATFSSpawn = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Spawn'."); 
				break; 
			case 30: 
				ATFPIsSpawnTriggerEntered = tick;
				if (tick != null) {
					ATFIsSpawnTriggerEntered = null; 
				}
				if (tick != null) {
					ATFSIsSpawnTriggerEntered = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsSpawnTriggerEntered'."); 
				break; 
			case 31: 
				ATFPIsDead = tick;
				if (tick != null) {
					ATFIsDead = null; 
				}
				if (tick != null) {
					ATFSIsDead = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsDead'."); 
				break; 
			case 32: 
				ATFPDie = tick;
				if (tick != null) {
					ATFDie = null; 
				}
				if (tick != null) {
					ATFSDie = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Die'."); 
				break; 
			case 33: 
				ATFPFollow = tick;
				if (tick != null) {
					ATFFollow = null; 
				}
				if (tick != null) {
					ATFSFollow = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Follow'."); 
				break; 
			case 34: 
				ATFPIsPunch2CoolDownOff = tick;
				if (tick != null) {
					ATFIsPunch2CoolDownOff = null; 
				}
				if (tick != null) {
					ATFSIsPunch2CoolDownOff = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPunch2CoolDownOff'."); 
				break; 
			case 35: 
				ATFPHasBeenSeen = tick;
				if (tick != null) {
					ATFHasBeenSeen = null; 
				}
				if (tick != null) {
					ATFSHasBeenSeen = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'HasBeenSeen'."); 
				break; 
			case 36: 
				ATFPIsEnemyFacing = tick;
				if (tick != null) {
					ATFIsEnemyFacing = null; 
				}
				if (tick != null) {
					ATFSIsEnemyFacing = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsEnemyFacing'."); 
				break; 
			case 37: 
				// ATFPPrepareToCharge receives the delegate, while ATFPrepareToCharge is the ATF
				// sibling cleared below.
				ATFPPrepareToCharge = tick;
				if (tick != null) {
					ATFPrepareToCharge = null; 
				}
				if (tick != null) {
					ATFSPrepareToCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'PrepareToCharge'."); 
				break; 
			case 38: 
				ATFPIsPreparedToCharge = tick;
				if (tick != null) {
					ATFIsPreparedToCharge = null; 
				}
				if (tick != null) {
					ATFSIsPreparedToCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPreparedToCharge'."); 
				break; 
			case 39: 
				ATFPAnyCollisionCargeStop = tick;
				if (tick != null) {
					ATFAnyCollisionCargeStop = null; 
				}
				if (tick != null) {
					ATFSAnyCollisionCargeStop = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'AnyCollisionCargeStop'."); 
				break; 
			case 40: 
				ATFPUsePunch2 = tick;
				if (tick != null) {
					ATFUsePunch2 = null; 
				}
				if (tick != null) {
					ATFSUsePunch2 = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'UsePunch2'."); 
				break; 
			case 41: 
				ATFPOnPunch = tick;
				if (tick != null) {
					ATFOnPunch = null; 
				}
				if (tick != null) {
					ATFSOnPunch = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'OnPunch'."); 
				break; 
			case 42: 
				ATFPIsPreparingToCharge = tick;
				if (tick != null) {
					ATFIsPreparingToCharge = null; 
				}
				if (tick != null) {
					ATFSIsPreparingToCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPreparingToCharge'."); 
				break; 
			case 43: 
				ATFPIsStuckOn = tick;
				if (tick != null) {
					ATFIsStuckOn = null; 
				}
				if (tick != null) {
					ATFSIsStuckOn = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsStuckOn'."); 
				break; 
			case 44: 
				ATFPIsAterChargeStun = tick;
				if (tick != null) {
					ATFIsAterChargeStun = null; 
				}
				if (tick != null) {
					ATFSIsAterChargeStun = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsAterChargeStun'."); 
				break; 
			case 45: 
				ATFPIncrementStabed = tick;
				if (tick != null) {
					ATFIncrementStabed = null; 
				}
				if (tick != null) {
					ATFSIncrementStabed = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IncrementStabed'."); 
				break; 
			case 46: 
				ATFPClimbOff = tick;
				if (tick != null) {
					ATFClimbOff = null; 
				}
				if (tick != null) {
					ATFSClimbOff = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'ClimbOff'."); 
				break; 
			case 47: 
				ATFPIsTurnTriggerEntered = tick;
				if (tick != null) {
					ATFIsTurnTriggerEntered = null; 
				}
				if (tick != null) {
					ATFSIsTurnTriggerEntered = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsTurnTriggerEntered'."); 
				break; 
			case 48: 
				ATFPDestroyTurnTrigger = tick;
				if (tick != null) {
					ATFDestroyTurnTrigger = null; 
				}
				if (tick != null) {
					ATFSDestroyTurnTrigger = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'DestroyTurnTrigger'."); 
				break; 
			case 49: 
				ATFPStabed3Times = tick;
				if (tick != null) {
					ATFStabed3Times = null; 
				}
				if (tick != null) {
					ATFSStabed3Times = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Stabed3Times'."); 
				break; 
			case 50: 
				ATFPDisableCharge = tick;
				if (tick != null) {
					ATFDisableCharge = null; 
				}
				if (tick != null) {
					ATFSDisableCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'DisableCharge'."); 
				break; 
			case 51: 
				ATFPFixedDirectionCharge = tick;
				if (tick != null) {
					ATFFixedDirectionCharge = null; 
				}
				if (tick != null) {
					ATFSFixedDirectionCharge = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'FixedDirectionCharge'."); 
				break; 
			case 52: 
				ATFPIsInChargeRange = tick;
				if (tick != null) {
					ATFIsInChargeRange = null; 
				}
				if (tick != null) {
					ATFSIsInChargeRange = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsInChargeRange'."); 
				break; 
			// ID 53 is the last listed ID, matching the reset switch. Larger values fall to the
			// default branch.
			case 53: 
				ATFPIsIn3StabStun = tick;
				if (tick != null) {
					ATFIsIn3StabStun = null; 
				}
				if (tick != null) {
					ATFSIsIn3StabStun = null; 
				}
				Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsIn3StabStun'."); 
				break; 
			// This is reached by any ID without a case. No tick field changes, and only an error
			// is logged.
			default: 
				// The message differs from the reset one only in the word 'tick', so the two
				// failures can be told apart in the log.
				Behave.Runtime.Resources.LogError ("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction (id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator (id) + "."); 
				break; 
		}
	} 
	 
} 
