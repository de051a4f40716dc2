using System;
using Behave.Runtime;
using Action = Behave.Runtime.Action;

public partial class BTBehaviourLibraryC0T2 : Tree
{

	/// <summary>
	/// Registers or clears the init delegate for one action of this tree, picked by its numeric id.
	/// Each case stores the given delegate in that action's short-form field, the AIFS-prefixed
	/// one. When the delegate is non-null, the case also nulls the action's AIF-prefixed field, so
	/// after a non-null registration the action keeps only the short form. Passing null empties the
	/// short form and leaves the AIF field as it was.
	/// </summary>
	public override void SetInitForward (int id, TickForwardShort init)
	{
		// The ids handled are sparse: 3, 6, 7, 9 to 11, 13, 14, 27, 28, 31 to 34, 36 to 46, 49 and
		// 51 to 65. Any other value, such as 4, 12 or 47, falls to the default branch and changes
		// no field.
		switch (id) {

			// Every case follows the same steps: store init, null the AIF field only if init is
			// non-null, then log. For example, SetInitForward(3, f) with f non-null leaves
			// AIFSIdle equal to f and AIFIdle null.
			case 3:
			AIFSIdle = init;
			// The null check stops a clearing call from also wiping the other form.
			// SetInitForward(3, null) sets AIFSIdle to null but keeps whatever AIFIdle already
			// held.
			if (init != null)
				AIFIdle = null;
			// This debug line is written whether init is null or not, so a call that clears the
			// short form is also logged as "Registered".
			Resources.Log("Debug: Registered init forward for action 'Idle'.");
			break;

			// Case numbers and field names are paired by hand in each case. Changing the number
			// without the fields, or the fields without the number, stores the delegate against a
			// different action.
			case 6:
			AIFSIsPlayerDead = init;
			if (init != null)
				AIFIsPlayerDead = null;
			Resources.Log("Debug: Registered init forward for action 'IsPlayerDead'.");
			break;

			case 7:
			AIFSReset = init;
			if (init != null)
				AIFReset = null;
			Resources.Log("Debug: Registered init forward for action 'Reset'.");
			break;

			case 9:
			AIFSIsAtGrabRange = init;
			if (init != null)
				AIFIsAtGrabRange = null;
			Resources.Log("Debug: Registered init forward for action 'IsAtGrabRange'.");
			break;

			case 10:
			AIFSIsGrabed = init;
			if (init != null)
				AIFIsGrabed = null;
			Resources.Log("Debug: Registered init forward for action 'IsGrabed'.");
			break;

			case 11:
			AIFSShakeOff = init;
			if (init != null)
				AIFShakeOff = null;
			Resources.Log("Debug: Registered init forward for action 'ShakeOff'.");
			break;

			case 13:
			AIFSIsAtStabRange = init;
			if (init != null)
				AIFIsAtStabRange = null;
			Resources.Log("Debug: Registered init forward for action 'IsAtStabRange'.");
			break;

			case 14:
			AIFSIsStabed = init;
			if (init != null)
				AIFIsStabed = null;
			Resources.Log("Debug: Registered init forward for action 'IsStabed'.");
			break;

			case 27:
			AIFSCanThrowOff = init;
			if (init != null)
				AIFCanThrowOff = null;
			Resources.Log("Debug: Registered init forward for action 'CanThrowOff'.");
			break;

			case 28:
			AIFSPunch1 = init;
			if (init != null)
				AIFPunch1 = null;
			Resources.Log("Debug: Registered init forward for action 'Punch1'.");
			break;

			case 31:
			// Id 31 (IsDead) and id 6 (IsPlayerDead) have separate fields, so registering one
			// never touches the other.
			AIFSIsDead = init;
			if (init != null)
				AIFIsDead = null;
			Resources.Log("Debug: Registered init forward for action 'IsDead'.");
			break;

			case 32:
			AIFSDie = init;
			if (init != null)
				AIFDie = null;
			Resources.Log("Debug: Registered init forward for action 'Die'.");
			break;

			case 33:
			AIFSFollow = init;
			if (init != null)
				AIFFollow = null;
			Resources.Log("Debug: Registered init forward for action 'Follow'.");
			break;

			case 34:
			AIFSIsPunch2CoolDownOff = init;
			if (init != null)
				AIFIsPunch2CoolDownOff = null;
			Resources.Log("Debug: Registered init forward for action 'IsPunch2CoolDownOff'.");
			break;

			case 36:
			AIFSIsEnemyFacing = init;
			if (init != null)
				AIFIsEnemyFacing = null;
			Resources.Log("Debug: Registered init forward for action 'IsEnemyFacing'.");
			break;

			case 37:
			AIFSPrepareToCharge = init;
			if (init != null)
				AIFPrepareToCharge = null;
			Resources.Log("Debug: Registered init forward for action 'PrepareToCharge'.");
			break;

			case 38:
			AIFSIsPreparedToCharge = init;
			if (init != null)
				AIFIsPreparedToCharge = null;
			Resources.Log("Debug: Registered init forward for action 'IsPreparedToCharge'.");
			break;

			case 39:
			AIFSAnyCollisionCargeStop = init;
			if (init != null)
				AIFAnyCollisionCargeStop = null;
			Resources.Log("Debug: Registered init forward for action 'AnyCollisionCargeStop'.");
			break;

			case 40:
			// Ids 40 (UsePunch2) and 41 (OnPunch) are adjacent but write unrelated fields; each
			// case changes only its own action's pair.
			AIFSUsePunch2 = init;
			if (init != null)
				AIFUsePunch2 = null;
			Resources.Log("Debug: Registered init forward for action 'UsePunch2'.");
			break;

			case 41:
			AIFSOnPunch = init;
			if (init != null)
				AIFOnPunch = null;
			Resources.Log("Debug: Registered init forward for action 'OnPunch'.");
			break;

			case 42:
			AIFSIsPreparingToCharge = init;
			if (init != null)
				AIFIsPreparingToCharge = null;
			Resources.Log("Debug: Registered init forward for action 'IsPreparingToCharge'.");
			break;

			case 43:
			AIFSIsStuckOn = init;
			if (init != null)
				AIFIsStuckOn = null;
			Resources.Log("Debug: Registered init forward for action 'IsStuckOn'.");
			break;

			case 44:
			AIFSIsAterChargeStun = init;
			if (init != null)
				AIFIsAterChargeStun = null;
			Resources.Log("Debug: Registered init forward for action 'IsAterChargeStun'.");
			break;

			case 45:
			AIFSIncrementStabed = init;
			if (init != null)
				AIFIncrementStabed = null;
			Resources.Log("Debug: Registered init forward for action 'IncrementStabed'.");
			break;

			case 46:
			AIFSClimbOff = init;
			if (init != null)
				AIFClimbOff = null;
			Resources.Log("Debug: Registered init forward for action 'ClimbOff'.");
			break;

			// The 3 in Stabed3Times is part of the field name and plays no part in the id lookup;
			// the id for this action is 49.
			case 49:
			AIFSStabed3Times = init;
			if (init != null)
				AIFStabed3Times = null;
			Resources.Log("Debug: Registered init forward for action 'Stabed3Times'.");
			break;

			case 51:
			AIFSFixedDirectionCharge = init;
			if (init != null)
				AIFFixedDirectionCharge = null;
			Resources.Log("Debug: Registered init forward for action 'FixedDirectionCharge'.");
			break;

			case 52:
			AIFSIsInChargeRange = init;
			if (init != null)
				AIFIsInChargeRange = null;
			Resources.Log("Debug: Registered init forward for action 'IsInChargeRange'.");
			break;

			case 53:
			AIFSIsIn3StabStun = init;
			if (init != null)
				AIFIsIn3StabStun = null;
			Resources.Log("Debug: Registered init forward for action 'IsIn3StabStun'.");
			break;

			case 54:
			AIFSIsAgressive = init;
			if (init != null)
				AIFIsAgressive = null;
			Resources.Log("Debug: Registered init forward for action 'IsAgressive'.");
			break;

			case 55:
			// An action named True is handled like any other action here, with no special value or
			// default behaviour.
			AIFSTrue = init;
			if (init != null)
				AIFTrue = null;
			Resources.Log("Debug: Registered init forward for action 'True'.");
			break;

			case 56:
			AIFSNew_action = init;
			if (init != null)
				AIFNew_action = null;
			Resources.Log("Debug: Registered init forward for action 'New_action'.");
			break;

			case 57:
			AIFSTakeDamage = init;
			if (init != null)
				AIFTakeDamage = null;
			Resources.Log("Debug: Registered init forward for action 'TakeDamage'.");
			break;

			case 58:
			AIFSIsInMeleeRange = init;
			if (init != null)
				AIFIsInMeleeRange = null;
			Resources.Log("Debug: Registered init forward for action 'IsInMeleeRange'.");
			break;

			case 59:
			AIFSIsInChargeAttack = init;
			if (init != null)
				AIFIsInChargeAttack = null;
			Resources.Log("Debug: Registered init forward for action 'IsInChargeAttack'.");
			break;

			case 60:
			AIFSPrepareToPunch = init;
			if (init != null)
				AIFPrepareToPunch = null;
			Resources.Log("Debug: Registered init forward for action 'PrepareToPunch'.");
			break;

			case 61:
			AIFSIsPreparedToPunch = init;
			if (init != null)
				AIFIsPreparedToPunch = null;
			Resources.Log("Debug: Registered init forward for action 'IsPreparedToPunch'.");
			break;

			case 62:
			AIFSIsInPunch = init;
			if (init != null)
				AIFIsInPunch = null;
			Resources.Log("Debug: Registered init forward for action 'IsInPunch'.");
			break;

			case 63:
			AIFSResetStabed = init;
			if (init != null)
				AIFResetStabed = null;
			Resources.Log("Debug: Registered init forward for action 'ResetStabed'.");
			break;

			case 64:
			AIFSIsInPunchRange = init;
			if (init != null)
				AIFIsInPunchRange = null;
			Resources.Log("Debug: Registered init forward for action 'IsInPunchRange'.");
			break;

			case 65:
			AIFSThrowBack = init;
			if (init != null)
				AIFThrowBack = null;
			Resources.Log("Debug: Registered init forward for action 'ThrowBack'.");
			break;

		// Reached for any id without a case above; nothing is stored, so earlier registrations for
		// other ids are unaffected.
		default:
			// The message combines the id with BLBehaviourLibrary.IsAction and IsDecorator, so the
			// log shows how the library classifies an id this switch does not handle. For id 4 it
			// reads "Unable to register init forward for ID 4 - IsAction: " followed by True or
			// False, and likewise for IsDecorator.
			Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
            break;
        }
    }

	/// <summary>
	/// The tick counterpart of SetInitForward. It stores the delegate in the action's ATFS-prefixed
	/// field and, when the delegate is non-null, nulls both the ATF- and ATFP-prefixed fields of
	/// the same action. A non-null registration therefore reduces three possible tick forms to the
	/// short one, while null clears the short form and keeps the other two.
	/// </summary>
	public override void SetTickForward (int id, TickForwardShort tick)
	{
		// The case list matches SetInitForward id for id. If an action is added to one switch but
		// not the other, it can take an init registration but not a tick registration, or the
		// reverse, and the missing side lands in default.
		switch (id) {

			// For example, SetTickForward(3, t) with t non-null leaves ATFSIdle equal to t and
			// both ATFIdle and ATFPIdle null.
			case 3:
			ATFSIdle = tick;
			// Two separate checks test the same condition, so for a non-null tick both run and for
			// null neither runs. Their order does not matter because they write different fields.
			if (tick != null)
				ATFIdle = null;
			// The ATFP field is cleared as well as the ATF field; if only one were nulled, two
			// tick forms could stay set for this action after a short-form registration.
			if (tick != null)
				ATFPIdle = null;
			// As in the init path, this line is logged even when tick is null and the call only
			// clears ATFSIdle.
			Resources.Log("Debug: Registered tick forward for action 'Idle'.");
			break;

			case 6:
			ATFSIsPlayerDead = tick;
			if (tick != null)
				ATFIsPlayerDead = null;
			if (tick != null)
				ATFPIsPlayerDead = null;
			Resources.Log("Debug: Registered tick forward for action 'IsPlayerDead'.");
			break;

			case 7:
			ATFSReset = tick;
			if (tick != null)
				ATFReset = null;
			if (tick != null)
				ATFPReset = null;
			Resources.Log("Debug: Registered tick forward for action 'Reset'.");
			break;

			case 9:
			ATFSIsAtGrabRange = tick;
			if (tick != null)
				ATFIsAtGrabRange = null;
			if (tick != null)
				ATFPIsAtGrabRange = null;
			Resources.Log("Debug: Registered tick forward for action 'IsAtGrabRange'.");
			break;

			case 10:
			ATFSIsGrabed = tick;
			if (tick != null)
				ATFIsGrabed = null;
			if (tick != null)
				ATFPIsGrabed = null;
			Resources.Log("Debug: Registered tick forward for action 'IsGrabed'.");
			break;

			case 11:
			ATFSShakeOff = tick;
			if (tick != null)
				ATFShakeOff = null;
			if (tick != null)
				ATFPShakeOff = null;
			Resources.Log("Debug: Registered tick forward for action 'ShakeOff'.");
			break;

			case 13:
			ATFSIsAtStabRange = tick;
			if (tick != null)
				ATFIsAtStabRange = null;
			if (tick != null)
				ATFPIsAtStabRange = null;
			Resources.Log("Debug: Registered tick forward for action 'IsAtStabRange'.");
			break;

			case 14:
			ATFSIsStabed = tick;
			if (tick != null)
				ATFIsStabed = null;
			if (tick != null)
				ATFPIsStabed = null;
			Resources.Log("Debug: Registered tick forward for action 'IsStabed'.");
			break;

			case 27:
			ATFSCanThrowOff = tick;
			if (tick != null)
				ATFCanThrowOff = null;
			if (tick != null)
				ATFPCanThrowOff = null;
			Resources.Log("Debug: Registered tick forward for action 'CanThrowOff'.");
			break;

			// ATFPunch1 and ATFPPunch1 differ by one letter: the first is the ATF form of Punch1
			// and the second the ATFP form. Both must be nulled, and they are easy to mix up when
			// editing.
			case 28:
			ATFSPunch1 = tick;
			if (tick != null)
				ATFPunch1 = null;
			if (tick != null)
				ATFPPunch1 = null;
			Resources.Log("Debug: Registered tick forward for action 'Punch1'.");
			break;

			case 31:
			ATFSIsDead = tick;
			if (tick != null)
				ATFIsDead = null;
			if (tick != null)
				ATFPIsDead = null;
			Resources.Log("Debug: Registered tick forward for action 'IsDead'.");
			break;

			case 32:
			ATFSDie = tick;
			if (tick != null)
				ATFDie = null;
			if (tick != null)
				ATFPDie = null;
			Resources.Log("Debug: Registered tick forward for action 'Die'.");
			break;

			case 33:
			ATFSFollow = tick;
			if (tick != null)
				ATFFollow = null;
			if (tick != null)
				ATFPFollow = null;
			Resources.Log("Debug: Registered tick forward for action 'Follow'.");
			break;

			case 34:
			ATFSIsPunch2CoolDownOff = tick;
			if (tick != null)
				ATFIsPunch2CoolDownOff = null;
			if (tick != null)
				ATFPIsPunch2CoolDownOff = null;
			Resources.Log("Debug: Registered tick forward for action 'IsPunch2CoolDownOff'.");
			break;

			case 36:
			ATFSIsEnemyFacing = tick;
			if (tick != null)
				ATFIsEnemyFacing = null;
			if (tick != null)
				ATFPIsEnemyFacing = null;
			Resources.Log("Debug: Registered tick forward for action 'IsEnemyFacing'.");
			break;

			case 37:
			// ATFPrepareToCharge is the ATF form of PrepareToCharge, not an ATFP field; the ATFP
			// form is ATFPPrepareToCharge on the next check.
			ATFSPrepareToCharge = tick;
			if (tick != null)
				ATFPrepareToCharge = null;
			if (tick != null)
				ATFPPrepareToCharge = null;
			Resources.Log("Debug: Registered tick forward for action 'PrepareToCharge'.");
			break;

			case 38:
			ATFSIsPreparedToCharge = tick;
			if (tick != null)
				ATFIsPreparedToCharge = null;
			if (tick != null)
				ATFPIsPreparedToCharge = null;
			Resources.Log("Debug: Registered tick forward for action 'IsPreparedToCharge'.");
			break;

			case 39:
			ATFSAnyCollisionCargeStop = tick;
			if (tick != null)
				ATFAnyCollisionCargeStop = null;
			if (tick != null)
				ATFPAnyCollisionCargeStop = null;
			Resources.Log("Debug: Registered tick forward for action 'AnyCollisionCargeStop'.");
			break;

			case 40:
			ATFSUsePunch2 = tick;
			if (tick != null)
				ATFUsePunch2 = null;
			if (tick != null)
				ATFPUsePunch2 = null;
			Resources.Log("Debug: Registered tick forward for action 'UsePunch2'.");
			break;

			case 41:
			ATFSOnPunch = tick;
			if (tick != null)
				ATFOnPunch = null;
			if (tick != null)
				ATFPOnPunch = null;
			Resources.Log("Debug: Registered tick forward for action 'OnPunch'.");
			break;

			case 42:
			ATFSIsPreparingToCharge = tick;
			if (tick != null)
				ATFIsPreparingToCharge = null;
			if (tick != null)
				ATFPIsPreparingToCharge = null;
			Resources.Log("Debug: Registered tick forward for action 'IsPreparingToCharge'.");
			break;

			case 43:
			ATFSIsStuckOn = tick;
			if (tick != null)
				ATFIsStuckOn = null;
			if (tick != null)
				ATFPIsStuckOn = null;
			Resources.Log("Debug: Registered tick forward for action 'IsStuckOn'.");
			break;

			case 44:
			ATFSIsAterChargeStun = tick;
			if (tick != null)
				ATFIsAterChargeStun = null;
			if (tick != null)
				ATFPIsAterChargeStun = null;
			Resources.Log("Debug: Registered tick forward for action 'IsAterChargeStun'.");
			break;

			case 45:
			ATFSIncrementStabed = tick;
			if (tick != null)
				ATFIncrementStabed = null;
			if (tick != null)
				ATFPIncrementStabed = null;
			Resources.Log("Debug: Registered tick forward for action 'IncrementStabed'.");
			break;

			case 46:
			ATFSClimbOff = tick;
			if (tick != null)
				ATFClimbOff = null;
			if (tick != null)
				ATFPClimbOff = null;
			Resources.Log("Debug: Registered tick forward for action 'ClimbOff'.");
			break;

			case 49:
			ATFSStabed3Times = tick;
			if (tick != null)
				ATFStabed3Times = null;
			if (tick != null)
				ATFPStabed3Times = null;
			Resources.Log("Debug: Registered tick forward for action 'Stabed3Times'.");
			break;

			case 51:
			ATFSFixedDirectionCharge = tick;
			if (tick != null)
				ATFFixedDirectionCharge = null;
			if (tick != null)
				ATFPFixedDirectionCharge = null;
			Resources.Log("Debug: Registered tick forward for action 'FixedDirectionCharge'.");
			break;

			case 52:
			ATFSIsInChargeRange = tick;
			if (tick != null)
				ATFIsInChargeRange = null;
			if (tick != null)
				ATFPIsInChargeRange = null;
			Resources.Log("Debug: Registered tick forward for action 'IsInChargeRange'.");
			break;

			case 53:
			ATFSIsIn3StabStun = tick;
			if (tick != null)
				ATFIsIn3StabStun = null;
			if (tick != null)
				ATFPIsIn3StabStun = null;
			Resources.Log("Debug: Registered tick forward for action 'IsIn3StabStun'.");
			break;

			case 54:
			ATFSIsAgressive = tick;
			if (tick != null)
				ATFIsAgressive = null;
			if (tick != null)
				ATFPIsAgressive = null;
			Resources.Log("Debug: Registered tick forward for action 'IsAgressive'.");
			break;

			case 55:
			ATFSTrue = tick;
			if (tick != null)
				ATFTrue = null;
			if (tick != null)
				ATFPTrue = null;
			Resources.Log("Debug: Registered tick forward for action 'True'.");
			break;

			case 56:
			ATFSNew_action = tick;
			if (tick != null)
				ATFNew_action = null;
			if (tick != null)
				ATFPNew_action = null;
			Resources.Log("Debug: Registered tick forward for action 'New_action'.");
			break;

			case 57:
			ATFSTakeDamage = tick;
			if (tick != null)
				ATFTakeDamage = null;
			if (tick != null)
				ATFPTakeDamage = null;
			Resources.Log("Debug: Registered tick forward for action 'TakeDamage'.");
			break;

			case 58:
			ATFSIsInMeleeRange = tick;
			if (tick != null)
				ATFIsInMeleeRange = null;
			if (tick != null)
				ATFPIsInMeleeRange = null;
			Resources.Log("Debug: Registered tick forward for action 'IsInMeleeRange'.");
			break;

			case 59:
			// Ids 59 (IsInChargeAttack) and 52 (IsInChargeRange) are different actions with their
			// own three tick fields each.
			ATFSIsInChargeAttack = tick;
			if (tick != null)
				ATFIsInChargeAttack = null;
			if (tick != null)
				ATFPIsInChargeAttack = null;
			Resources.Log("Debug: Registered tick forward for action 'IsInChargeAttack'.");
			break;

			case 60:
			// Same naming trap as PrepareToCharge: ATFPrepareToPunch is the ATF field and
			// ATFPPrepareToPunch the ATFP field of PrepareToPunch.
			ATFSPrepareToPunch = tick;
			if (tick != null)
				ATFPrepareToPunch = null;
			if (tick != null)
				ATFPPrepareToPunch = null;
			Resources.Log("Debug: Registered tick forward for action 'PrepareToPunch'.");
			break;

			case 61:
			ATFSIsPreparedToPunch = tick;
			if (tick != null)
				ATFIsPreparedToPunch = null;
			if (tick != null)
				ATFPIsPreparedToPunch = null;
			Resources.Log("Debug: Registered tick forward for action 'IsPreparedToPunch'.");
			break;

			case 62:
			ATFSIsInPunch = tick;
			if (tick != null)
				ATFIsInPunch = null;
			if (tick != null)
				ATFPIsInPunch = null;
			Resources.Log("Debug: Registered tick forward for action 'IsInPunch'.");
			break;

			case 63:
			ATFSResetStabed = tick;
			if (tick != null)
				ATFResetStabed = null;
			if (tick != null)
				ATFPResetStabed = null;
			Resources.Log("Debug: Registered tick forward for action 'ResetStabed'.");
			break;

			case 64:
			ATFSIsInPunchRange = tick;
			if (tick != null)
				ATFIsInPunchRange = null;
			if (tick != null)
				ATFPIsInPunchRange = null;
			Resources.Log("Debug: Registered tick forward for action 'IsInPunchRange'.");
			break;

			case 65:
			// The last handled id is 65; a higher id goes to default just as a gap id does.
			ATFSThrowBack = tick;
			if (tick != null)
				ATFThrowBack = null;
			if (tick != null)
				ATFPThrowBack = null;
			Resources.Log("Debug: Registered tick forward for action 'ThrowBack'.");
			break;

				// An unknown id leaves every tick field unchanged.
				default:
		// The message has the same shape as the init failure but says "tick forward", so the two
		// kinds of failed registration can be told apart in the log.
		Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
			break;
		}
	}
}
