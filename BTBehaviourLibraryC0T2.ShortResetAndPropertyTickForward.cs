/*
 * Routes handler delegates, registered by an integer action id, into per-action fields of this
 * behaviour tree class. SetResetForward stores a ResetForwardShort in the matching ARFS field.
 * When that handler is non-null, it also nulls the ARF and ARFP fields of the same action, so the
 * short reset form is the only one left set. SetTickForward does the same with a
 * TickForwardProperty: it stores it in the ATFP field and nulls ATF and ATFS. The two methods
 * touch separate field sets, so the order in which reset and tick forwards are registered does not
 * matter. Every known id ends with a debug log naming its action, and an unknown id only logs an
 * error.
 */
using Behave.Runtime;
using Behave.Engine;
public partial class BTBehaviourLibraryC0T2 : Behave.Runtime.Tree
{
	/// <summary>
	/// Registers the short-form reset forward for one action id and evicts that action's other
	/// reset forms when the handler is non-null. Passing null clears only ARFS for that action and
	/// leaves ARF and ARFP as they were. The debug log still reports success in that case.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset)
	{
		// The case labels are not contiguous. They cover 3, 6, 7, 9 to 11, 13, 14, 27, 28, 31 to
		// 34, 36 to 46, 49, and 51 to 65. Any other id, such as 4, 35, 50 or anything above 65,
		// reaches the default branch and writes no field.
		switch(id)
		{
			case 3:
			// The assignment comes before the null checks, so the stored value is exactly the
			// argument, even when it is null.
			ARFSIdle = reset;
			// Clearing depends on a non-null handler so that null can act as an unregister for the
			// short form alone. For example, SetResetForward(3, h) leaves ARFSIdle = h with
			// ARFIdle and ARFPIdle null. A later SetResetForward(3, null) sets ARFSIdle to null
			// and leaves the other two untouched, which is still null from the earlier call.
			if(reset != null){
			ARFIdle = null;
			}
			// This check repeats the condition above, so for a given argument both sibling fields
			// are either cleared together or both kept.
			if(reset != null){
			ARFPIdle = null;
			}
			// Logging happens after the fields are written and whatever the value of reset was.
			// The message confirms that the switch matched an action, not that a handler is now
			// present.
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Idle'.");
			break;
			case 6:
			// Id 6 follows the same three-step pattern as every case: store into ARFS, null ARF
			// and ARFP if non-null, then log.
			ARFSIsPlayerDead = reset;
			if(reset != null){
			ARFIsPlayerDead = null;
			}
			if(reset != null){
			ARFPIsPlayerDead = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPlayerDead'.");
			break;
			case 7:
			ARFSReset = reset;
			if(reset != null){
			ARFReset = null;
			}
			if(reset != null){
			ARFPReset = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Reset'.");
			break;
			case 9:
			ARFSIsAtGrabRange = reset;
			if(reset != null){
			ARFIsAtGrabRange = null;
			}
			if(reset != null){
			ARFPIsAtGrabRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsAtGrabRange'.");
			break;
			case 10:
			ARFSIsGrabed = reset;
			if(reset != null){
			ARFIsGrabed = null;
			}
			if(reset != null){
			ARFPIsGrabed = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsGrabed'.");
			break;
			case 11:
			ARFSShakeOff = reset;
			if(reset != null){
			ARFShakeOff = null;
			}
			if(reset != null){
			ARFPShakeOff = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'ShakeOff'.");
			break;
			case 13:
			ARFSIsAtStabRange = reset;
			if(reset != null){
			ARFIsAtStabRange = null;
			}
			if(reset != null){
			ARFPIsAtStabRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsAtStabRange'.");
			break;
			case 14:
			ARFSIsStabed = reset;
			if(reset != null){
			ARFIsStabed = null;
			}
			if(reset != null){
			ARFPIsStabed = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsStabed'.");
			break;
			case 27:
			ARFSCanThrowOff = reset;
			if(reset != null){
			ARFCanThrowOff = null;
			}
			if(reset != null){
			ARFPCanThrowOff = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'CanThrowOff'.");
			break;
			case 28:
			// Worked case: SetResetForward(28, h) sets ARFSPunch1 = h, nulls ARFPunch1 and
			// ARFPPunch1, and logs "Debug: Registered reset forward for action 'Punch1'.".
			ARFSPunch1 = reset;
			if(reset != null){
			ARFPunch1 = null;
			}
			if(reset != null){
			ARFPPunch1 = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Punch1'.");
			break;
			case 31:
			ARFSIsDead = reset;
			if(reset != null){
			ARFIsDead = null;
			}
			if(reset != null){
			ARFPIsDead = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsDead'.");
			break;
			case 32:
			ARFSDie = reset;
			if(reset != null){
			ARFDie = null;
			}
			if(reset != null){
			ARFPDie = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Die'.");
			break;
			case 33:
			ARFSFollow = reset;
			if(reset != null){
			ARFFollow = null;
			}
			if(reset != null){
			ARFPFollow = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Follow'.");
			break;
			case 34:
			// Id 34 and id 40 are separate cases that write separate fields (IsPunch2CoolDownOff
			// and UsePunch2). Registering one leaves the other's slots alone.
			ARFSIsPunch2CoolDownOff = reset;
			if(reset != null){
			ARFIsPunch2CoolDownOff = null;
			}
			if(reset != null){
			ARFPIsPunch2CoolDownOff = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPunch2CoolDownOff'.");
			break;
			case 36:
			ARFSIsEnemyFacing = reset;
			if(reset != null){
			ARFIsEnemyFacing = null;
			}
			if(reset != null){
			ARFPIsEnemyFacing = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsEnemyFacing'.");
			break;
			case 37:
			ARFSPrepareToCharge = reset;
			if(reset != null){
			ARFPrepareToCharge = null;
			}
			if(reset != null){
			ARFPPrepareToCharge = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'PrepareToCharge'.");
			break;
			case 38:
			ARFSIsPreparedToCharge = reset;
			if(reset != null){
			ARFIsPreparedToCharge = null;
			}
			if(reset != null){
			ARFPIsPreparedToCharge = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPreparedToCharge'.");
			break;
			case 39:
			// The action name in the field and in the log string is used exactly as spelled here.
			// Changing one without the other would make the debug message name a different action
			// than the field written.
			ARFSAnyCollisionCargeStop = reset;
			if(reset != null){
			ARFAnyCollisionCargeStop = null;
			}
			if(reset != null){
			ARFPAnyCollisionCargeStop = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'AnyCollisionCargeStop'.");
			break;
			case 40:
			ARFSUsePunch2 = reset;
			if(reset != null){
			ARFUsePunch2 = null;
			}
			if(reset != null){
			ARFPUsePunch2 = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'UsePunch2'.");
			break;
			case 41:
			ARFSOnPunch = reset;
			if(reset != null){
			ARFOnPunch = null;
			}
			if(reset != null){
			ARFPOnPunch = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'OnPunch'.");
			break;
			case 42:
			ARFSIsPreparingToCharge = reset;
			if(reset != null){
			ARFIsPreparingToCharge = null;
			}
			if(reset != null){
			ARFPIsPreparingToCharge = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPreparingToCharge'.");
			break;
			case 43:
			ARFSIsStuckOn = reset;
			if(reset != null){
			ARFIsStuckOn = null;
			}
			if(reset != null){
			ARFPIsStuckOn = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsStuckOn'.");
			break;
			case 44:
			// Id 44 follows the same pattern. The log text repeats the field's action name,
			// 'IsAterChargeStun'.
			ARFSIsAterChargeStun = reset;
			if(reset != null){
			ARFIsAterChargeStun = null;
			}
			if(reset != null){
			ARFPIsAterChargeStun = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsAterChargeStun'.");
			break;
			case 45:
			ARFSIncrementStabed = reset;
			if(reset != null){
			ARFIncrementStabed = null;
			}
			if(reset != null){
			ARFPIncrementStabed = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IncrementStabed'.");
			break;
			case 46:
			ARFSClimbOff = reset;
			if(reset != null){
			ARFClimbOff = null;
			}
			if(reset != null){
			ARFPClimbOff = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'ClimbOff'.");
			break;
			case 49:
			ARFSStabed3Times = reset;
			if(reset != null){
			ARFStabed3Times = null;
			}
			if(reset != null){
			ARFPStabed3Times = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'Stabed3Times'.");
			break;
			case 51:
			ARFSFixedDirectionCharge = reset;
			if(reset != null){
			ARFFixedDirectionCharge = null;
			}
			if(reset != null){
			ARFPFixedDirectionCharge = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'FixedDirectionCharge'.");
			break;
			case 52:
			ARFSIsInChargeRange = reset;
			if(reset != null){
			ARFIsInChargeRange = null;
			}
			if(reset != null){
			ARFPIsInChargeRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsInChargeRange'.");
			break;
			case 53:
			ARFSIsIn3StabStun = reset;
			if(reset != null){
			ARFIsIn3StabStun = null;
			}
			if(reset != null){
			ARFPIsIn3StabStun = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsIn3StabStun'.");
			break;
			case 54:
			ARFSIsAgressive = reset;
			if(reset != null){
			ARFIsAgressive = null;
			}
			if(reset != null){
			ARFPIsAgressive = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsAgressive'.");
			break;
			case 55:
			// Id 55's action is named 'True'. It is an ordinary action id here and has no special
			// meaning in the switch.
			ARFSTrue = reset;
			if(reset != null){
			ARFTrue = null;
			}
			if(reset != null){
			ARFPTrue = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'True'.");
			break;
			case 56:
			// Id 56 is registered under the name 'New_action' and handled exactly like the others.
			ARFSNew_action = reset;
			if(reset != null){
			ARFNew_action = null;
			}
			if(reset != null){
			ARFPNew_action = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'New_action'.");
			break;
			case 57:
			ARFSTakeDamage = reset;
			if(reset != null){
			ARFTakeDamage = null;
			}
			if(reset != null){
			ARFPTakeDamage = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'TakeDamage'.");
			break;
			case 58:
			ARFSIsInMeleeRange = reset;
			if(reset != null){
			ARFIsInMeleeRange = null;
			}
			if(reset != null){
			ARFPIsInMeleeRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsInMeleeRange'.");
			break;
			case 59:
			ARFSIsInChargeAttack = reset;
			if(reset != null){
			ARFIsInChargeAttack = null;
			}
			if(reset != null){
			ARFPIsInChargeAttack = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsInChargeAttack'.");
			break;
			case 60:
			ARFSPrepareToPunch = reset;
			if(reset != null){
			ARFPrepareToPunch = null;
			}
			if(reset != null){
			ARFPPrepareToPunch = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'PrepareToPunch'.");
			break;
			case 61:
			ARFSIsPreparedToPunch = reset;
			if(reset != null){
			ARFIsPreparedToPunch = null;
			}
			if(reset != null){
			ARFPIsPreparedToPunch = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsPreparedToPunch'.");
			break;
			case 62:
			ARFSIsInPunch = reset;
			if(reset != null){
			ARFIsInPunch = null;
			}
			if(reset != null){
			ARFPIsInPunch = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsInPunch'.");
			break;
			case 63:
			ARFSResetStabed = reset;
			if(reset != null){
			ARFResetStabed = null;
			}
			if(reset != null){
			ARFPResetStabed = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'ResetStabed'.");
			break;
			case 64:
			ARFSIsInPunchRange = reset;
			if(reset != null){
			ARFIsInPunchRange = null;
			}
			if(reset != null){
			ARFPIsInPunchRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'IsInPunchRange'.");
			break;
			case 65:
			// Id 65 is the highest id this method accepts. SetResetForward(66, h) falls through to
			// the default branch.
			ARFSThrowBack = reset;
			if(reset != null){
			ARFThrowBack = null;
			}
			if(reset != null){
			ARFPThrowBack = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered reset forward for action 'ThrowBack'.");
			break;
			// Unknown ids leave every reset field unchanged and report an error instead of a debug
			// line.
			default:
			// The message asks BLBehaviourLibrary whether the id is an action or a decorator, to
			// help explain why it was rejected. The bool results concatenate as True or False, so
			// id 35 yields "Unable to register reset forward for ID 35 - IsAction: " followed by
			// those two values.
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Registers the property-form tick forward for one action id. It mirrors SetResetForward but
	/// stores into ATFP and evicts ATF and ATFS. The reset method keeps the short form, while this
	/// one keeps the property form. The accepted ids are the same set of case labels as in
	/// SetResetForward.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick)
	{
		// Ids are matched exactly. An id accepted here is also accepted by SetResetForward, and an
		// id rejected by one is rejected by the other.
		switch(id)
		{
			case 3:
			// The argument is stored first, so a null tick clears ATFP for the action without
			// affecting ATF or ATFS.
			ATFPIdle = tick;
			// Only a non-null tick evicts the other tick forms. For example, SetTickForward(3, t)
			// leaves ATFPIdle = t with ATFIdle and ATFSIdle null, while SetTickForward(3, null)
			// only nulls ATFPIdle.
			if(tick != null){
			ATFIdle = null;
			}
			// The same non-null condition guards the second eviction, so ATF and ATFS are cleared
			// together or kept together.
			if(tick != null){
			ATFSIdle = null;
			}
			// This is logged after the writes, whether or not tick was null. Tick registration
			// never reads or writes any ARF reset field.
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Idle'.");
			break;
			case 6:
			ATFPIsPlayerDead = tick;
			if(tick != null){
			ATFIsPlayerDead = null;
			}
			if(tick != null){
			ATFSIsPlayerDead = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPlayerDead'.");
			break;
			case 7:
			ATFPReset = tick;
			if(tick != null){
			ATFReset = null;
			}
			if(tick != null){
			ATFSReset = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Reset'.");
			break;
			case 9:
			ATFPIsAtGrabRange = tick;
			if(tick != null){
			ATFIsAtGrabRange = null;
			}
			if(tick != null){
			ATFSIsAtGrabRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsAtGrabRange'.");
			break;
			case 10:
			ATFPIsGrabed = tick;
			if(tick != null){
			ATFIsGrabed = null;
			}
			if(tick != null){
			ATFSIsGrabed = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsGrabed'.");
			break;
			case 11:
			ATFPShakeOff = tick;
			if(tick != null){
			ATFShakeOff = null;
			}
			if(tick != null){
			ATFSShakeOff = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'ShakeOff'.");
			break;
			case 13:
			ATFPIsAtStabRange = tick;
			if(tick != null){
			ATFIsAtStabRange = null;
			}
			if(tick != null){
			ATFSIsAtStabRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsAtStabRange'.");
			break;
			case 14:
			ATFPIsStabed = tick;
			if(tick != null){
			ATFIsStabed = null;
			}
			if(tick != null){
			ATFSIsStabed = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsStabed'.");
			break;
			case 27:
			ATFPCanThrowOff = tick;
			if(tick != null){
			ATFCanThrowOff = null;
			}
			if(tick != null){
			ATFSCanThrowOff = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'CanThrowOff'.");
			break;
			case 28:
			// Worked case: SetTickForward(28, t) sets ATFPPunch1 = t, nulls ATFPunch1 and
			// ATFSPunch1, and logs "Debug: Registered tick forward for action 'Punch1'.". Any
			// reset forward registered earlier for id 28 stays in place.
			ATFPPunch1 = tick;
			if(tick != null){
			ATFPunch1 = null;
			}
			if(tick != null){
			ATFSPunch1 = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Punch1'.");
			break;
			case 31:
			ATFPIsDead = tick;
			if(tick != null){
			ATFIsDead = null;
			}
			if(tick != null){
			ATFSIsDead = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsDead'.");
			break;
			case 32:
			ATFPDie = tick;
			if(tick != null){
			ATFDie = null;
			}
			if(tick != null){
			ATFSDie = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Die'.");
			break;
			case 33:
			ATFPFollow = tick;
			if(tick != null){
			ATFFollow = null;
			}
			if(tick != null){
			ATFSFollow = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Follow'.");
			break;
			case 34:
			ATFPIsPunch2CoolDownOff = tick;
			if(tick != null){
			ATFIsPunch2CoolDownOff = null;
			}
			if(tick != null){
			ATFSIsPunch2CoolDownOff = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPunch2CoolDownOff'.");
			break;
			case 36:
			ATFPIsEnemyFacing = tick;
			if(tick != null){
			ATFIsEnemyFacing = null;
			}
			if(tick != null){
			ATFSIsEnemyFacing = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsEnemyFacing'.");
			break;
			case 37:
			// For id 37, the property slot is ATFPPrepareToCharge, with a doubled P. The single-P
			// ATFPrepareToCharge is the plain slot being cleared. Ids 28 and 60 have the same
			// shape.
			ATFPPrepareToCharge = tick;
			if(tick != null){
			ATFPrepareToCharge = null;
			}
			if(tick != null){
			ATFSPrepareToCharge = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'PrepareToCharge'.");
			break;
			case 38:
			ATFPIsPreparedToCharge = tick;
			if(tick != null){
			ATFIsPreparedToCharge = null;
			}
			if(tick != null){
			ATFSIsPreparedToCharge = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPreparedToCharge'.");
			break;
			case 39:
			ATFPAnyCollisionCargeStop = tick;
			if(tick != null){
			ATFAnyCollisionCargeStop = null;
			}
			if(tick != null){
			ATFSAnyCollisionCargeStop = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'AnyCollisionCargeStop'.");
			break;
			case 40:
			ATFPUsePunch2 = tick;
			if(tick != null){
			ATFUsePunch2 = null;
			}
			if(tick != null){
			ATFSUsePunch2 = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'UsePunch2'.");
			break;
			case 41:
			ATFPOnPunch = tick;
			if(tick != null){
			ATFOnPunch = null;
			}
			if(tick != null){
			ATFSOnPunch = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'OnPunch'.");
			break;
			case 42:
			ATFPIsPreparingToCharge = tick;
			if(tick != null){
			ATFIsPreparingToCharge = null;
			}
			if(tick != null){
			ATFSIsPreparingToCharge = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPreparingToCharge'.");
			break;
			case 43:
			ATFPIsStuckOn = tick;
			if(tick != null){
			ATFIsStuckOn = null;
			}
			if(tick != null){
			ATFSIsStuckOn = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsStuckOn'.");
			break;
			case 44:
			ATFPIsAterChargeStun = tick;
			if(tick != null){
			ATFIsAterChargeStun = null;
			}
			if(tick != null){
			ATFSIsAterChargeStun = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsAterChargeStun'.");
			break;
			case 45:
			// Id 45 stores into the property tick slot for IncrementStabed and clears the plain
			// and short slots, exactly like its neighbours.
			ATFPIncrementStabed = tick;
			if(tick != null){
			ATFIncrementStabed = null;
			}
			if(tick != null){
			ATFSIncrementStabed = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IncrementStabed'.");
			break;
			case 46:
			ATFPClimbOff = tick;
			if(tick != null){
			ATFClimbOff = null;
			}
			if(tick != null){
			ATFSClimbOff = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'ClimbOff'.");
			break;
			case 49:
			ATFPStabed3Times = tick;
			if(tick != null){
			ATFStabed3Times = null;
			}
			if(tick != null){
			ATFSStabed3Times = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'Stabed3Times'.");
			break;
			case 51:
			ATFPFixedDirectionCharge = tick;
			if(tick != null){
			ATFFixedDirectionCharge = null;
			}
			if(tick != null){
			ATFSFixedDirectionCharge = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'FixedDirectionCharge'.");
			break;
			case 52:
			ATFPIsInChargeRange = tick;
			if(tick != null){
			ATFIsInChargeRange = null;
			}
			if(tick != null){
			ATFSIsInChargeRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsInChargeRange'.");
			break;
			case 53:
			ATFPIsIn3StabStun = tick;
			if(tick != null){
			ATFIsIn3StabStun = null;
			}
			if(tick != null){
			ATFSIsIn3StabStun = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsIn3StabStun'.");
			break;
			case 54:
			ATFPIsAgressive = tick;
			if(tick != null){
			ATFIsAgressive = null;
			}
			if(tick != null){
			ATFSIsAgressive = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsAgressive'.");
			break;
			case 55:
			// Id 55, named 'True', is handled as an ordinary action here too.
			ATFPTrue = tick;
			if(tick != null){
			ATFTrue = null;
			}
			if(tick != null){
			ATFSTrue = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'True'.");
			break;
			case 56:
			ATFPNew_action = tick;
			if(tick != null){
			ATFNew_action = null;
			}
			if(tick != null){
			ATFSNew_action = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'New_action'.");
			break;
			case 57:
			ATFPTakeDamage = tick;
			if(tick != null){
			ATFTakeDamage = null;
			}
			if(tick != null){
			ATFSTakeDamage = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'TakeDamage'.");
			break;
			case 58:
			ATFPIsInMeleeRange = tick;
			if(tick != null){
			ATFIsInMeleeRange = null;
			}
			if(tick != null){
			ATFSIsInMeleeRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsInMeleeRange'.");
			break;
			case 59:
			ATFPIsInChargeAttack = tick;
			if(tick != null){
			ATFIsInChargeAttack = null;
			}
			if(tick != null){
			ATFSIsInChargeAttack = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsInChargeAttack'.");
			break;
			case 60:
			ATFPPrepareToPunch = tick;
			if(tick != null){
			ATFPrepareToPunch = null;
			}
			if(tick != null){
			ATFSPrepareToPunch = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'PrepareToPunch'.");
			break;
			case 61:
			ATFPIsPreparedToPunch = tick;
			if(tick != null){
			ATFIsPreparedToPunch = null;
			}
			if(tick != null){
			ATFSIsPreparedToPunch = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsPreparedToPunch'.");
			break;
			case 62:
			ATFPIsInPunch = tick;
			if(tick != null){
			ATFIsInPunch = null;
			}
			if(tick != null){
			ATFSIsInPunch = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsInPunch'.");
			break;
			case 63:
			ATFPResetStabed = tick;
			if(tick != null){
			ATFResetStabed = null;
			}
			if(tick != null){
			ATFSResetStabed = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'ResetStabed'.");
			break;
			case 64:
			ATFPIsInPunchRange = tick;
			if(tick != null){
			ATFIsInPunchRange = null;
			}
			if(tick != null){
			ATFSIsInPunchRange = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'IsInPunchRange'.");
			break;
			case 65:
			// Id 65 is the last accepted id for tick forwards as well.
			ATFPThrowBack = tick;
			if(tick != null){
			ATFThrowBack = null;
			}
			if(tick != null){
			ATFSThrowBack = null;
			}
			Behave.Runtime.Resources.Log ("Debug: Registered tick forward for action 'ThrowBack'.");
			break;
			// Unknown ids write no tick field. They report through LogError rather than the debug
			// Log used by the cases above.
			default:
			// This has the same diagnostic shape as the reset default, but the message says "tick
			// forward" so the two failures can be told apart in the log.
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
			break;
		}
	}
}
