public partial class BTBehaviourLibraryC0T2 : global::Behave.Runtime.Tree
{
	/// <summary>
	/// Registers a reset forward for the tree node with the given id by storing `reset` in that
	/// node's `ARFP…` field. When `reset` is non-null, it also nulls the node's `ARF…` and `ARFS…`
	/// fields, so only the newly passed object stays registered for that node. Every known id
	/// follows this same pattern of one store, two conditional clears and one log line. An id with
	/// no case changes no field and is only reported through `LogError`.
	/// </summary>
	public override void SetResetForward( int id, global::Behave.Runtime.ResetForwardProperty reset ) {
		// Only the ids listed below are accepted, and they are sparse, not a continuous range. For
		// example, 4, 5, 8, 12 and 15 through 26 have no case and fall through to `default`.
		switch ( id ) {
		case 3:
			// The store is unconditional, so passing null for id 3 clears `ARFPIdle` instead of
			// leaving the earlier value in place.
			ARFPIdle = reset;
			// The clearing is guarded on non-null. A null `reset` therefore leaves `ARFIdle` as it
			// was, and only a real replacement removes it.
			if ( reset != null ) {
				ARFIdle = null;
			}
			// This second guard tests the same condition as the one above it, and the two clears
			// touch different fields, so their order has no effect on the result.
			if ( reset != null ) {
				ARFSIdle = null;
			}
			// The log runs whether `reset` was null or not, so this message appears even when the
			// call only cleared `ARFPIdle`.
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'Idle'." );
			break;
		case 6:
			// Same pattern for id 6. After a non-null call, `ARFPIsPlayerDead` is the only one of
			// the three `IsPlayerDead` fields still set.
			ARFPIsPlayerDead = reset;
			if ( reset != null ) {
				ARFIsPlayerDead = null;
			}
			if ( reset != null ) {
				ARFSIsPlayerDead = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsPlayerDead'." );
			break;
		case 7:
			// Id 7 handles the action named `Reset`. Its fields are `ARFPReset`, `ARFReset` and
			// `ARFSReset`, separate from the `reset` parameter despite the similar name.
			ARFPReset = reset;
			if ( reset != null ) {
				ARFReset = null;
			}
			if ( reset != null ) {
				ARFSReset = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'Reset'." );
			break;
		case 9:
			ARFPIsAtGrabRange = reset;
			if ( reset != null ) {
				ARFIsAtGrabRange = null;
			}
			if ( reset != null ) {
				ARFSIsAtGrabRange = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsAtGrabRange'." );
			break;
		case 10:
			// Id 10 follows the same pattern. The `IsGrabed` spelling here must match the field
			// declarations, and the name in the log text is only a literal string.
			ARFPIsGrabed = reset;
			if ( reset != null ) {
				ARFIsGrabed = null;
			}
			if ( reset != null ) {
				ARFSIsGrabed = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsGrabed'." );
			break;
		case 11:
			ARFPShakeOff = reset;
			if ( reset != null ) {
				ARFShakeOff = null;
			}
			if ( reset != null ) {
				ARFSShakeOff = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'ShakeOff'." );
			break;
		case 13:
			ARFPIsAtStabRange = reset;
			if ( reset != null ) {
				ARFIsAtStabRange = null;
			}
			if ( reset != null ) {
				ARFSIsAtStabRange = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsAtStabRange'." );
			break;
		case 14:
			ARFPIsStabed = reset;
			if ( reset != null ) {
				ARFIsStabed = null;
			}
			if ( reset != null ) {
				ARFSIsStabed = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsStabed'." );
			break;
		case 27:
			ARFPCanThrowOff = reset;
			if ( reset != null ) {
				ARFCanThrowOff = null;
			}
			if ( reset != null ) {
				ARFSCanThrowOff = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'CanThrowOff'." );
			break;
		// Worked example: `SetResetForward(28, r)` with `r` non-null sets `ARFPPunch1 = r`,
		// `ARFPunch1 = null` and `ARFSPunch1 = null`, then logs `Punch1`. With `r` null, only
		// `ARFPPunch1` becomes null and the other two keep their values.
		case 28:
			ARFPPunch1 = reset;
			if ( reset != null ) {
				ARFPunch1 = null;
			}
			if ( reset != null ) {
				ARFSPunch1 = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'Punch1'." );
			break;
		case 31:
			ARFPIsDead = reset;
			if ( reset != null ) {
				ARFIsDead = null;
			}
			if ( reset != null ) {
				ARFSIsDead = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsDead'." );
			break;
		case 32:
			ARFPDie = reset;
			if ( reset != null ) {
				ARFDie = null;
			}
			if ( reset != null ) {
				ARFSDie = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'Die'." );
			break;
		case 33:
			ARFPFollow = reset;
			if ( reset != null ) {
				ARFFollow = null;
			}
			if ( reset != null ) {
				ARFSFollow = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'Follow'." );
			break;
		case 34:
			// Id 34 writes `IsPunch2CoolDownOff` fields, which are distinct from the `UsePunch2`
			// fields at id 40. Registering one leaves the other untouched.
			ARFPIsPunch2CoolDownOff = reset;
			if ( reset != null ) {
				ARFIsPunch2CoolDownOff = null;
			}
			if ( reset != null ) {
				ARFSIsPunch2CoolDownOff = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsPunch2CoolDownOff'." );
			break;
		case 36:
			ARFPIsEnemyFacing = reset;
			if ( reset != null ) {
				ARFIsEnemyFacing = null;
			}
			if ( reset != null ) {
				ARFSIsEnemyFacing = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsEnemyFacing'." );
			break;
		case 37:
			ARFPPrepareToCharge = reset;
			if ( reset != null ) {
				ARFPrepareToCharge = null;
			}
			if ( reset != null ) {
				ARFSPrepareToCharge = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'PrepareToCharge'." );
			break;
		case 38:
			ARFPIsPreparedToCharge = reset;
			if ( reset != null ) {
				ARFIsPreparedToCharge = null;
			}
			if ( reset != null ) {
				ARFSIsPreparedToCharge = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsPreparedToCharge'." );
			break;
		case 39:
			// Id 39 uses the field spelling `AnyCollisionCargeStop` as it stands. Renaming the
			// field requires changing all three assignments and the log text together.
			ARFPAnyCollisionCargeStop = reset;
			if ( reset != null ) {
				ARFAnyCollisionCargeStop = null;
			}
			if ( reset != null ) {
				ARFSAnyCollisionCargeStop = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'AnyCollisionCargeStop'." );
			break;
		case 40:
			ARFPUsePunch2 = reset;
			if ( reset != null ) {
				ARFUsePunch2 = null;
			}
			if ( reset != null ) {
				ARFSUsePunch2 = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'UsePunch2'." );
			break;
		case 41:
			ARFPOnPunch = reset;
			if ( reset != null ) {
				ARFOnPunch = null;
			}
			if ( reset != null ) {
				ARFSOnPunch = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'OnPunch'." );
			break;
		case 42:
			ARFPIsPreparingToCharge = reset;
			if ( reset != null ) {
				ARFIsPreparingToCharge = null;
			}
			if ( reset != null ) {
				ARFSIsPreparingToCharge = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsPreparingToCharge'." );
			break;
		case 43:
			ARFPIsStuckOn = reset;
			if ( reset != null ) {
				ARFIsStuckOn = null;
			}
			if ( reset != null ) {
				ARFSIsStuckOn = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsStuckOn'." );
			break;
		case 44:
			// Id 44 uses the field spelling `IsAterChargeStun`. The store and the two guarded
			// clears all refer to that same name.
			ARFPIsAterChargeStun = reset;
			if ( reset != null ) {
				ARFIsAterChargeStun = null;
			}
			if ( reset != null ) {
				ARFSIsAterChargeStun = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsAterChargeStun'." );
			break;
		case 45:
			ARFPIncrementStabed = reset;
			if ( reset != null ) {
				ARFIncrementStabed = null;
			}
			if ( reset != null ) {
				ARFSIncrementStabed = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IncrementStabed'." );
			break;
		case 46:
			ARFPClimbOff = reset;
			if ( reset != null ) {
				ARFClimbOff = null;
			}
			if ( reset != null ) {
				ARFSClimbOff = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'ClimbOff'." );
			break;
		case 49:
			// Id 49 resets the `Stabed3Times` fields. The separate `IncrementStabed` (id 45) and
			// `ResetStabed` (id 63) entries are not touched by this case.
			ARFPStabed3Times = reset;
			if ( reset != null ) {
				ARFStabed3Times = null;
			}
			if ( reset != null ) {
				ARFSStabed3Times = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'Stabed3Times'." );
			break;
		case 51:
			ARFPFixedDirectionCharge = reset;
			if ( reset != null ) {
				ARFFixedDirectionCharge = null;
			}
			if ( reset != null ) {
				ARFSFixedDirectionCharge = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'FixedDirectionCharge'." );
			break;
		case 52:
			ARFPIsInChargeRange = reset;
			if ( reset != null ) {
				ARFIsInChargeRange = null;
			}
			if ( reset != null ) {
				ARFSIsInChargeRange = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsInChargeRange'." );
			break;
		case 53:
			ARFPIsIn3StabStun = reset;
			if ( reset != null ) {
				ARFIsIn3StabStun = null;
			}
			if ( reset != null ) {
				ARFSIsIn3StabStun = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsIn3StabStun'." );
			break;
		case 54:
			ARFPIsAgressive = reset;
			if ( reset != null ) {
				ARFIsAgressive = null;
			}
			if ( reset != null ) {
				ARFSIsAgressive = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsAgressive'." );
			break;
		case 55:
			// Id 55 handles the action named `True`. Its fields are ordinary members that follow
			// the same three-field pattern, not a boolean literal.
			ARFPTrue = reset;
			if ( reset != null ) {
				ARFTrue = null;
			}
			if ( reset != null ) {
				ARFSTrue = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'True'." );
			break;
		case 56:
			// Id 56 handles the action literally named `New_action`, and its fields carry that
			// name unchanged.
			ARFPNew_action = reset;
			if ( reset != null ) {
				ARFNew_action = null;
			}
			if ( reset != null ) {
				ARFSNew_action = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'New_action'." );
			break;
		case 57:
			ARFPTakeDamage = reset;
			if ( reset != null ) {
				ARFTakeDamage = null;
			}
			if ( reset != null ) {
				ARFSTakeDamage = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'TakeDamage'." );
			break;
		case 58:
			ARFPIsInMeleeRange = reset;
			if ( reset != null ) {
				ARFIsInMeleeRange = null;
			}
			if ( reset != null ) {
				ARFSIsInMeleeRange = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsInMeleeRange'." );
			break;
		case 59:
			ARFPIsInChargeAttack = reset;
			if ( reset != null ) {
				ARFIsInChargeAttack = null;
			}
			if ( reset != null ) {
				ARFSIsInChargeAttack = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsInChargeAttack'." );
			break;
		case 60:
			// Ids 60 through 62 are three neighbouring punch entries (`PrepareToPunch`,
			// `IsPreparedToPunch`, `IsInPunch`). Each one clears only its own fields.
			ARFPPrepareToPunch = reset;
			if ( reset != null ) {
				ARFPrepareToPunch = null;
			}
			if ( reset != null ) {
				ARFSPrepareToPunch = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'PrepareToPunch'." );
			break;
		case 61:
			ARFPIsPreparedToPunch = reset;
			if ( reset != null ) {
				ARFIsPreparedToPunch = null;
			}
			if ( reset != null ) {
				ARFSIsPreparedToPunch = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsPreparedToPunch'." );
			break;
		case 62:
			ARFPIsInPunch = reset;
			if ( reset != null ) {
				ARFIsInPunch = null;
			}
			if ( reset != null ) {
				ARFSIsInPunch = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsInPunch'." );
			break;
		case 63:
			ARFPResetStabed = reset;
			if ( reset != null ) {
				ARFResetStabed = null;
			}
			if ( reset != null ) {
				ARFSResetStabed = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'ResetStabed'." );
			break;
		case 64:
			// Id 64 writes `IsInPunchRange` fields. These are separate from the `IsInMeleeRange`
			// fields at id 58 and the `IsInChargeRange` fields at id 52.
			ARFPIsInPunchRange = reset;
			if ( reset != null ) {
				ARFIsInPunchRange = null;
			}
			if ( reset != null ) {
				ARFSIsInPunchRange = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'IsInPunchRange'." );
			break;
		case 65:
			// Id 65 is the highest id with a case. Any larger id goes to `default`.
			ARFPThrowBack = reset;
			if ( reset != null ) {
				ARFThrowBack = null;
			}
			if ( reset != null ) {
				ARFSThrowBack = null;
			}
			global::Behave.Runtime.Resources.Log( "Debug: Registered reset forward for action 'ThrowBack'." );
			break;
		// Reached for any id without a case, including negative ids and the gaps between listed
		// ids. No field is written, so earlier registrations for other ids are unaffected.
		default:
			// The error text joins the id with the results of `BLBehaviourLibrary.IsAction(id)`
			// and `IsDecorator(id)`. Those two lookups run only on this path. For id 5, the text
			// begins "Unable to register reset forward for ID 5 - IsAction: ".
			global::Behave.Runtime.Resources.LogError( "Unable to register reset forward for ID " + id + " - IsAction: " + global::BLBehaviourLibrary.IsAction( id ) + ", IsDecorator: " + global::BLBehaviourLibrary.IsDecorator( id ) + "." );
			// The method returns without throwing on an unknown id. A caller learns of the failure
			// only through the logged error.
			break;
		}
	}
}
