/*
 * Core state and lifecycle of a Behave runtime tree. It holds numbered flags and index fields,
 * eight delegate fields for each named node, and the bookkeeping values that the debugger and
 * callers read through the overridden properties. The constructors log a load message; the agent
 * constructors also register with Debugging, call Init and, when asked, ReflectForwards. The
 * finalizer unregisters. Tick stores the sender's context and the current time and then runs
 * Tick0. When a tree ticks itself and the result is no longer Running, Tick calls Reset, which
 * clears the last-ticked state and context before running Reset0.
 */
using Behave;
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T2 : Tree {
	/// <summary>
	/// Holds -1 when no component is active; SetActiveComponent(-1) returns to that state and nulls
	/// the cached asset component.
	/// </summary>
	int activeComponent = -1;
	/// <summary>
	/// Starts at -1, and ActiveID returns it as is.
	/// </summary>
	int activeID = -1;
	
	/// <summary>
	/// Both last-ticked enums start as Unknown, change only through the LastTickedAction and
	/// LastTickedDecorator setters, and go back to Unknown on every Reset.
	/// </summary>
	BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
	
	/// <summary>
	/// Refreshed from Resources.Time at the start of each Tick, before Tick0 runs, so it holds the
	/// time of the latest tick even while a node is still Running.
	/// </summary>
	float lastTickTime;
	/// <summary>
	/// Shared by both setters, so it holds whichever value was set last as a plain int. Setting
	/// action 5 and then decorator 2 leaves 2, and LastTicked alone does not tell an action from a
	/// decorator.
	/// </summary>
	int lastTicked;
	
	/// <summary>
	/// Copied from sender.ActiveContext on each Tick, so a subtree reports the context of the tree
	/// that ticked it. Reset sets it to Unknown.
	/// </summary>
	BLBehaviourLibrary.ContextType activeContext;

	/// <summary>
	/// The numbered flags all start true, and their numbers skip values. The idx fields further
	/// down fill many of those gaps.
	/// </summary>
	bool init2 = true;
	bool init3 = true;
	bool init5 = true;
	bool init6 = true;
	bool init8 = true;
	bool init9 = true;
	bool init11 = true;
	bool init13 = true;
	bool init16 = true;
	bool init17 = true;
	bool init18 = true;
	bool init19 = true;
	bool init20 = true;
	bool init21 = true;
	bool init22 = true;
	bool init23 = true;
	bool init24 = true;
	bool init27 = true;
	bool init31 = true;
	bool init32 = true;
	bool init33 = true;
	bool init34 = true;
	bool init37 = true;
	bool init38 = true;
	bool init39 = true;
	bool init40 = true;
	bool init41 = true;
	bool init42 = true;
	bool init43 = true;
	bool init44 = true;
	bool init45 = true;
	bool init46 = true;
	bool init47 = true;
	bool init49 = true;
	bool init51 = true;
	bool init52 = true;
	bool init53 = true;
	bool init54 = true;
	bool init55 = true;
	bool init56 = true;
	bool init57 = true;
	bool init59 = true;
	bool init64 = true;
	bool init65 = true;
	bool init66 = true;
	bool init67 = true;
	bool init68 = true;
	bool init69 = true;
	bool init70 = true;
	bool init73 = true;
	bool init76 = true;
	bool init77 = true;
	bool init79 = true;
	bool init82 = true;
	bool init83 = true;
	bool init84 = true;
	/// <summary>
	/// Defaults to false and is exposed read-only through TickInit.
	/// </summary>
	bool m_Init;

	/// <summary>
	/// Set only by the agent constructor, after Debugging.Register. A tree built with the
	/// parameterless constructor leaves it false, so SetActiveComponent never calls
	/// Debugging.Update for that tree.
	/// </summary>
	bool m_DidRegisterDebug;


	/// <summary>
	/// Each named node gets eight delegate fields in the same fixed order: two
	/// TickForward/TickForwardShort pairs, then a TickForwardProperty, ResetForward,
	/// ResetForwardShort and ResetForwardProperty. Delegate fields default to null until assigned.
	/// </summary>
	TickForward AIFIdle;
	TickForwardShort AIFSIdle;
	TickForward ATFIdle;
	TickForwardShort ATFSIdle;
	TickForwardProperty ATFPIdle;
	ResetForward ARFIdle;
	ResetForwardShort ARFSIdle;
	ResetForwardProperty ARFPIdle;
	TickForward AIFIsPlayerDead;
	TickForwardShort AIFSIsPlayerDead;
	TickForward ATFIsPlayerDead;
	TickForwardShort ATFSIsPlayerDead;
	TickForwardProperty ATFPIsPlayerDead;
	ResetForward ARFIsPlayerDead;
	ResetForwardShort ARFSIsPlayerDead;
	ResetForwardProperty ARFPIsPlayerDead;
	TickForward AIFReset;
	TickForwardShort AIFSReset;
	TickForward ATFReset;
	TickForwardShort ATFSReset;
	TickForwardProperty ATFPReset;
	ResetForward ARFReset;
	ResetForwardShort ARFSReset;
	ResetForwardProperty ARFPReset;
	TickForward AIFIsAtGrabRange;
	TickForwardShort AIFSIsAtGrabRange;
	TickForward ATFIsAtGrabRange;
	TickForwardShort ATFSIsAtGrabRange;
	TickForwardProperty ATFPIsAtGrabRange;
	ResetForward ARFIsAtGrabRange;
	ResetForwardShort ARFSIsAtGrabRange;
	ResetForwardProperty ARFPIsAtGrabRange;
	TickForward AIFIsGrabed;
	TickForwardShort AIFSIsGrabed;
	TickForward ATFIsGrabed;
	TickForwardShort ATFSIsGrabed;
	TickForwardProperty ATFPIsGrabed;
	ResetForward ARFIsGrabed;
	ResetForwardShort ARFSIsGrabed;
	ResetForwardProperty ARFPIsGrabed;
	TickForward AIFShakeOff;
	TickForwardShort AIFSShakeOff;
	TickForward ATFShakeOff;
	TickForwardShort ATFSShakeOff;
	TickForwardProperty ATFPShakeOff;
	ResetForward ARFShakeOff;
	ResetForwardShort ARFSShakeOff;
	ResetForwardProperty ARFPShakeOff;
	TickForward AIFIsAtStabRange;
	TickForwardShort AIFSIsAtStabRange;
	TickForward ATFIsAtStabRange;
	TickForwardShort ATFSIsAtStabRange;
	TickForwardProperty ATFPIsAtStabRange;
	ResetForward ARFIsAtStabRange;
	ResetForwardShort ARFSIsAtStabRange;
	ResetForwardProperty ARFPIsAtStabRange;
	TickForward AIFIsStabed;
	TickForwardShort AIFSIsStabed;
	TickForward ATFIsStabed;
	TickForwardShort ATFSIsStabed;
	TickForwardProperty ATFPIsStabed;
	ResetForward ARFIsStabed;
	ResetForwardShort ARFSIsStabed;
	ResetForwardProperty ARFPIsStabed;
	TickForward AIFCanThrowOff;
	TickForwardShort AIFSCanThrowOff;
	TickForward ATFCanThrowOff;
	TickForwardShort ATFSCanThrowOff;
	TickForwardProperty ATFPCanThrowOff;
	ResetForward ARFCanThrowOff;
	ResetForwardShort ARFSCanThrowOff;
	ResetForwardProperty ARFPCanThrowOff;
	TickForward AIFPunch1;
	TickForwardShort AIFSPunch1;
	TickForward ATFPunch1;
	TickForwardShort ATFSPunch1;
	TickForwardProperty ATFPPunch1;
	ResetForward ARFPunch1;
	ResetForwardShort ARFSPunch1;
	ResetForwardProperty ARFPPunch1;
	TickForward AIFIsDead;
	TickForwardShort AIFSIsDead;
	TickForward ATFIsDead;
	TickForwardShort ATFSIsDead;
	TickForwardProperty ATFPIsDead;
	ResetForward ARFIsDead;
	ResetForwardShort ARFSIsDead;
	ResetForwardProperty ARFPIsDead;
	TickForward AIFDie;
	TickForwardShort AIFSDie;
	TickForward ATFDie;
	TickForwardShort ATFSDie;
	TickForwardProperty ATFPDie;
	ResetForward ARFDie;
	ResetForwardShort ARFSDie;
	ResetForwardProperty ARFPDie;
	TickForward AIFFollow;
	TickForwardShort AIFSFollow;
	TickForward ATFFollow;
	TickForwardShort ATFSFollow;
	TickForwardProperty ATFPFollow;
	ResetForward ARFFollow;
	ResetForwardShort ARFSFollow;
	ResetForwardProperty ARFPFollow;
	TickForward AIFIsPunch2CoolDownOff;
	TickForwardShort AIFSIsPunch2CoolDownOff;
	TickForward ATFIsPunch2CoolDownOff;
	TickForwardShort ATFSIsPunch2CoolDownOff;
	TickForwardProperty ATFPIsPunch2CoolDownOff;
	ResetForward ARFIsPunch2CoolDownOff;
	ResetForwardShort ARFSIsPunch2CoolDownOff;
	ResetForwardProperty ARFPIsPunch2CoolDownOff;
	TickForward AIFIsEnemyFacing;
	TickForwardShort AIFSIsEnemyFacing;
	TickForward ATFIsEnemyFacing;
	TickForwardShort ATFSIsEnemyFacing;
	TickForwardProperty ATFPIsEnemyFacing;
	ResetForward ARFIsEnemyFacing;
	ResetForwardShort ARFSIsEnemyFacing;
	ResetForwardProperty ARFPIsEnemyFacing;
	TickForward AIFPrepareToCharge;
	TickForwardShort AIFSPrepareToCharge;
	TickForward ATFPrepareToCharge;
	TickForwardShort ATFSPrepareToCharge;
	TickForwardProperty ATFPPrepareToCharge;
	ResetForward ARFPrepareToCharge;
	ResetForwardShort ARFSPrepareToCharge;
	ResetForwardProperty ARFPPrepareToCharge;
	TickForward AIFIsPreparedToCharge;
	TickForwardShort AIFSIsPreparedToCharge;
	TickForward ATFIsPreparedToCharge;
	TickForwardShort ATFSIsPreparedToCharge;
	TickForwardProperty ATFPIsPreparedToCharge;
	ResetForward ARFIsPreparedToCharge;
	ResetForwardShort ARFSIsPreparedToCharge;
	ResetForwardProperty ARFPIsPreparedToCharge;
	TickForward AIFAnyCollisionCargeStop;
	TickForwardShort AIFSAnyCollisionCargeStop;
	TickForward ATFAnyCollisionCargeStop;
	TickForwardShort ATFSAnyCollisionCargeStop;
	TickForwardProperty ATFPAnyCollisionCargeStop;
	ResetForward ARFAnyCollisionCargeStop;
	ResetForwardShort ARFSAnyCollisionCargeStop;
	ResetForwardProperty ARFPAnyCollisionCargeStop;
	TickForward AIFUsePunch2;
	TickForwardShort AIFSUsePunch2;
	TickForward ATFUsePunch2;
	TickForwardShort ATFSUsePunch2;
	TickForwardProperty ATFPUsePunch2;
	ResetForward ARFUsePunch2;
	ResetForwardShort ARFSUsePunch2;
	ResetForwardProperty ARFPUsePunch2;
	TickForward AIFOnPunch;
	TickForwardShort AIFSOnPunch;
	TickForward ATFOnPunch;
	TickForwardShort ATFSOnPunch;
	TickForwardProperty ATFPOnPunch;
	ResetForward ARFOnPunch;
	ResetForwardShort ARFSOnPunch;
	ResetForwardProperty ARFPOnPunch;
	TickForward AIFIsPreparingToCharge;
	TickForwardShort AIFSIsPreparingToCharge;
	TickForward ATFIsPreparingToCharge;
	TickForwardShort ATFSIsPreparingToCharge;
	TickForwardProperty ATFPIsPreparingToCharge;
	ResetForward ARFIsPreparingToCharge;
	ResetForwardShort ARFSIsPreparingToCharge;
	ResetForwardProperty ARFPIsPreparingToCharge;
	TickForward AIFIsStuckOn;
	TickForwardShort AIFSIsStuckOn;
	TickForward ATFIsStuckOn;
	TickForwardShort ATFSIsStuckOn;
	TickForwardProperty ATFPIsStuckOn;
	ResetForward ARFIsStuckOn;
	ResetForwardShort ARFSIsStuckOn;
	ResetForwardProperty ARFPIsStuckOn;
	TickForward AIFIsAterChargeStun;
	TickForwardShort AIFSIsAterChargeStun;
	TickForward ATFIsAterChargeStun;
	TickForwardShort ATFSIsAterChargeStun;
	TickForwardProperty ATFPIsAterChargeStun;
	ResetForward ARFIsAterChargeStun;
	ResetForwardShort ARFSIsAterChargeStun;
	ResetForwardProperty ARFPIsAterChargeStun;
	TickForward AIFIncrementStabed;
	TickForwardShort AIFSIncrementStabed;
	TickForward ATFIncrementStabed;
	TickForwardShort ATFSIncrementStabed;
	TickForwardProperty ATFPIncrementStabed;
	ResetForward ARFIncrementStabed;
	ResetForwardShort ARFSIncrementStabed;
	ResetForwardProperty ARFPIncrementStabed;
	TickForward AIFClimbOff;
	TickForwardShort AIFSClimbOff;
	TickForward ATFClimbOff;
	TickForwardShort ATFSClimbOff;
	TickForwardProperty ATFPClimbOff;
	ResetForward ARFClimbOff;
	ResetForwardShort ARFSClimbOff;
	ResetForwardProperty ARFPClimbOff;
	TickForward AIFStabed3Times;
	TickForwardShort AIFSStabed3Times;
	TickForward ATFStabed3Times;
	TickForwardShort ATFSStabed3Times;
	TickForwardProperty ATFPStabed3Times;
	ResetForward ARFStabed3Times;
	ResetForwardShort ARFSStabed3Times;
	ResetForwardProperty ARFPStabed3Times;
	TickForward AIFFixedDirectionCharge;
	TickForwardShort AIFSFixedDirectionCharge;
	TickForward ATFFixedDirectionCharge;
	TickForwardShort ATFSFixedDirectionCharge;
	TickForwardProperty ATFPFixedDirectionCharge;
	ResetForward ARFFixedDirectionCharge;
	ResetForwardShort ARFSFixedDirectionCharge;
	ResetForwardProperty ARFPFixedDirectionCharge;
	TickForward AIFIsInChargeRange;
	TickForwardShort AIFSIsInChargeRange;
	TickForward ATFIsInChargeRange;
	TickForwardShort ATFSIsInChargeRange;
	TickForwardProperty ATFPIsInChargeRange;
	ResetForward ARFIsInChargeRange;
	ResetForwardShort ARFSIsInChargeRange;
	ResetForwardProperty ARFPIsInChargeRange;
	TickForward AIFIsIn3StabStun;
	TickForwardShort AIFSIsIn3StabStun;
	TickForward ATFIsIn3StabStun;
	TickForwardShort ATFSIsIn3StabStun;
	TickForwardProperty ATFPIsIn3StabStun;
	ResetForward ARFIsIn3StabStun;
	ResetForwardShort ARFSIsIn3StabStun;
	ResetForwardProperty ARFPIsIn3StabStun;
	TickForward AIFIsAgressive;
	TickForwardShort AIFSIsAgressive;
	TickForward ATFIsAgressive;
	TickForwardShort ATFSIsAgressive;
	TickForwardProperty ATFPIsAgressive;
	ResetForward ARFIsAgressive;
	ResetForwardShort ARFSIsAgressive;
	ResetForwardProperty ARFPIsAgressive;
	TickForward AIFTrue;
	TickForwardShort AIFSTrue;
	TickForward ATFTrue;
	TickForwardShort ATFSTrue;
	TickForwardProperty ATFPTrue;
	ResetForward ARFTrue;
	ResetForwardShort ARFSTrue;
	ResetForwardProperty ARFPTrue;
	TickForward AIFNew_action;
	TickForwardShort AIFSNew_action;
	TickForward ATFNew_action;
	TickForwardShort ATFSNew_action;
	TickForwardProperty ATFPNew_action;
	ResetForward ARFNew_action;
	ResetForwardShort ARFSNew_action;
	ResetForwardProperty ARFPNew_action;
	TickForward AIFTakeDamage;
	TickForwardShort AIFSTakeDamage;
	TickForward ATFTakeDamage;
	TickForwardShort ATFSTakeDamage;
	TickForwardProperty ATFPTakeDamage;
	ResetForward ARFTakeDamage;
	ResetForwardShort ARFSTakeDamage;
	ResetForwardProperty ARFPTakeDamage;
	TickForward AIFIsInMeleeRange;
	TickForwardShort AIFSIsInMeleeRange;
	TickForward ATFIsInMeleeRange;
	TickForwardShort ATFSIsInMeleeRange;
	TickForwardProperty ATFPIsInMeleeRange;
	ResetForward ARFIsInMeleeRange;
	ResetForwardShort ARFSIsInMeleeRange;
	ResetForwardProperty ARFPIsInMeleeRange;
	TickForward AIFIsInChargeAttack;
	TickForwardShort AIFSIsInChargeAttack;
	TickForward ATFIsInChargeAttack;
	TickForwardShort ATFSIsInChargeAttack;
	TickForwardProperty ATFPIsInChargeAttack;
	ResetForward ARFIsInChargeAttack;
	ResetForwardShort ARFSIsInChargeAttack;
	ResetForwardProperty ARFPIsInChargeAttack;
	TickForward AIFPrepareToPunch;
	TickForwardShort AIFSPrepareToPunch;
	TickForward ATFPrepareToPunch;
	TickForwardShort ATFSPrepareToPunch;
	TickForwardProperty ATFPPrepareToPunch;
	ResetForward ARFPrepareToPunch;
	ResetForwardShort ARFSPrepareToPunch;
	ResetForwardProperty ARFPPrepareToPunch;
	TickForward AIFIsPreparedToPunch;
	TickForwardShort AIFSIsPreparedToPunch;
	TickForward ATFIsPreparedToPunch;
	TickForwardShort ATFSIsPreparedToPunch;
	TickForwardProperty ATFPIsPreparedToPunch;
	ResetForward ARFIsPreparedToPunch;
	ResetForwardShort ARFSIsPreparedToPunch;
	ResetForwardProperty ARFPIsPreparedToPunch;
	TickForward AIFIsInPunch;
	TickForwardShort AIFSIsInPunch;
	TickForward ATFIsInPunch;
	TickForwardShort ATFSIsInPunch;
	TickForwardProperty ATFPIsInPunch;
	ResetForward ARFIsInPunch;
	ResetForwardShort ARFSIsInPunch;
	ResetForwardProperty ARFPIsInPunch;
	TickForward AIFResetStabed;
	TickForwardShort AIFSResetStabed;
	TickForward ATFResetStabed;
	TickForwardShort ATFSResetStabed;
	TickForwardProperty ATFPResetStabed;
	ResetForward ARFResetStabed;
	ResetForwardShort ARFSResetStabed;
	ResetForwardProperty ARFPResetStabed;
	TickForward AIFIsInPunchRange;
	TickForwardShort AIFSIsInPunchRange;
	TickForward ATFIsInPunchRange;
	TickForwardShort ATFSIsInPunchRange;
	TickForwardProperty ATFPIsInPunchRange;
	ResetForward ARFIsInPunchRange;
	ResetForwardShort ARFSIsInPunchRange;
	ResetForwardProperty ARFPIsInPunchRange;
	TickForward AIFThrowBack;
	TickForwardShort AIFSThrowBack;
	TickForward ATFThrowBack;
	TickForwardShort ATFSThrowBack;
	TickForwardProperty ATFPThrowBack;
	ResetForward ARFThrowBack;
	ResetForwardShort ARFSThrowBack;
	ResetForwardProperty ARFPThrowBack;
	
	/// <summary>
	/// Cleared on every SetActiveComponent call and exposed as object through ActiveReferenceTree.
	/// </summary>
	Behave.Runtime.Tree m_ActiveReferenceTree;
	/// <summary>
	/// Cached entry from the asset tree's Components list at index activeComponent, or null when
	/// that index is -1.
	/// </summary>
	Behave.Assets.Component m_ActiveAssetComponent;

	/// <summary>
	/// The index fields default to 0.
	/// </summary>
	int idx0;
	int idx1;
	int idx4;
	int idx7;
	int idx10;
	int idx12;
	int idx14;
	int idx15;
	int idx25;
	int idx26;
	int idx28;
	int idx29;
	int idx30;
	int idx35;
	int idx36;
	int idx48;
	int idx50;
	int idx58;
	int idx60;
	int idx61;
	int idx62;
	int idx63;
	int idx71;
	int idx72;
	int idx74;
	int idx75;
	int idx78;
	int idx80;
	int idx81;
	
	/// <summary>
	/// Records the id and then resolves the matching asset component. For id 3, AssetData is cast
	/// to Behave.Assets.Tree and Components[3] is stored. For -1, the conditional skips AssetData
	/// and stores null. Any other id is used directly as a list index. The reference tree is always
	/// cleared, and the debugger is told about the change only when registration happened.
	/// </summary>
	void SetActiveComponent(int id) {
		activeComponent = id;
		m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree)AssetData).Components[id];
		
		m_ActiveReferenceTree = null;
		// Skipped for trees built without an agent, because they never registered with Debugging.
		if (m_DidRegisterDebug) { Behave.Runtime.Debugging.Update(this); }
	}

	/// <summary>
	/// Registers with Debugging and sets the flag before Init runs. Any SetActiveComponent call
	/// made during Init or ReflectForwards therefore already sends Debugging.Update.
	/// ReflectForwards runs only after Init has finished.
	/// </summary>
	internal BTBehaviourLibraryC0T2(IAgent agent, bool reflectAgent) {
		Resources.Log("AngryAnt Behave version 1.3 loading RebecaTree...");
		Debugging.Register(this, agent);
		m_DidRegisterDebug = true;
		
		Init(agent);
		// Passing false skips ReflectForwards, so the forwarding delegates get no values from this
		// constructor.
		if (reflectAgent) {
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Chains to the two-argument constructor with reflectAgent set to true, so the agent is always
	/// reflected.
	/// </summary>
	internal BTBehaviourLibraryC0T2(IAgent agent) : this(agent, true) {
	}

	/// <summary>
	/// Only logs. There is no Debugging registration, no Init call, and m_DidRegisterDebug stays
	/// false. The finalizer still calls Debugging.Unregister for this instance.
	/// </summary>
	internal BTBehaviourLibraryC0T2() {
		Resources.Log("AngryAnt Behave version 1.3 loading RebecaTree...");
		
	}

	public override int ActiveContext {
		get { return (int)activeContext; }
	}

	/// <summary>
	/// A fixed rate of 40 that does not depend on the agent or the asset data.
	/// </summary>
	public override float Frequency {
		get { return 40.0f; }
	}
	
	public override int ActiveID {
		get { return activeID; }
	}
	
	public override int LastTicked {
		get {return lastTicked; }
	}
	
	/// <summary>
	/// The setter casts any int to the enum, because C# does not range-check enum casts. It also
	/// overwrites lastTicked with the same value.
	/// </summary>
	public override int LastTickedAction {
		get { return (int)lastTickedAction; }
		set { lastTickedAction = (BLBehaviourLibrary.ActionType)value; lastTicked = (int)lastTickedAction; }
	}

	
	public override int LastTickedDecorator{
		get { return (int)lastTickedDecorator; }
		// Mirrors the action setter: it overwrites lastTicked as well, so the two setters compete
		// for that one field.
		set { lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value; lastTicked = (int)lastTickedDecorator;}
	}

	public override float LastTickTime {
		get { return lastTickTime; }
	}

	public override string Name  {
		get { return "EnemyBehaviour.RebecaTree"; }
	}

	public override string ToString() {
		return Name;
	}

	public override int ActiveComponent {
		get {return activeComponent; }
	}
	
	public override bool TickInit {
		get { return m_Init; }
	}

	/// <summary>
	/// Runs when the garbage collector finalizes the object, on the finalizer thread, whichever
	/// constructor created it.
	/// </summary>
	~BTBehaviourLibraryC0T2() {
		Debugging.Unregister(this);
	}
	
	public override bool DebugAvailable {
		get { return true; }
	}
	
	/// <summary>
	/// Recomputed on each read by calling BLBehaviourLibrary.TreeAssetData with 0, 2 and this tree.
	/// SetActiveComponent reads it on each non-negative id, because this class does not cache it.
	/// </summary>
	public override object AssetData {
		get { return BLBehaviourLibrary.TreeAssetData(0, 2, this); }
	}
	
	public override object ActiveAssetComponent {
		get { return m_ActiveAssetComponent; }
	}
	
	public override object ActiveReferenceTree {
		get { return m_ActiveReferenceTree; }
	}
	
	/// <summary>
	/// Takes the context from the sender before anything else, stamps the time, and delegates to
	/// Tick0. For example, a Success result with sender == this triggers Reset, so the last-ticked
	/// values and the context return to Unknown. A Running result leaves all state in place for the
	/// next tick.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
		activeContext = (BLBehaviourLibrary.ContextType)sender.ActiveContext;

		lastTickTime = Resources.Time;
		var result = Tick0(agent, sender, data);
		// The reset happens only when this tree is its own sender, compared by reference. When
		// another tree ticks this one, a Success or Failure result is returned without a reset,
		// and resetting is left to the tree that sent the tick.
		if (result != BehaveResult.Running && sender == (Tree)this) {Reset(agent, sender, data);}
		return result;
	}
	
	/// <summary>
	/// Clears the last-ticked action, the decorator and the context, but not lastTicked,
	/// lastTickTime or the active component. It then runs Reset0 with the same arguments, so
	/// node-level reset happens after these fields are cleared.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) {
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
		Reset0(agent, sender, data);
	}
}
