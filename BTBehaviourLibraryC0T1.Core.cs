public partial class BTBehaviourLibraryC0T1 : Behave.Runtime.Tree {
	
	#region Fields

	/// <summary>
	/// Set at the start of every Tick from Behave.Runtime.Resources.Time, before the root subtree
	/// runs, so it records when the tick began and not when it ended. Reset leaves it unchanged,
	/// and it stays 0 until the first tick.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Written by both the LastTickedAction and LastTickedDecorator setters, so it holds the int of
	/// whichever of the two was assigned most recently, whether that was an action or a decorator.
	/// </summary>
	private int lastTicked;
	/// <summary>
	/// Copied from the sender's ActiveContext on each Tick, so a tree ticked by a parent takes on
	/// the parent's context. Reset sets it back to Unknown.
	/// </summary>
	private BLBehaviourLibrary.ContextType activeContext;

	/// <summary>
	/// Backs TickInit. It begins false and is not assigned anywhere in this class body.
	/// </summary>
	private bool m_Init;
	/// <summary>
	/// Set to true only by the agent-taking constructor, right after Debugging.Register. Instances
	/// built with the parameterless constructor keep it false, so SetActiveComponent never sends
	/// Debugging.Update for them.
	/// </summary>
	private bool m_DidRegisterDebug;

	/// <summary>
	/// Each behaviour name in this block gets the same eight delegate fields: two of TickForward
	/// and TickForwardShort, three of TickForward, TickForwardShort and TickForwardProperty, and
	/// three reset variants. Adding or renaming a behaviour means adding all eight under the
	/// matching prefixes.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsStunned;
	private Behave.Runtime.TickForwardShort AIFSIsStunned;

	private Behave.Runtime.TickForward ATFIsStunned;
	private Behave.Runtime.TickForwardShort ATFSIsStunned;
	private Behave.Runtime.TickForwardProperty ATFPIsStunned;

	/// <summary>
	/// The reset trio for a name mirrors the tick trio above it in plain, Short and Property forms.
	/// Keep the two groups in step when editing a name.
	/// </summary>
	private Behave.Runtime.ResetForward ARFIsStunned;
	private Behave.Runtime.ResetForwardShort ARFSIsStunned;
	private Behave.Runtime.ResetForwardProperty ARFPIsStunned;

	private Behave.Runtime.TickForward AIFIdle;
	private Behave.Runtime.TickForwardShort AIFSIdle;

	private Behave.Runtime.TickForward ATFIdle;
	private Behave.Runtime.TickForwardShort ATFSIdle;
	private Behave.Runtime.TickForwardProperty ATFPIdle;

	private Behave.Runtime.ResetForward ARFIdle;
	private Behave.Runtime.ResetForwardShort ARFSIdle;
	private Behave.Runtime.ResetForwardProperty ARFPIdle;

	private Behave.Runtime.TickForward AIFStun;
	private Behave.Runtime.TickForwardShort AIFSStun;

	private Behave.Runtime.TickForward ATFStun;
	private Behave.Runtime.TickForwardShort ATFSStun;
	private Behave.Runtime.TickForwardProperty ATFPStun;

	private Behave.Runtime.ResetForward ARFStun;
	private Behave.Runtime.ResetForwardShort ARFSStun;
	private Behave.Runtime.ResetForwardProperty ARFPStun;

	/// <summary>
	/// The IsPlayerDead group follows the same eight-field layout as IsStunned. Only the name
	/// suffix differs between the groups down to IsIn3StabStun.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsPlayerDead;
	private Behave.Runtime.TickForwardShort AIFSIsPlayerDead;

	private Behave.Runtime.TickForward ATFIsPlayerDead;
	private Behave.Runtime.TickForwardShort ATFSIsPlayerDead;
	private Behave.Runtime.TickForwardProperty ATFPIsPlayerDead;

	private Behave.Runtime.ResetForward ARFIsPlayerDead;
	private Behave.Runtime.ResetForwardShort ARFSIsPlayerDead;
	private Behave.Runtime.ResetForwardProperty ARFPIsPlayerDead;

	private Behave.Runtime.TickForward AIFReset;
	private Behave.Runtime.TickForwardShort AIFSReset;

	private Behave.Runtime.TickForward ATFReset;
	private Behave.Runtime.TickForwardShort ATFSReset;
	private Behave.Runtime.TickForwardProperty ATFPReset;

	private Behave.Runtime.ResetForward ARFReset;
	private Behave.Runtime.ResetForwardShort ARFSReset;
	private Behave.Runtime.ResetForwardProperty ARFPReset;

	private Behave.Runtime.TickForward AIFShakeOff;
	private Behave.Runtime.TickForwardShort AIFSShakeOff;

	private Behave.Runtime.TickForward ATFShakeOff;
	private Behave.Runtime.TickForwardShort ATFSShakeOff;
	private Behave.Runtime.TickForwardProperty ATFPShakeOff;

	private Behave.Runtime.ResetForward ARFShakeOff;
	private Behave.Runtime.ResetForwardShort ARFSShakeOff;
	private Behave.Runtime.ResetForwardProperty ARFPShakeOff;

	private Behave.Runtime.TickForward AIFUnStun;
	private Behave.Runtime.TickForwardShort AIFSUnStun;

	private Behave.Runtime.TickForward ATFUnStun;
	private Behave.Runtime.TickForwardShort ATFSUnStun;
	private Behave.Runtime.TickForwardProperty ATFPUnStun;

	private Behave.Runtime.ResetForward ARFUnStun;
	private Behave.Runtime.ResetForwardShort ARFSUnStun;
	private Behave.Runtime.ResetForwardProperty ARFPUnStun;

	private Behave.Runtime.TickForward AIFIsAtStabRange;
	private Behave.Runtime.TickForwardShort AIFSIsAtStabRange;

	private Behave.Runtime.TickForward ATFIsAtStabRange;
	private Behave.Runtime.TickForwardShort ATFSIsAtStabRange;
	private Behave.Runtime.TickForwardProperty ATFPIsAtStabRange;

	private Behave.Runtime.ResetForward ARFIsAtStabRange;
	private Behave.Runtime.ResetForwardShort ARFSIsAtStabRange;
	private Behave.Runtime.ResetForwardProperty ARFPIsAtStabRange;

	private Behave.Runtime.TickForward AIFIsStabed;
	private Behave.Runtime.TickForwardShort AIFSIsStabed;

	private Behave.Runtime.TickForward ATFIsStabed;
	private Behave.Runtime.TickForwardShort ATFSIsStabed;
	private Behave.Runtime.TickForwardProperty ATFPIsStabed;

	private Behave.Runtime.ResetForward ARFIsStabed;
	private Behave.Runtime.ResetForwardShort ARFSIsStabed;
	private Behave.Runtime.ResetForwardProperty ARFPIsStabed;

	private Behave.Runtime.TickForward AIFLockPlayerControls;
	private Behave.Runtime.TickForwardShort AIFSLockPlayerControls;

	private Behave.Runtime.TickForward ATFLockPlayerControls;
	private Behave.Runtime.TickForwardShort ATFSLockPlayerControls;
	private Behave.Runtime.TickForwardProperty ATFPLockPlayerControls;

	private Behave.Runtime.ResetForward ARFLockPlayerControls;
	private Behave.Runtime.ResetForwardShort ARFSLockPlayerControls;
	private Behave.Runtime.ResetForwardProperty ARFPLockPlayerControls;

	private Behave.Runtime.TickForward AIFIsPlayerFacing;
	private Behave.Runtime.TickForwardShort AIFSIsPlayerFacing;

	private Behave.Runtime.TickForward ATFIsPlayerFacing;
	private Behave.Runtime.TickForwardShort ATFSIsPlayerFacing;
	private Behave.Runtime.TickForwardProperty ATFPIsPlayerFacing;

	private Behave.Runtime.ResetForward ARFIsPlayerFacing;
	private Behave.Runtime.ResetForwardShort ARFSIsPlayerFacing;
	private Behave.Runtime.ResetForwardProperty ARFPIsPlayerFacing;

	private Behave.Runtime.TickForward AIFRotatePlayer;
	private Behave.Runtime.TickForwardShort AIFSRotatePlayer;

	private Behave.Runtime.TickForward ATFRotatePlayer;
	private Behave.Runtime.TickForwardShort ATFSRotatePlayer;
	private Behave.Runtime.TickForwardProperty ATFPRotatePlayer;

	private Behave.Runtime.ResetForward ARFRotatePlayer;
	private Behave.Runtime.ResetForwardShort ARFSRotatePlayer;
	private Behave.Runtime.ResetForwardProperty ARFPRotatePlayer;

	private Behave.Runtime.TickForward AIFUnlockPlayerControls;
	private Behave.Runtime.TickForwardShort AIFSUnlockPlayerControls;

	private Behave.Runtime.TickForward ATFUnlockPlayerControls;
	private Behave.Runtime.TickForwardShort ATFSUnlockPlayerControls;
	private Behave.Runtime.TickForwardProperty ATFPUnlockPlayerControls;

	private Behave.Runtime.ResetForward ARFUnlockPlayerControls;
	private Behave.Runtime.ResetForwardShort ARFSUnlockPlayerControls;
	private Behave.Runtime.ResetForwardProperty ARFPUnlockPlayerControls;

	private Behave.Runtime.TickForward AIFCanThrowOff;
	private Behave.Runtime.TickForwardShort AIFSCanThrowOff;

	private Behave.Runtime.TickForward ATFCanThrowOff;
	private Behave.Runtime.TickForwardShort ATFSCanThrowOff;
	private Behave.Runtime.TickForwardProperty ATFPCanThrowOff;

	private Behave.Runtime.ResetForward ARFCanThrowOff;
	private Behave.Runtime.ResetForwardShort ARFSCanThrowOff;
	private Behave.Runtime.ResetForwardProperty ARFPCanThrowOff;

	private Behave.Runtime.TickForward AIFPunch1;
	private Behave.Runtime.TickForwardShort AIFSPunch1;

	private Behave.Runtime.TickForward ATFPunch1;
	private Behave.Runtime.TickForwardShort ATFSPunch1;
	private Behave.Runtime.TickForwardProperty ATFPPunch1;

	private Behave.Runtime.ResetForward ARFPunch1;
	private Behave.Runtime.ResetForwardShort ARFSPunch1;
	private Behave.Runtime.ResetForwardProperty ARFPPunch1;

	private Behave.Runtime.TickForward AIFSpawn;
	private Behave.Runtime.TickForwardShort AIFSSpawn;

	private Behave.Runtime.TickForward ATFSpawn;
	private Behave.Runtime.TickForwardShort ATFSSpawn;
	private Behave.Runtime.TickForwardProperty ATFPSpawn;

	private Behave.Runtime.ResetForward ARFSpawn;
	private Behave.Runtime.ResetForwardShort ARFSSpawn;
	private Behave.Runtime.ResetForwardProperty ARFPSpawn;

	private Behave.Runtime.TickForward AIFIsSpawnTriggerEntered;
	private Behave.Runtime.TickForwardShort AIFSIsSpawnTriggerEntered;

	private Behave.Runtime.TickForward ATFIsSpawnTriggerEntered;
	private Behave.Runtime.TickForwardShort ATFSIsSpawnTriggerEntered;
	private Behave.Runtime.TickForwardProperty ATFPIsSpawnTriggerEntered;

	private Behave.Runtime.ResetForward ARFIsSpawnTriggerEntered;
	private Behave.Runtime.ResetForwardShort ARFSIsSpawnTriggerEntered;
	private Behave.Runtime.ResetForwardProperty ARFPIsSpawnTriggerEntered;

	private Behave.Runtime.TickForward AIFIsDead;
	private Behave.Runtime.TickForwardShort AIFSIsDead;

	private Behave.Runtime.TickForward ATFIsDead;
	private Behave.Runtime.TickForwardShort ATFSIsDead;
	private Behave.Runtime.TickForwardProperty ATFPIsDead;

	private Behave.Runtime.ResetForward ARFIsDead;
	private Behave.Runtime.ResetForwardShort ARFSIsDead;
	private Behave.Runtime.ResetForwardProperty ARFPIsDead;

	private Behave.Runtime.TickForward AIFDie;
	private Behave.Runtime.TickForwardShort AIFSDie;

	private Behave.Runtime.TickForward ATFDie;
	private Behave.Runtime.TickForwardShort ATFSDie;
	private Behave.Runtime.TickForwardProperty ATFPDie;

	private Behave.Runtime.ResetForward ARFDie;
	private Behave.Runtime.ResetForwardShort ARFSDie;
	private Behave.Runtime.ResetForwardProperty ARFPDie;

	private Behave.Runtime.TickForward AIFFollow;
	private Behave.Runtime.TickForwardShort AIFSFollow;

	private Behave.Runtime.TickForward ATFFollow;
	private Behave.Runtime.TickForwardShort ATFSFollow;
	private Behave.Runtime.TickForwardProperty ATFPFollow;

	private Behave.Runtime.ResetForward ARFFollow;
	private Behave.Runtime.ResetForwardShort ARFSFollow;
	private Behave.Runtime.ResetForwardProperty ARFPFollow;

	private Behave.Runtime.TickForward AIFIsPunch2CoolDownOff;
	private Behave.Runtime.TickForwardShort AIFSIsPunch2CoolDownOff;

	private Behave.Runtime.TickForward ATFIsPunch2CoolDownOff;
	private Behave.Runtime.TickForwardShort ATFSIsPunch2CoolDownOff;
	private Behave.Runtime.TickForwardProperty ATFPIsPunch2CoolDownOff;

	private Behave.Runtime.ResetForward ARFIsPunch2CoolDownOff;
	private Behave.Runtime.ResetForwardShort ARFSIsPunch2CoolDownOff;
	private Behave.Runtime.ResetForwardProperty ARFPIsPunch2CoolDownOff;

	private Behave.Runtime.TickForward AIFHasBeenSeen;
	private Behave.Runtime.TickForwardShort AIFSHasBeenSeen;

	private Behave.Runtime.TickForward ATFHasBeenSeen;
	private Behave.Runtime.TickForwardShort ATFSHasBeenSeen;
	private Behave.Runtime.TickForwardProperty ATFPHasBeenSeen;

	private Behave.Runtime.ResetForward ARFHasBeenSeen;
	private Behave.Runtime.ResetForwardShort ARFSHasBeenSeen;
	private Behave.Runtime.ResetForwardProperty ARFPHasBeenSeen;

	private Behave.Runtime.TickForward AIFIsEnemyFacing;
	private Behave.Runtime.TickForwardShort AIFSIsEnemyFacing;

	private Behave.Runtime.TickForward ATFIsEnemyFacing;
	private Behave.Runtime.TickForwardShort ATFSIsEnemyFacing;
	private Behave.Runtime.TickForwardProperty ATFPIsEnemyFacing;

	private Behave.Runtime.ResetForward ARFIsEnemyFacing;
	private Behave.Runtime.ResetForwardShort ARFSIsEnemyFacing;
	private Behave.Runtime.ResetForwardProperty ARFPIsEnemyFacing;

	private Behave.Runtime.TickForward AIFPrepareToCharge;
	private Behave.Runtime.TickForwardShort AIFSPrepareToCharge;

	private Behave.Runtime.TickForward ATFPrepareToCharge;
	private Behave.Runtime.TickForwardShort ATFSPrepareToCharge;
	private Behave.Runtime.TickForwardProperty ATFPPrepareToCharge;

	private Behave.Runtime.ResetForward ARFPrepareToCharge;
	private Behave.Runtime.ResetForwardShort ARFSPrepareToCharge;
	private Behave.Runtime.ResetForwardProperty ARFPPrepareToCharge;

	private Behave.Runtime.TickForward AIFIsPreparedToCharge;
	private Behave.Runtime.TickForwardShort AIFSIsPreparedToCharge;

	private Behave.Runtime.TickForward ATFIsPreparedToCharge;
	private Behave.Runtime.TickForwardShort ATFSIsPreparedToCharge;
	private Behave.Runtime.TickForwardProperty ATFPIsPreparedToCharge;

	private Behave.Runtime.ResetForward ARFIsPreparedToCharge;
	private Behave.Runtime.ResetForwardShort ARFSIsPreparedToCharge;
	private Behave.Runtime.ResetForwardProperty ARFPIsPreparedToCharge;

	/// <summary>
	/// The name AnyCollisionCargeStop is used exactly as spelled here. Any code that matches on
	/// this name must use the same spelling.
	/// </summary>
	private Behave.Runtime.TickForward AIFAnyCollisionCargeStop;
	private Behave.Runtime.TickForwardShort AIFSAnyCollisionCargeStop;

	private Behave.Runtime.TickForward ATFAnyCollisionCargeStop;
	private Behave.Runtime.TickForwardShort ATFSAnyCollisionCargeStop;
	private Behave.Runtime.TickForwardProperty ATFPAnyCollisionCargeStop;

	private Behave.Runtime.ResetForward ARFAnyCollisionCargeStop;
	private Behave.Runtime.ResetForwardShort ARFSAnyCollisionCargeStop;
	private Behave.Runtime.ResetForwardProperty ARFPAnyCollisionCargeStop;

	private Behave.Runtime.TickForward AIFUsePunch2;
	private Behave.Runtime.TickForwardShort AIFSUsePunch2;

	private Behave.Runtime.TickForward ATFUsePunch2;
	private Behave.Runtime.TickForwardShort ATFSUsePunch2;
	private Behave.Runtime.TickForwardProperty ATFPUsePunch2;

	private Behave.Runtime.ResetForward ARFUsePunch2;
	private Behave.Runtime.ResetForwardShort ARFSUsePunch2;
	private Behave.Runtime.ResetForwardProperty ARFPUsePunch2;

	private Behave.Runtime.TickForward AIFOnPunch;
	private Behave.Runtime.TickForwardShort AIFSOnPunch;

	private Behave.Runtime.TickForward ATFOnPunch;
	private Behave.Runtime.TickForwardShort ATFSOnPunch;
	private Behave.Runtime.TickForwardProperty ATFPOnPunch;

	private Behave.Runtime.ResetForward ARFOnPunch;
	private Behave.Runtime.ResetForwardShort ARFSOnPunch;
	private Behave.Runtime.ResetForwardProperty ARFPOnPunch;

	private Behave.Runtime.TickForward AIFIsPreparingToCharge;
	private Behave.Runtime.TickForwardShort AIFSIsPreparingToCharge;

	private Behave.Runtime.TickForward ATFIsPreparingToCharge;
	private Behave.Runtime.TickForwardShort ATFSIsPreparingToCharge;
	private Behave.Runtime.TickForwardProperty ATFPIsPreparingToCharge;

	private Behave.Runtime.ResetForward ARFIsPreparingToCharge;
	private Behave.Runtime.ResetForwardShort ARFSIsPreparingToCharge;
	private Behave.Runtime.ResetForwardProperty ARFPIsPreparingToCharge;

	private Behave.Runtime.TickForward AIFIsStuckOn;
	private Behave.Runtime.TickForwardShort AIFSIsStuckOn;

	private Behave.Runtime.TickForward ATFIsStuckOn;
	private Behave.Runtime.TickForwardShort ATFSIsStuckOn;
	private Behave.Runtime.TickForwardProperty ATFPIsStuckOn;

	private Behave.Runtime.ResetForward ARFIsStuckOn;
	private Behave.Runtime.ResetForwardShort ARFSIsStuckOn;
	private Behave.Runtime.ResetForwardProperty ARFPIsStuckOn;

	private Behave.Runtime.TickForward AIFIsAterChargeStun;
	private Behave.Runtime.TickForwardShort AIFSIsAterChargeStun;

	private Behave.Runtime.TickForward ATFIsAterChargeStun;
	private Behave.Runtime.TickForwardShort ATFSIsAterChargeStun;
	private Behave.Runtime.TickForwardProperty ATFPIsAterChargeStun;

	private Behave.Runtime.ResetForward ARFIsAterChargeStun;
	private Behave.Runtime.ResetForwardShort ARFSIsAterChargeStun;
	private Behave.Runtime.ResetForwardProperty ARFPIsAterChargeStun;

	private Behave.Runtime.TickForward AIFIncrementStabed;
	private Behave.Runtime.TickForwardShort AIFSIncrementStabed;

	private Behave.Runtime.TickForward ATFIncrementStabed;
	private Behave.Runtime.TickForwardShort ATFSIncrementStabed;
	private Behave.Runtime.TickForwardProperty ATFPIncrementStabed;

	private Behave.Runtime.ResetForward ARFIncrementStabed;
	private Behave.Runtime.ResetForwardShort ARFSIncrementStabed;
	private Behave.Runtime.ResetForwardProperty ARFPIncrementStabed;

	private Behave.Runtime.TickForward AIFClimbOff;
	private Behave.Runtime.TickForwardShort AIFSClimbOff;

	private Behave.Runtime.TickForward ATFClimbOff;
	private Behave.Runtime.TickForwardShort ATFSClimbOff;
	private Behave.Runtime.TickForwardProperty ATFPClimbOff;

	private Behave.Runtime.ResetForward ARFClimbOff;
	private Behave.Runtime.ResetForwardShort ARFSClimbOff;
	private Behave.Runtime.ResetForwardProperty ARFPClimbOff;

	private Behave.Runtime.TickForward AIFIsTurnTriggerEntered;
	private Behave.Runtime.TickForwardShort AIFSIsTurnTriggerEntered;

	private Behave.Runtime.TickForward ATFIsTurnTriggerEntered;
	private Behave.Runtime.TickForwardShort ATFSIsTurnTriggerEntered;
	private Behave.Runtime.TickForwardProperty ATFPIsTurnTriggerEntered;

	private Behave.Runtime.ResetForward ARFIsTurnTriggerEntered;
	private Behave.Runtime.ResetForwardShort ARFSIsTurnTriggerEntered;
	private Behave.Runtime.ResetForwardProperty ARFPIsTurnTriggerEntered;

	private Behave.Runtime.TickForward AIFDestroyTurnTrigger;
	private Behave.Runtime.TickForwardShort AIFSDestroyTurnTrigger;

	private Behave.Runtime.TickForward ATFDestroyTurnTrigger;
	private Behave.Runtime.TickForwardShort ATFSDestroyTurnTrigger;
	private Behave.Runtime.TickForwardProperty ATFPDestroyTurnTrigger;

	private Behave.Runtime.ResetForward ARFDestroyTurnTrigger;
	private Behave.Runtime.ResetForwardShort ARFSDestroyTurnTrigger;
	private Behave.Runtime.ResetForwardProperty ARFPDestroyTurnTrigger;

	private Behave.Runtime.TickForward AIFStabed3Times;
	private Behave.Runtime.TickForwardShort AIFSStabed3Times;

	private Behave.Runtime.TickForward ATFStabed3Times;
	private Behave.Runtime.TickForwardShort ATFSStabed3Times;
	private Behave.Runtime.TickForwardProperty ATFPStabed3Times;

	private Behave.Runtime.ResetForward ARFStabed3Times;
	private Behave.Runtime.ResetForwardShort ARFSStabed3Times;
	private Behave.Runtime.ResetForwardProperty ARFPStabed3Times;

	private Behave.Runtime.TickForward AIFDisableCharge;
	private Behave.Runtime.TickForwardShort AIFSDisableCharge;

	private Behave.Runtime.TickForward ATFDisableCharge;
	private Behave.Runtime.TickForwardShort ATFSDisableCharge;
	private Behave.Runtime.TickForwardProperty ATFPDisableCharge;

	private Behave.Runtime.ResetForward ARFDisableCharge;
	private Behave.Runtime.ResetForwardShort ARFSDisableCharge;
	private Behave.Runtime.ResetForwardProperty ARFPDisableCharge;

	private Behave.Runtime.TickForward AIFFixedDirectionCharge;
	private Behave.Runtime.TickForwardShort AIFSFixedDirectionCharge;

	private Behave.Runtime.TickForward ATFFixedDirectionCharge;
	private Behave.Runtime.TickForwardShort ATFSFixedDirectionCharge;
	private Behave.Runtime.TickForwardProperty ATFPFixedDirectionCharge;

	private Behave.Runtime.ResetForward ARFFixedDirectionCharge;
	private Behave.Runtime.ResetForwardShort ARFSFixedDirectionCharge;
	private Behave.Runtime.ResetForwardProperty ARFPFixedDirectionCharge;

	private Behave.Runtime.TickForward AIFIsInChargeRange;
	private Behave.Runtime.TickForwardShort AIFSIsInChargeRange;

	private Behave.Runtime.TickForward ATFIsInChargeRange;
	private Behave.Runtime.TickForwardShort ATFSIsInChargeRange;
	private Behave.Runtime.TickForwardProperty ATFPIsInChargeRange;

	private Behave.Runtime.ResetForward ARFIsInChargeRange;
	private Behave.Runtime.ResetForwardShort ARFSIsInChargeRange;
	private Behave.Runtime.ResetForwardProperty ARFPIsInChargeRange;

	/// <summary>
	/// IsIn3StabStun is the last group of eight. Its fields use the same prefixes as every earlier
	/// group.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsIn3StabStun;
	private Behave.Runtime.TickForwardShort AIFSIsIn3StabStun;

	private Behave.Runtime.TickForward ATFIsIn3StabStun;
	private Behave.Runtime.TickForwardShort ATFSIsIn3StabStun;
	private Behave.Runtime.TickForwardProperty ATFPIsIn3StabStun;

	private Behave.Runtime.ResetForward ARFIsIn3StabStun;
	private Behave.Runtime.ResetForwardShort ARFSIsIn3StabStun;
	private Behave.Runtime.ResetForwardProperty ARFPIsIn3StabStun;

	/// <summary>
	/// Updated only by SetActiveComponent. It is null while no component is active (id -1), and
	/// otherwise holds the entry of the asset tree's Components list at the active id.
	/// </summary>
	private Behave.Assets.Component m_ActiveAssetComponent;
	/// <summary>
	/// Cleared to null on every SetActiveComponent call, so a reference tree recorded for an
	/// earlier component never outlives a component change.
	/// </summary>
	private Behave.Runtime.Tree m_ActiveReferenceTree;
	
	/// <summary>
	/// activeComponent and activeID start at -1, so ActiveComponent and ActiveID report -1 until
	/// they are set. The idx counters have no initializer, so each starts at 0.
	/// </summary>
	int activeComponent = -1,
		activeID = -1,
		idx5, idx6, idx7,
		idx10,
		idx19,
		idx22, idx25, idx26,
		idx37, idx38, idx40, idx41, idx42, idx43, idx44, idx45,
		idx53,
		idx57,
		idx61, idx63, idx64,
		idx66, idx69,
		idx77, idx78,
		idx83, idx84, idx85;

	/// <summary>
	/// Both start at Unknown, and Reset returns them to Unknown. Their setters also overwrite
	/// lastTicked.
	/// </summary>
	BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

	/// <summary>
	/// Every init flag starts true. The numbers in their names never repeat the numbers used by the
	/// idx fields above, and between the two lists each number from 0 through 86 appears exactly
	/// once.
	/// </summary>
	bool
		init0 = true,
		init1 = true,
		init2 = true,
		init3 = true,
		init4 = true,
		init8 = true,
		init9 = true,
		init11 = true,
		init12 = true,
		init13 = true,
		init14 = true,
		init15 = true,
		init16 = true,
		init17 = true,
		init18 = true,
		init20 = true,
		init21 = true,
		init23 = true,
		init24 = true,
		init27 = true,
		init28 = true,
		init29 = true,
		init30 = true,
		init31 = true,
		init32 = true,
		init33 = true,
		init34 = true,
		init35 = true,
		init36 = true,
		init39 = true,
		init46 = true,
		init47 = true,
		init48 = true,
		init49 = true,
		init50 = true,
		init51 = true,
		init52 = true,
		init54 = true,
		init55 = true,
		init56 = true,
		init58 = true,
		init59 = true,
		init60 = true,
		init62 = true,
		init65 = true,
		init67 = true,
		init68 = true,
		init70 = true,
		init71 = true,
		init72 = true,
		init73 = true,
		init74 = true,
		init75 = true,
		init76 = true,
		init79 = true,
		init80 = true,
		init81 = true,
		init82 = true,
		init86 = true;
		
	#endregion

	#region Constructor

	/// <summary>
	/// Registration with Debugging comes before Init, so m_DidRegisterDebug is already true while
	/// Init runs. Any SetActiveComponent call made from that point on therefore pushes a
	/// Debugging.Update. ReflectForwards runs last, after Init has finished.
	/// </summary>
	internal BTBehaviourLibraryC0T1( Behave.Runtime.IAgent agent, bool reflectAgent )
	{

		// This log line is written on every construction, including through the parameterless
		// constructor. It is a plain message to the Behave resources log.
		Behave.Runtime.Resources.Log( "AngryAnt Behave version 1.3 loading VeltetraTree..." );
		
		// Pairs with the Debugging.Unregister call in the finalizer. The flag on the next line
		// records that this pairing happened.
		Behave.Runtime.Debugging.Register( this, agent );
		m_DidRegisterDebug = true;
		Init ( agent );
		// reflectAgent lets a caller build the tree without calling ReflectForwards. The
		// one-argument constructor always passes true.
		if ( reflectAgent ) ReflectForwards( agent );
	}

	/// <summary>
	/// Chains to the two-argument constructor with reflectAgent set to true, so registration, Init
	/// and ReflectForwards all run in that order.
	/// </summary>
	internal BTBehaviourLibraryC0T1( Behave.Runtime.IAgent agent ) : this( agent, true )
	{
	}

	/// <summary>
	/// Only logs. It does not register with Debugging, does not call Init and does not call
	/// ReflectForwards, so m_DidRegisterDebug stays false and the fields keep their initializer
	/// values.
	/// </summary>
	internal BTBehaviourLibraryC0T1()
		{

		Behave.Runtime.Resources.Log( "AngryAnt Behave version 1.3 loading VeltetraTree..." );
		
	}
	#endregion

	#region Properties

	/// <summary>
	/// Returns the stored enum as an int. The value is whatever the last Tick copied from its
	/// sender, or Unknown after a Reset.
	/// </summary>
	public override int ActiveContext
	{
		get { return (int)activeContext; }
	}


	/// <summary>
	/// A fixed rate of 40 that does not change per instance.
	/// </summary>
	public override float Frequency
	{
		get { return 40.0f; }
	}

	/// <summary>
	/// Returns -1 from the field initializer unless activeID has been assigned.
	/// </summary>
	public override int ActiveID
	{
		get { return activeID; }
	}
	

	/// <summary>
	/// Because both LastTicked setters write here, callers cannot tell from this value alone
	/// whether an action or a decorator was ticked last.
	/// </summary>
	public override int LastTicked
	{
		get { return lastTicked; }
	}
	

	/// <summary>
	/// The setter casts the int to ActionType without checking the range, as C# enum casts do, and
	/// copies the same int into lastTicked. For example, setting 3 makes both LastTickedAction and
	/// LastTicked read 3.
	/// </summary>
	public override int LastTickedAction
	{
		get { return (int)lastTickedAction; }
		set { lastTickedAction = (BLBehaviourLibrary.ActionType)value; lastTicked = (int)lastTickedAction; }
	}
	
	/// <summary>
	/// Works like the action setter but stores a DecoratorType. Whichever of the two setters runs
	/// later decides what LastTicked returns.
	/// </summary>
	public override int LastTickedDecorator
	{
		get { return (int)lastTickedDecorator; }
		set { lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
	}
	
	/// <summary>
	/// Returns the time stamped at the start of the most recent Tick call, not its end.
	/// </summary>
	public override float LastTickTime
	{
		get { return lastTickTime; }
	}
	
	/// <summary>
	/// A constant name that is the same for every instance. ToString returns it, so logs and debug
	/// views show this name.
	/// </summary>
	public override string Name
	{
		get { return "EnemyBehaviour.VeltetraTree"; }
	}
	
	public override string ToString()
	{
		return Name;
	}

	/// <summary>
	/// Returns -1 until SetActiveComponent is called with a real id, and returns -1 again after
	/// SetActiveComponent(-1).
	/// </summary>
	public override int ActiveComponent
	{
		get { return activeComponent; }
	}

	/// <summary>
	/// Returns m_Init, which begins false.
	/// </summary>
	public override bool TickInit 
	{
		get { return m_Init; }
	}

	/// <summary>
	/// Runs when the garbage collector finalizes the instance, so when the tree leaves the
	/// Debugging registry is not deterministic.
	/// </summary>
	~BTBehaviourLibraryC0T1 ()
	{
		Behave.Runtime.Debugging.Unregister( this );
	}

	#endregion

	#region Debugging Properties

	/// <summary>
	/// Always true for this tree, whichever constructor built it.
	/// </summary>
	public override bool DebugAvailable
	{
		get { return true; }
	}

	/// <summary>
	/// Calls BLBehaviourLibrary.TreeAssetData on every get and keeps no cached copy here.
	/// SetActiveComponent relies on the result being castable to Behave.Assets.Tree.
	/// </summary>
	public override object AssetData
	{
		get { return BLBehaviourLibrary.TreeAssetData(0, 1, this); }
	}

	/// <summary>
	/// Typed as object for the base class. It holds the component that SetActiveComponent last
	/// selected, or null.
	/// </summary>
	public override object ActiveAssetComponent
	{
		get { return m_ActiveAssetComponent; }
	}

	/// <summary>
	/// Typed as object for the base class. SetActiveComponent resets it to null every time the
	/// active component changes.
	/// </summary>
	public override object ActiveReferenceTree
	{
		get { return m_ActiveReferenceTree; }
	}

	#endregion

	#region Tree Methods

	/// <summary>
	/// Stores the id, then resolves the matching asset component. An id of -1 clears it to null;
	/// any other id is cast through AssetData to Behave.Assets.Tree and looked up in Components.
	/// The reference tree is always cleared, and debug listeners are updated only when this
	/// instance registered with Debugging.
	/// </summary>
	private void SetActiveComponent( int id )
	{
		activeComponent = id;
		// AssetData is fetched again on each call here, so the lookup goes through
		// BLBehaviourLibrary.TreeAssetData every time a component becomes active.
		m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree)AssetData).Components[id];
		m_ActiveReferenceTree = null;
		if ( m_DidRegisterDebug )
			Behave.Runtime.Debugging.Update( this );
	}

	/// <summary>
	/// The entry point for one tick. It takes on the sender's context, stamps the time, and runs
	/// the root subtree through Tick7. When this tree is its own sender and the result is Success
	/// or Failure, it resets itself right away. When a parent tree is the sender, a finished result
	/// is passed up without a reset.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data )
	{
		// This must come before Tick7 so that everything ticked during this call sees the context
		// of the current sender.
		activeContext = (BLBehaviourLibrary.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult result = Tick7( agent, sender, data );
		// The casts to object force a reference comparison, so any == overload on Tree cannot
		// change the result. Example: the tree ticks itself and Tick7 returns Success, so Reset
		// runs; the same Success with a parent as sender skips Reset.
		if ( result != Behave.Runtime.BehaveResult.Running && (object)sender == (object)this )
			Reset( agent, sender, data );
		return result;
	}

	/// <summary>
	/// Clears the last-ticked action and decorator and the context, then resets the root subtree
	/// through Reset7. lastTicked, lastTickTime and the active component values are left as they
	/// were.
	/// </summary>
	public override void Reset( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data )
	{
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
		// This runs after the fields above are cleared, so Reset7 already sees Unknown for the
		// action, the decorator and the context.
		Reset7( agent, sender, data );
	}

	#endregion

}
