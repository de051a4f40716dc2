/*
 * Routes a delegate, keyed by an integer node id, into one of many per-action fields of this
 * partial behaviour tree class. SetTickForward fills the ATF-prefixed field for that id and
 * SetResetForward fills the ARF-prefixed one, and both map the same set of ids to the same action
 * names. When the incoming delegate is not null, the two companion fields that carry an extra S or
 * P for that action are set to null in the same call. Right after such a call, only the main field
 * of the three holds a value. Ids without a case only produce an error log, and every handled id
 * produces a debug log.
 */
using Behave.Runtime;
public partial class BTBehaviourLibraryC0T1 : Tree
{
	/// <summary>
	/// Overrides the Tree hook and returns nothing, so the log lines are the only outward sign of
	/// success or failure. Calling it again with the same id overwrites the earlier delegate, so
	/// the last registration wins.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		// Handled ids are 2, 3, 5, 6, 7, 11 to 14, 19, 21, 23, 24 and 27 to 53. Every other value,
		// including negatives and anything above 53, goes to the default branch.
		switch (id)
		{
			// Trace for id 2 with a non-null delegate: ATFIsStunned holds it, ATFSIsStunned and
			// ATFPIsStunned become null, and then the debug line is written.
			case 2:
				ATFIsStunned = tick;
				// The clearing is guarded by the null check. Passing null empties only
				// ATFIsStunned and leaves whatever the two companion fields held in place.
				if (tick != null)
				{
					ATFSIsStunned = null;
				}
				// Each companion field has its own check on the same argument, so within one call
				// both are cleared or both are left as they were.
				if (tick != null)
				{
					ATFPIsStunned = null;
				}
				// The message is written whether the delegate was null or not, so a 'Registered'
				// line for this action does not show that a callable delegate is now stored.
				Resources.Log("Debug: Registered tick forward for action 'IsStunned'.");
				break;
			// Id 3 maps to 'Idle'. The name in the log literal is the only place this id-to-action
			// pairing shows at run time, so it has to stay in step with the field being assigned
			// whenever the case is edited.
			case 3:
				ATFIdle = tick;
				if (tick != null)
				{
					ATFSIdle = null;
				}
				if (tick != null)
				{
					ATFPIdle = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'Idle'.");
				break;
			// Id 4 has no case, so a call with 4 reaches the default branch, stores nothing and
			// logs an error instead.
			case 5:
				ATFStun = tick;
				if (tick != null)
				{
					ATFSStun = null;
				}
				if (tick != null)
				{
					ATFPStun = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'Stun'.");
				break;
			case 6:
				ATFIsPlayerDead = tick;
				if (tick != null)
				{
					ATFSIsPlayerDead = null;
				}
				if (tick != null)
				{
					ATFPIsPlayerDead = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsPlayerDead'.");
				break;
			// After id 7 the numbering skips 8, 9 and 10. Those ids, like 4, are reported as
			// errors rather than registered.
			case 7:
				ATFReset = tick;
				if (tick != null)
{
					ATFSReset = null;
				}
				if (tick != null)
{
					ATFPReset = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'Reset'.");
				break;
			// Ids 11 through 14 are handled one after another. Ids 15 through 18 are not, and the
			// next case is 19.
			case 11:
				ATFShakeOff = tick;
				if (tick != null)
{
					ATFSShakeOff = null;
				}
				if (tick != null)
{
					ATFPShakeOff = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'ShakeOff'.");
				break;
			case 12:
				ATFUnStun = tick;
				if (tick != null)
{
					ATFSUnStun = null;
				}
				if (tick != null)
{
					ATFPUnStun = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'UnStun'.");
				break;
			case 13:
				ATFIsAtStabRange = tick;
				if (tick != null)
{
					ATFSIsAtStabRange = null;
				}
				if (tick != null)
{
					ATFPIsAtStabRange = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsAtStabRange'.");
				break;
			case 14:
				ATFIsStabed = tick;
				if (tick != null)
{
					ATFSIsStabed = null;
				}
				if (tick != null)
{
					ATFPIsStabed = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsStabed'.");
				break;
			// Id 20 has no case between 19 and 21, and id 22 has none between 21 and 23, so both
			// reach the default branch.
			case 19:
				ATFLockPlayerControls = tick;
				if (tick != null)
{
					ATFSLockPlayerControls = null;
				}
				if (tick != null)
{
					ATFPLockPlayerControls = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'LockPlayerControls'.");
				break;
			case 21:
				ATFIsPlayerFacing = tick;
				if (tick != null)
{
					ATFSIsPlayerFacing = null;
				}
				if (tick != null)
{
					ATFPIsPlayerFacing = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsPlayerFacing'.");
				break;
			case 23:
				ATFRotatePlayer = tick;
				if (tick != null)
{
					ATFSRotatePlayer = null;
				}
				if (tick != null)
{
					ATFPRotatePlayer = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'RotatePlayer'.");
				break;
			case 24:
				ATFUnlockPlayerControls = tick;
				if (tick != null)
{
					ATFSUnlockPlayerControls = null;
				}
				if (tick != null)
{
					ATFPUnlockPlayerControls = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'UnlockPlayerControls'.");
				break;
			// Ids 25 and 26 are absent. From here the cases run without gaps up to 53, the highest
			// id handled.
			case 27:
				ATFCanThrowOff = tick;
				if (tick != null)
{
					ATFSCanThrowOff = null;
				}
				if (tick != null)
{
					ATFPCanThrowOff = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'CanThrowOff'.");
				break;
			case 28:
				ATFPunch1 = tick;
				if (tick != null)
{
					ATFSPunch1 = null;
				}
				if (tick != null)
{
					ATFPPunch1 = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'Punch1'.");
				break;
			case 29:
				ATFSpawn = tick;
				if (tick != null)
{
					ATFSSpawn = null;
				}
				if (tick != null)
{
					ATFPSpawn = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'Spawn'.");
				break;
			case 30:
				ATFIsSpawnTriggerEntered = tick;
				if (tick != null)
{
					ATFSIsSpawnTriggerEntered = null;
				}
				if (tick != null)
{
					ATFPIsSpawnTriggerEntered = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsSpawnTriggerEntered'.");
				break;
			// Trace for id 31 with a null delegate: ATFIsDead becomes null, ATFSIsDead and
			// ATFPIsDead keep their earlier values, and the debug line is still written.
			case 31:
				ATFIsDead = tick;
				if (tick != null)
{
					ATFSIsDead = null;
				}
				if (tick != null)
{
					ATFPIsDead = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsDead'.");
				break;
			case 32:
				ATFDie = tick;
				if (tick != null)
{
					ATFSDie = null;
				}
				if (tick != null)
{
					ATFPDie = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'Die'.");
				break;
			case 33:
				ATFFollow = tick;
				if (tick != null)
{
					ATFSFollow = null;
				}
				if (tick != null)
{
					ATFPFollow = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'Follow'.");
				break;
			case 34:
				ATFIsPunch2CoolDownOff = tick;
				if (tick != null)
{
					ATFSIsPunch2CoolDownOff = null;
				}
				if (tick != null)
{
					ATFPIsPunch2CoolDownOff = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsPunch2CoolDownOff'.");
				break;
			case 35:
				ATFHasBeenSeen = tick;
				if (tick != null)
{
					ATFSHasBeenSeen = null;
				}
				if (tick != null)
{
					ATFPHasBeenSeen = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'HasBeenSeen'.");
				break;
			case 36:
				ATFIsEnemyFacing = tick;
				if (tick != null)
{
					ATFSIsEnemyFacing = null;
				}
				if (tick != null)
{
					ATFPIsEnemyFacing = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsEnemyFacing'.");
				break;
			case 37:
				ATFPrepareToCharge = tick;
				if (tick != null)
{
					ATFSPrepareToCharge = null;
				}
				if (tick != null)
{
					ATFPPrepareToCharge = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'PrepareToCharge'.");
				break;
			case 38:
				ATFIsPreparedToCharge = tick;
				if (tick != null)
{
					ATFSIsPreparedToCharge = null;
				}
				if (tick != null)
{
					ATFPIsPreparedToCharge = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsPreparedToCharge'.");
				break;
			// 'AnyCollisionCargeStop' is spelled the same way in the field suffix and in the log
			// text. Renaming one without the other would make log lines disagree with the slot
			// actually written.
			case 39:
				ATFAnyCollisionCargeStop = tick;
				if (tick != null)
{
					ATFSAnyCollisionCargeStop = null;
				}
				if (tick != null)
{
					ATFPAnyCollisionCargeStop = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'AnyCollisionCargeStop'.");
				break;
			case 40:
				ATFUsePunch2 = tick;
				if (tick != null)
{
					ATFSUsePunch2 = null;
				}
				if (tick != null)
{
					ATFPUsePunch2 = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'UsePunch2'.");
				break;
			case 41:
				ATFOnPunch = tick;
				if (tick != null)
{
					ATFSOnPunch = null;
				}
				if (tick != null)
{
					ATFPOnPunch = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'OnPunch'.");
				break;
			case 42:
				ATFIsPreparingToCharge = tick;
				if (tick != null)
{
					ATFSIsPreparingToCharge = null;
				}
				if (tick != null)
{
					ATFPIsPreparingToCharge = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsPreparingToCharge'.");
				break;
			case 43:
				ATFIsStuckOn = tick;
				if (tick != null)
{
					ATFSIsStuckOn = null;
				}
				if (tick != null)
{
					ATFPIsStuckOn = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsStuckOn'.");
				break;
			// 'IsAterChargeStun' likewise matches character for character between field and log
			// text, which lets a log line be traced back to the field it reports.
			case 44:
				ATFIsAterChargeStun = tick;
				if (tick != null)
{
					ATFSIsAterChargeStun = null;
				}
				if (tick != null)
{
					ATFPIsAterChargeStun = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsAterChargeStun'.");
				break;
			case 45:
				ATFIncrementStabed = tick;
				if (tick != null)
{
					ATFSIncrementStabed = null;
				}
				if (tick != null)
{
					ATFPIncrementStabed = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IncrementStabed'.");
				break;
			case 46:
				ATFClimbOff = tick;
				if (tick != null)
{
					ATFSClimbOff = null;
				}
				if (tick != null)
{
					ATFPClimbOff = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'ClimbOff'.");
				break;
			case 47:
				ATFIsTurnTriggerEntered = tick;
				if (tick != null)
{
					ATFSIsTurnTriggerEntered = null;
				}
				if (tick != null)
{
					ATFPIsTurnTriggerEntered = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsTurnTriggerEntered'.");
				break;
			case 48:
				ATFDestroyTurnTrigger = tick;
				if (tick != null)
{
					ATFSDestroyTurnTrigger = null;
				}
				if (tick != null)
{
					ATFPDestroyTurnTrigger = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'DestroyTurnTrigger'.");
				break;
			// Trace for id 49 with a non-null delegate: ATFStabed3Times takes it, ATFSStabed3Times
			// and ATFPStabed3Times are cleared, and the log names 'Stabed3Times'.
			case 49:
				ATFStabed3Times = tick;
				if (tick != null)
{
					ATFSStabed3Times = null;
				}
				if (tick != null)
{
					ATFPStabed3Times = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'Stabed3Times'.");
				break;
			case 50:
				ATFDisableCharge = tick;
				if (tick != null)
{
					ATFSDisableCharge = null;
				}
				if (tick != null)
{
					ATFPDisableCharge = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'DisableCharge'.");
				break;
			case 51:
				ATFFixedDirectionCharge = tick;
				if (tick != null)
{
					ATFSFixedDirectionCharge = null;
				}
				if (tick != null)
{
					ATFPFixedDirectionCharge = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'FixedDirectionCharge'.");
				break;
			case 52:
				ATFIsInChargeRange = tick;
				if (tick != null)
{
					ATFSIsInChargeRange = null;
				}
				if (tick != null)
{
					ATFPIsInChargeRange = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsInChargeRange'.");
				break;
			// Id 53 is the largest handled value, so SetTickForward(54, t) lands in the default
			// branch.
			case 53:
				ATFIsIn3StabStun = tick;
				if (tick != null)
{
					ATFSIsIn3StabStun = null;
				}
				if (tick != null)
{
					ATFPIsIn3StabStun = null;
				}
				Resources.Log("Debug: Registered tick forward for action 'IsIn3StabStun'.");
				break;
			// Reached for every unlisted id. No field is touched, so delegates already registered
			// for other ids stay as they were.
			default:
				// The message is built by string concatenation, so the id prints as its decimal
				// value, followed by whatever IsAction and IsDecorator return for it. For example,
				// id 4 yields text beginning "Unable to register tick forward for ID 4 - IsAction:
				// ". The two queries only add context to the log and do not change what the method
				// does.
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}

	/// <summary>
	/// Mirrors SetTickForward for reset delegates: the same ids map to the same actions, but
	/// ARF-prefixed fields and their S and P companions are written instead. Tick and reset
	/// registrations for one action are therefore independent, and either may be made without the
	/// other.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		// Every id with a case here also has one in SetTickForward, and the reverse holds too. A
		// new action needs a matching case in both switches so that both of its delegates can be
		// registered.
		switch (id)
		{
			// Trace for id 2 with a non-null reset: ARFIsStunned stores it, and ARFSIsStunned and
			// ARFPIsStunned are nulled. A null reset only clears ARFIsStunned.
			case 2:
				ARFIsStunned = reset;
				if (reset != null)
				{
					ARFSIsStunned = null;
				}
				// Both guards read the same argument, so the two companion fields are cleared
				// together or left together.
				if (reset != null)
				{
					ARFPIsStunned = null;
				}
				// As in the tick method, this line also runs for a null reset, so the log alone
				// cannot confirm that a delegate is present.
				Resources.Log("Debug: Registered reset forward for action 'IsStunned'.");
				break;
			case 3:
				ARFIdle = reset;
				if (reset != null)
				{
					ARFSIdle = null;
				}
				if (reset != null)
				{
					ARFPIdle = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'Idle'.");
				break;
			case 5:
				ARFStun = reset;
				if (reset != null)
				{
					ARFSStun = null;
				}
				if (reset != null)
				{
					ARFPStun = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'Stun'.");
				break;
			case 6:
				ARFIsPlayerDead = reset;
				if (reset != null)
				{
					ARFSIsPlayerDead = null;
				}
				if (reset != null)
				{
					ARFPIsPlayerDead = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsPlayerDead'.");
				break;
			// Ids 8 to 10 are absent here as well, giving the same default-branch error path as
			// for tick registration.
			case 7:
				ARFReset = reset;
				if (reset != null)
{
					ARFSReset = null;
				}
				if (reset != null)
{
					ARFPReset = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'Reset'.");
				break;
			case 11:
				ARFShakeOff = reset;
				if (reset != null)
{
					ARFSShakeOff = null;
				}
				if (reset != null)
{
					ARFPShakeOff = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'ShakeOff'.");
				break;
			case 12:
				ARFUnStun = reset;
				if (reset != null)
{
					ARFSUnStun = null;
				}
				if (reset != null)
{
					ARFPUnStun = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'UnStun'.");
				break;
			case 13:
				ARFIsAtStabRange = reset;
				if (reset != null)
{
					ARFSIsAtStabRange = null;
				}
				if (reset != null)
{
					ARFPIsAtStabRange = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsAtStabRange'.");
				break;
			case 14:
				ARFIsStabed = reset;
				if (reset != null)
{
					ARFSIsStabed = null;
				}
				if (reset != null)
{
					ARFPIsStabed = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsStabed'.");
				break;
			// Reaching id 19 means ids 15 to 18 were skipped, so they have no reset slot.
			case 19:
				ARFLockPlayerControls = reset;
				if (reset != null)
{
					ARFSLockPlayerControls = null;
				}
				if (reset != null)
{
					ARFPLockPlayerControls = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'LockPlayerControls'.");
				break;
			case 21:
				ARFIsPlayerFacing = reset;
				if (reset != null)
{
					ARFSIsPlayerFacing = null;
				}
				if (reset != null)
{
					ARFPIsPlayerFacing = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsPlayerFacing'.");
				break;
			case 23:
				ARFRotatePlayer = reset;
				if (reset != null)
{
					ARFSRotatePlayer = null;
				}
				if (reset != null)
{
					ARFPRotatePlayer = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'RotatePlayer'.");
				break;
			case 24:
				ARFUnlockPlayerControls = reset;
				if (reset != null)
{
					ARFSUnlockPlayerControls = null;
				}
				if (reset != null)
{
					ARFPUnlockPlayerControls = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'UnlockPlayerControls'.");
				break;
			// From id 27 to 53 every id has a case, matching the unbroken run in SetTickForward.
			case 27:
				ARFCanThrowOff = reset;
				if (reset != null)
{
					ARFSCanThrowOff = null;
				}
				if (reset != null)
{
					ARFPCanThrowOff = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'CanThrowOff'.");
				break;
			case 28:
				ARFPunch1 = reset;
				if (reset != null)
{
					ARFSPunch1 = null;
				}
				if (reset != null)
{
					ARFPPunch1 = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'Punch1'.");
				break;
			case 29:
				ARFSpawn = reset;
				if (reset != null)
{
					ARFSSpawn = null;
				}
				if (reset != null)
{
					ARFPSpawn = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'Spawn'.");
				break;
			case 30:
				ARFIsSpawnTriggerEntered = reset;
				if (reset != null)
{
					ARFSIsSpawnTriggerEntered = null;
				}
				if (reset != null)
{
					ARFPIsSpawnTriggerEntered = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsSpawnTriggerEntered'.");
				break;
			case 31:
				ARFIsDead = reset;
				if (reset != null)
{
					ARFSIsDead = null;
				}
				if (reset != null)
{
					ARFPIsDead = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsDead'.");
				break;
			case 32:
				ARFDie = reset;
				if (reset != null)
{
					ARFSDie = null;
				}
				if (reset != null)
{
					ARFPDie = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'Die'.");
				break;
			case 33:
				ARFFollow = reset;
				if (reset != null)
{
					ARFSFollow = null;
				}
				if (reset != null)
{
					ARFPFollow = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'Follow'.");
				break;
			case 34:
				ARFIsPunch2CoolDownOff = reset;
				if (reset != null)
{
					ARFSIsPunch2CoolDownOff = null;
				}
				if (reset != null)
{
					ARFPIsPunch2CoolDownOff = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsPunch2CoolDownOff'.");
				break;
			case 35:
				ARFHasBeenSeen = reset;
				if (reset != null)
{
					ARFSHasBeenSeen = null;
				}
				if (reset != null)
{
					ARFPHasBeenSeen = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'HasBeenSeen'.");
				break;
			case 36:
				ARFIsEnemyFacing = reset;
				if (reset != null)
{
					ARFSIsEnemyFacing = null;
				}
				if (reset != null)
{
					ARFPIsEnemyFacing = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsEnemyFacing'.");
				break;
			case 37:
				ARFPrepareToCharge = reset;
				if (reset != null)
{
					ARFSPrepareToCharge = null;
				}
				if (reset != null)
{
					ARFPPrepareToCharge = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'PrepareToCharge'.");
				break;
			case 38:
				ARFIsPreparedToCharge = reset;
				if (reset != null)
{
					ARFSIsPreparedToCharge = null;
				}
				if (reset != null)
{
					ARFPIsPreparedToCharge = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsPreparedToCharge'.");
				break;
			// This spelling matches the one used in the tick method, so tick and reset log lines
			// for this action can be found under one name.
			case 39:
				ARFAnyCollisionCargeStop = reset;
				if (reset != null)
{
					ARFSAnyCollisionCargeStop = null;
				}
				if (reset != null)
{
					ARFPAnyCollisionCargeStop = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'AnyCollisionCargeStop'.");
				break;
			case 40:
				ARFUsePunch2 = reset;
				if (reset != null)
{
					ARFSUsePunch2 = null;
				}
				if (reset != null)
{
					ARFPUsePunch2 = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'UsePunch2'.");
				break;
			case 41:
				ARFOnPunch = reset;
				if (reset != null)
{
					ARFSOnPunch = null;
				}
				if (reset != null)
{
					ARFPOnPunch = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'OnPunch'.");
				break;
			case 42:
				ARFIsPreparingToCharge = reset;
				if (reset != null)
{
					ARFSIsPreparingToCharge = null;
				}
				if (reset != null)
{
					ARFPIsPreparingToCharge = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsPreparingToCharge'.");
				break;
			case 43:
				ARFIsStuckOn = reset;
				if (reset != null)
{
					ARFSIsStuckOn = null;
				}
				if (reset != null)
{
					ARFPIsStuckOn = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsStuckOn'.");
				break;
			// Trace for id 44 with a non-null reset: ARFIsAterChargeStun stores it,
			// ARFSIsAterChargeStun and ARFPIsAterChargeStun are nulled, and the log names
			// 'IsAterChargeStun'.
			case 44:
				ARFIsAterChargeStun = reset;
				if (reset != null)
{
					ARFSIsAterChargeStun = null;
				}
				if (reset != null)
{
					ARFPIsAterChargeStun = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsAterChargeStun'.");
				break;
			case 45:
				ARFIncrementStabed = reset;
				if (reset != null)
{
					ARFSIncrementStabed = null;
				}
				if (reset != null)
{
					ARFPIncrementStabed = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IncrementStabed'.");
				break;
			case 46:
				ARFClimbOff = reset;
				if (reset != null)
{
					ARFSClimbOff = null;
				}
				if (reset != null)
{
					ARFPClimbOff = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'ClimbOff'.");
				break;
			case 47:
				ARFIsTurnTriggerEntered = reset;
				if (reset != null)
{
					ARFSIsTurnTriggerEntered = null;
				}
				if (reset != null)
{
					ARFPIsTurnTriggerEntered = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsTurnTriggerEntered'.");
				break;
			case 48:
				ARFDestroyTurnTrigger = reset;
				if (reset != null)
{
					ARFSDestroyTurnTrigger = null;
				}
				if (reset != null)
{
					ARFPDestroyTurnTrigger = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'DestroyTurnTrigger'.");
				break;
			case 49:
				ARFStabed3Times = reset;
				if (reset != null)
{
					ARFSStabed3Times = null;
				}
				if (reset != null)
{
					ARFPStabed3Times = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'Stabed3Times'.");
				break;
			case 50:
				ARFDisableCharge = reset;
				if (reset != null)
{
					ARFSDisableCharge = null;
				}
				if (reset != null)
{
					ARFPDisableCharge = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'DisableCharge'.");
				break;
			case 51:
				ARFFixedDirectionCharge = reset;
				if (reset != null)
{
					ARFSFixedDirectionCharge = null;
				}
				if (reset != null)
{
					ARFPFixedDirectionCharge = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'FixedDirectionCharge'.");
				break;
			case 52:
				ARFIsInChargeRange = reset;
				if (reset != null)
{
					ARFSIsInChargeRange = null;
				}
				if (reset != null)
{
					ARFPIsInChargeRange = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsInChargeRange'.");
				break;
			// Highest handled reset id; 54 or above goes to the default branch.
			case 53:
				ARFIsIn3StabStun = reset;
				if (reset != null)
{
					ARFSIsIn3StabStun = null;
				}
				if (reset != null)
{
					ARFPIsIn3StabStun = null;
				}
				Resources.Log("Debug: Registered reset forward for action 'IsIn3StabStun'.");
				break;
			// Leaves all ARF fields unchanged for an unknown id. The method returns no value, so
			// the caller learns of the failure only through the error log.
			default:
				// Same message shape as the tick version, with 'reset' in place of 'tick', so the
				// two kinds of failure can be told apart in the log. For example, id 20 yields
				// text beginning "Unable to register reset forward for ID 20 - IsAction: ".
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}
}
