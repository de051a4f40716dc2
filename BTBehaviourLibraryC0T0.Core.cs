/*
 * Keeps the per-instance state of one Behave runtime behaviour tree, together with the tables of
 * agent callbacks ("forwards") that its action leaves call, indexed by action ids 1 to 28. A
 * constructor that receives an agent registers the tree for debugging, runs Init and can fill the
 * callbacks by reflection. Callers can then replace them one at a time through the SetInitForward,
 * SetTickForward and SetResetForward overloads, or wipe them all with ResetForwards. Each Tick
 * copies the sender's context and the current time, runs the root node and, once the root stops
 * returning Running on a tick this tree sent itself, calls Reset so the next Tick starts over.
 * ResetAgent resets a single action through whichever reset callback is stored, and passes the
 * reset to the agent when none is. The activeID, lastTicked and activeContext fields are shared by
 * these paths and exposed through the overridden properties.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T0 : Tree
{
    // The parts of the class that the other pieces use but that were not in the sources: fields,
    // constructors, properties, Tick and Reset, ResetAgent and the forward setters, patterned on
    // the sibling trees C0T1, C0T2 and C0T3. Actions 1 to 28 are the ids of BLBehaviourLibrary.ActionType.
    private float lastTickTime;
    /// <summary>
    /// Written by the LastTickedAction and LastTickedDecorator setters, so it holds the number most
    /// recently assigned to either one; for example, setting LastTickedAction to 5 and then
    /// LastTickedDecorator to 2 leaves it at 2. Reset returns the two typed fields to Unknown but
    /// does not touch this one.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// Taken from the sender's ActiveContext at the start of each Tick, so a tree ticked by another
    /// tree reports that tree's context; Reset puts it back to Unknown, and ActiveContext exposes
    /// it cast to int.
    /// </summary>
    private BLBehaviourLibrary.ContextType activeContext;
    /// <summary>
    /// Backing value of TickInit, false until assigned.
    /// </summary>
    private bool m_Init;
    /// <summary>
    /// Set in the agent constructor right after Debugging.Register; the parameterless constructor
    /// leaves it false, so SetActiveComponent on such an instance skips Debugging.Update.
    /// </summary>
    private bool m_DidRegisterDebug;
    /// <summary>
    /// Both use -1 for none. SetActiveComponent writes activeComponent, and ResetAgent sets
    /// activeID to the action id for the length of a reset call and back to -1 on each normal
    /// return.
    /// </summary>
    private int activeComponent = -1, activeID = -1;
    /// <summary>
    /// Both start at Unknown, so the LastTickedAction and LastTickedDecorator getters report
    /// Unknown before anything is recorded, and Reset returns them to Unknown when the tree
    /// finishes.
    /// </summary>
    private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
    private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
    /// <summary>
    /// SetActiveComponent stores here the asset component that matches activeComponent, or null
    /// when that id is -1, and ActiveAssetComponent hands it out as object.
    /// </summary>
    private Behave.Assets.Component m_ActiveAssetComponent;
    /// <summary>
    /// Exposed as ActiveReferenceTree; SetActiveComponent sets it to null on each call, whichever
    /// id it receives.
    /// </summary>
    private Tree m_ActiveReferenceTree;

    // Eight forwards per action: init (full, short), tick (full, short, property), reset (full, short, property).
    private TickForward AIFFlap, AIFIsStunned, AIFIdle, AIFIsHeadOn, AIFStun, AIFIsPlayerDead, AIFReset,
        AIFRandomWalk, AIFIsAtGrabRange, AIFIsGrabed, AIFShakeOff, AIFUnStun, AIFIsAtStabRange, AIFIsStabed,
        AIFIsPlayerGrabingDoor, AIFIsDoorLocked, AIFUsePunch1, AIFDisablePunch1, AIFLockPlayerControls,
        AIFSpawnBehind, AIFIsPlayerFacing, AIFPunch3, AIFRotatePlayer, AIFUnlockPlayerControls,
        AIFSetIsInAttack, AIFIsInAttack, AIFCanThrowOff, AIFPunch1;
    /// <summary>
    /// Short-signature init forwards, paired with the full ones declared above. Init has only these
    /// two forms, so a non-null SetInitForward of either kind clears just the other one, unlike the
    /// tick and reset kinds, which have three forms each.
    /// </summary>
    private TickForwardShort AIFSFlap, AIFSIsStunned, AIFSIdle, AIFSIsHeadOn, AIFSStun, AIFSIsPlayerDead,
        AIFSReset, AIFSRandomWalk, AIFSIsAtGrabRange, AIFSIsGrabed, AIFSShakeOff, AIFSUnStun,
        AIFSIsAtStabRange, AIFSIsStabed, AIFSIsPlayerGrabingDoor, AIFSIsDoorLocked, AIFSUsePunch1,
        AIFSDisablePunch1, AIFSLockPlayerControls, AIFSSpawnBehind, AIFSIsPlayerFacing, AIFSPunch3,
        AIFSRotatePlayer, AIFSUnlockPlayerControls, AIFSSetIsInAttack, AIFSIsInAttack, AIFSCanThrowOff,
        AIFSPunch1;
    /// <summary>
    /// Full-signature tick forwards. A non-null SetTickForward(int, TickForward) stores one here
    /// and clears the short and property tick forwards of the same action, so a later lookup finds
    /// this form alone.
    /// </summary>
    private TickForward ATFFlap, ATFIsStunned, ATFIdle, ATFIsHeadOn, ATFStun, ATFIsPlayerDead, ATFReset,
        ATFRandomWalk, ATFIsAtGrabRange, ATFIsGrabed, ATFShakeOff, ATFUnStun, ATFIsAtStabRange, ATFIsStabed,
        ATFIsPlayerGrabingDoor, ATFIsDoorLocked, ATFUsePunch1, ATFDisablePunch1, ATFLockPlayerControls,
        ATFSpawnBehind, ATFIsPlayerFacing, ATFPunch3, ATFRotatePlayer, ATFUnlockPlayerControls,
        ATFSetIsInAttack, ATFIsInAttack, ATFCanThrowOff, ATFPunch1;
    /// <summary>
    /// Short-signature tick forwards, filled by SetTickForward(int, TickForwardShort); storing a
    /// non-null one clears the full and property tick forwards of the same action.
    /// </summary>
    private TickForwardShort ATFSFlap, ATFSIsStunned, ATFSIdle, ATFSIsHeadOn, ATFSStun, ATFSIsPlayerDead,
        ATFSReset, ATFSRandomWalk, ATFSIsAtGrabRange, ATFSIsGrabed, ATFSShakeOff, ATFSUnStun,
        ATFSIsAtStabRange, ATFSIsStabed, ATFSIsPlayerGrabingDoor, ATFSIsDoorLocked, ATFSUsePunch1,
        ATFSDisablePunch1, ATFSLockPlayerControls, ATFSSpawnBehind, ATFSIsPlayerFacing, ATFSPunch3,
        ATFSRotatePlayer, ATFSUnlockPlayerControls, ATFSSetIsInAttack, ATFSIsInAttack, ATFSCanThrowOff,
        ATFSPunch1;
    /// <summary>
    /// Property-style tick forwards, filled by SetTickForward(int, TickForwardProperty); storing a
    /// non-null one clears the full and short tick forwards of the same action.
    /// </summary>
    private TickForwardProperty ATFPFlap, ATFPIsStunned, ATFPIdle, ATFPIsHeadOn, ATFPStun, ATFPIsPlayerDead,
        ATFPReset, ATFPRandomWalk, ATFPIsAtGrabRange, ATFPIsGrabed, ATFPShakeOff, ATFPUnStun,
        ATFPIsAtStabRange, ATFPIsStabed, ATFPIsPlayerGrabingDoor, ATFPIsDoorLocked, ATFPUsePunch1,
        ATFPDisablePunch1, ATFPLockPlayerControls, ATFPSpawnBehind, ATFPIsPlayerFacing, ATFPPunch3,
        ATFPRotatePlayer, ATFPUnlockPlayerControls, ATFPSetIsInAttack, ATFPIsInAttack, ATFPCanThrowOff,
        ATFPPunch1;
    /// <summary>
    /// Full-signature reset forwards. ResetAgent checks these first and passes them the sender,
    /// both parameters, the agent and data; SetResetForward(int, ResetForward) with a non-null
    /// value clears the short and property reset forwards of the same action.
    /// </summary>
    private ResetForward ARFFlap, ARFIsStunned, ARFIdle, ARFIsHeadOn, ARFStun, ARFIsPlayerDead, ARFReset,
        ARFRandomWalk, ARFIsAtGrabRange, ARFIsGrabed, ARFShakeOff, ARFUnStun, ARFIsAtStabRange, ARFIsStabed,
        ARFIsPlayerGrabingDoor, ARFIsDoorLocked, ARFUsePunch1, ARFDisablePunch1, ARFLockPlayerControls,
        ARFSpawnBehind, ARFIsPlayerFacing, ARFPunch3, ARFRotatePlayer, ARFUnlockPlayerControls,
        ARFSetIsInAttack, ARFIsInAttack, ARFCanThrowOff, ARFPunch1;
    /// <summary>
    /// Short-signature reset forwards. ResetAgent consults one only after the full form for the
    /// same action is null, and calls it with the sender alone.
    /// </summary>
    private ResetForwardShort ARFSFlap, ARFSIsStunned, ARFSIdle, ARFSIsHeadOn, ARFSStun, ARFSIsPlayerDead,
        ARFSReset, ARFSRandomWalk, ARFSIsAtGrabRange, ARFSIsGrabed, ARFSShakeOff, ARFSUnStun,
        ARFSIsAtStabRange, ARFSIsStabed, ARFSIsPlayerGrabingDoor, ARFSIsDoorLocked, ARFSUsePunch1,
        ARFSDisablePunch1, ARFSLockPlayerControls, ARFSSpawnBehind, ARFSIsPlayerFacing, ARFSPunch3,
        ARFSRotatePlayer, ARFSUnlockPlayerControls, ARFSSetIsInAttack, ARFSIsInAttack, ARFSCanThrowOff,
        ARFSPunch1;
    /// <summary>
    /// Property-style reset forwards, the last form ResetAgent tries for an action before passing
    /// the reset to agent.Reset.
    /// </summary>
    private ResetForwardProperty ARFPFlap, ARFPIsStunned, ARFPIdle, ARFPIsHeadOn, ARFPStun, ARFPIsPlayerDead,
        ARFPReset, ARFPRandomWalk, ARFPIsAtGrabRange, ARFPIsGrabed, ARFPShakeOff, ARFPUnStun,
        ARFPIsAtStabRange, ARFPIsStabed, ARFPIsPlayerGrabingDoor, ARFPIsDoorLocked, ARFPUsePunch1,
        ARFPDisablePunch1, ARFPLockPlayerControls, ARFPSpawnBehind, ARFPIsPlayerFacing, ARFPPunch3,
        ARFPRotatePlayer, ARFPUnlockPlayerControls, ARFPSetIsInAttack, ARFPIsInAttack, ARFPCanThrowOff,
        ARFPPunch1;

    // Child index of each composite node, and the init flag of each leaf, by node id.
    private int idx8, idx9, idx10, idx11, idx19, idx20, idx21, idx29, idx30, idx37, idx44, idx48, idx49,
        idx51, idx53, idx56, idx57, idx62, idx63, idx64;
    /// <summary>
    /// Each flag starts true at construction, while each idx field starts at the int default 0; no
    /// node id appears in both lists.
    /// </summary>
    private bool init0 = true, init1 = true, init2 = true, init3 = true, init4 = true, init5 = true,
        init6 = true, init7 = true, init12 = true, init22 = true, init23 = true, init24 = true,
        init25 = true, init26 = true, init27 = true, init28 = true, init31 = true, init32 = true,
        init33 = true, init34 = true, init35 = true, init36 = true, init38 = true, init39 = true,
        init40 = true, init41 = true, init42 = true, init43 = true, init45 = true, init46 = true,
        init47 = true, init50 = true, init52 = true, init54 = true, init55 = true, init58 = true,
        init59 = true, init60 = true, init61 = true;

    /// <summary>
    /// Builds a tree bound to one agent. The steps run in a fixed order: log the load message,
    /// register with Debugging, record that registration, run Init for the agent, and then, when
    /// reflectAgent is true, fill the forwards from the agent by reflection.
    /// </summary>
    internal BTBehaviourLibraryC0T0(IAgent agent, bool reflectAgent)
    {
        // Written to the log before any registration, so the message appears even if Register or
        // Init throws afterwards.
        Resources.Log("AngryAnt Behave version 1.3 loading JudeEnemyTreeV2...");
        // Registration comes before Init, and the flag is set straight after it, so a
        // SetActiveComponent call reached during Init or later already sends its Debugging.Update.
        Debugging.Register(this, agent);
        m_DidRegisterDebug = true;
        // Init receives the agent before any forwards are reflected, so whatever Init sets up is
        // in place when ReflectForwards runs.
        Init(agent);
        // With reflectAgent false, the constructor skips ReflectForwards and leaves the forwards
        // to the SetInitForward, SetTickForward and SetResetForward overloads.
        if (reflectAgent) ReflectForwards(agent);
    }

    /// <summary>
    /// Shorthand for the agent constructor with reflectAgent set to true, so forwards are reflected
    /// from the agent by default.
    /// </summary>
    internal BTBehaviourLibraryC0T0(IAgent agent) : this(agent, true)
    {
    }

    /// <summary>
    /// Only logs the load message. It neither registers with Debugging nor calls Init, so
    /// m_DidRegisterDebug stays false and no Init runs for any agent.
    /// </summary>
    internal BTBehaviourLibraryC0T0()
    {
        Resources.Log("AngryAnt Behave version 1.3 loading JudeEnemyTreeV2...");
    }

    /// <summary>
    /// Runs when the garbage collector finalises the instance, and calls Debugging.Unregister
    /// whichever constructor built it, including the parameterless one that never registered.
    /// </summary>
    ~BTBehaviourLibraryC0T0()
    {
        Debugging.Unregister(this);
    }

    /// <summary>
    /// Returns the context captured by the latest Tick, cast to int, or the number of Unknown after
    /// a Reset.
    /// </summary>
    public override int ActiveContext { get { return (int)activeContext; } }
    /// <summary>
    /// A fixed 40. Tick itself does not read it; the value is only reported through this override.
    /// </summary>
    public override float Frequency { get { return 40f; } }
    public override int ActiveID { get { return activeID; } }
    public override int LastTicked { get { return lastTicked; } }
    public override int LastTickedAction
    {
        get { return (int)lastTickedAction; }
        // The enum cast performs no range check, so any int is stored as given; the same number is
        // copied into lastTicked, which the decorator setter below also writes.
        set { lastTickedAction = (BLBehaviourLibrary.ActionType)value; lastTicked = (int)lastTickedAction; }
    }
    public override int LastTickedDecorator
    {
        get { return (int)lastTickedDecorator; }
        // Mirror of the action setter: it stores the decorator and overwrites lastTicked with the
        // same number, replacing any action number left there.
        set { lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
    }
    /// <summary>
    /// The Resources.Time value stored at the start of the latest Tick, before the root node ran;
    /// it starts at 0, and Reset leaves it unchanged.
    /// </summary>
    public override float LastTickTime { get { return lastTickTime; } }
    /// <summary>
    /// A constant string, also returned by ToString, so log output and debuggers show the same
    /// text.
    /// </summary>
    public override string Name { get { return "EnemyBehaviour.JudeEnemyTreeV2"; } }
    public override string ToString() { return Name; }
    public override int ActiveComponent { get { return activeComponent; } }
    public override bool TickInit { get { return m_Init; } }
    /// <summary>
    /// True for this class whichever constructor built it, even though only the agent constructors
    /// register with Debugging.
    /// </summary>
    public override bool DebugAvailable { get { return true; } }
    /// <summary>
    /// Asks BLBehaviourLibrary.TreeAssetData for the asset on every read; nothing here caches it.
    /// SetActiveComponent casts the result to Behave.Assets.Tree, so a value of any other type
    /// makes that cast throw InvalidCastException.
    /// </summary>
    public override object AssetData { get { return BLBehaviourLibrary.TreeAssetData(0, 0, this); } }
    public override object ActiveAssetComponent { get { return m_ActiveAssetComponent; } }
    public override object ActiveReferenceTree { get { return m_ActiveReferenceTree; } }

    /// <summary>
    /// Selects one component of the tree asset, where id is an index into its Components. For
    /// example, id 3 stores Components[3] of the asset returned by AssetData, while -1 clears the
    /// selection without reading AssetData at all.
    /// </summary>
    private void SetActiveComponent(int id)
    {
        activeComponent = id;
        // The -1 check comes before the lookup, since -1 means no component rather than an index;
        // any other id is used as an index exactly as given.
        m_ActiveAssetComponent = id == -1 ? null : ((Behave.Assets.Tree)AssetData).Components[id];
        // Cleared on every call, so after SetActiveComponent returns, ActiveReferenceTree reads
        // null whichever id was passed.
        m_ActiveReferenceTree = null;
        // Only a tree registered by the agent constructor notifies Debugging; an instance from the
        // parameterless constructor skips this call.
        if (m_DidRegisterDebug) Debugging.Update(this);
    }

    // The root is the selector Tick8 (BTBehaviourLibraryC0T0.Nodes0To19.cs).
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // The context comes from the sender rather than from this tree. When another tree ticks
        // this one, the context in effect is the caller's; when this tree ticks itself, it reads
        // back its own previous value.
        activeContext = (BLBehaviourLibrary.ContextType)sender.ActiveContext;
        // Stamped before the root runs, so LastTickTime marks the start of this tick rather than
        // its end.
        lastTickTime = Resources.Time;
        // The whole tree runs from its root on each call; a Running result means the tree has not
        // finished and expects another tick.
        BehaveResult result = Tick8(agent, sender, data);
        // Only a finished result on a tick this tree sent itself triggers Reset. For example,
        // Success with sender == this clears the node state so the next Tick starts from the root
        // afresh. Running keeps the state so the next Tick continues, and a finished result with
        // another tree as sender also leaves the state in place.
        if (result != BehaveResult.Running && sender == this) Reset(agent, sender, data);
        return result;
    }

    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // Clears the last-ticked records and the context before resetting the nodes, so these
        // properties already read Unknown while Reset8 runs.
        lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
        // Unknown lasts only until the next Tick, which overwrites the context from the sender
        // before any node runs.
        activeContext = BLBehaviourLibrary.ContextType.Unknown;
        // Passes the reset to the root node's Reset8; lastTicked, lastTickTime, activeComponent
        // and activeID are left as they are.
        Reset8(agent, sender, data);
    }

    // Calls the first reset forward set for the action, else agent.Reset. A property forward is given Success.
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        // Set before any callback runs, so a forward or agent.Reset that reads ActiveID sees the
        // action being reset; each return below puts -1 back.
        activeID = id;
        // Each case tries the full, then the short, then the property reset forward, and returns
        // after the first one found; a case with all three null breaks out to the agent fallback.
        // For example, id 3 with only ARFSIdle stored calls ARFSIdle(sender) and returns, never
        // reaching agent.Reset.
        switch (id)
        {
            case 1:
                // stringParameter and floatParameter reach only the full form; the short form
                // receives the sender alone, and the property form receives neither.
                if (ARFFlap != null) { ARFFlap(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSFlap != null) { ARFSFlap(sender); activeID = -1; return; }
                // The property form is the only one called without sender or agent, and its
                // argument is fixed whatever stringParameter and floatParameter hold.
                if (ARFPFlap != null) { ARFPFlap(BehaveResult.Success); activeID = -1; return; }
                break;
            case 2:
                if (ARFIsStunned != null) { ARFIsStunned(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsStunned != null) { ARFSIsStunned(sender); activeID = -1; return; }
                if (ARFPIsStunned != null) { ARFPIsStunned(BehaveResult.Success); activeID = -1; return; }
                break;
            case 3:
                if (ARFIdle != null) { ARFIdle(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIdle != null) { ARFSIdle(sender); activeID = -1; return; }
                if (ARFPIdle != null) { ARFPIdle(BehaveResult.Success); activeID = -1; return; }
                break;
            case 4:
                if (ARFIsHeadOn != null) { ARFIsHeadOn(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsHeadOn != null) { ARFSIsHeadOn(sender); activeID = -1; return; }
                if (ARFPIsHeadOn != null) { ARFPIsHeadOn(BehaveResult.Success); activeID = -1; return; }
                break;
            case 5:
                if (ARFStun != null) { ARFStun(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSStun != null) { ARFSStun(sender); activeID = -1; return; }
                if (ARFPStun != null) { ARFPStun(BehaveResult.Success); activeID = -1; return; }
                break;
            case 6:
                if (ARFIsPlayerDead != null) { ARFIsPlayerDead(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsPlayerDead != null) { ARFSIsPlayerDead(sender); activeID = -1; return; }
                if (ARFPIsPlayerDead != null) { ARFPIsPlayerDead(BehaveResult.Success); activeID = -1; return; }
                break;
            // Id 7 is the action named Reset; its forwards are separate from this tree's own Reset
            // override and from agent.Reset.
            case 7:
                if (ARFReset != null) { ARFReset(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSReset != null) { ARFSReset(sender); activeID = -1; return; }
                if (ARFPReset != null) { ARFPReset(BehaveResult.Success); activeID = -1; return; }
                break;
            case 8:
                if (ARFRandomWalk != null) { ARFRandomWalk(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSRandomWalk != null) { ARFSRandomWalk(sender); activeID = -1; return; }
                if (ARFPRandomWalk != null) { ARFPRandomWalk(BehaveResult.Success); activeID = -1; return; }
                break;
            case 9:
                if (ARFIsAtGrabRange != null) { ARFIsAtGrabRange(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsAtGrabRange != null) { ARFSIsAtGrabRange(sender); activeID = -1; return; }
                if (ARFPIsAtGrabRange != null) { ARFPIsAtGrabRange(BehaveResult.Success); activeID = -1; return; }
                break;
            case 10:
                if (ARFIsGrabed != null) { ARFIsGrabed(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsGrabed != null) { ARFSIsGrabed(sender); activeID = -1; return; }
                if (ARFPIsGrabed != null) { ARFPIsGrabed(BehaveResult.Success); activeID = -1; return; }
                break;
            case 11:
                if (ARFShakeOff != null) { ARFShakeOff(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSShakeOff != null) { ARFSShakeOff(sender); activeID = -1; return; }
                if (ARFPShakeOff != null) { ARFPShakeOff(BehaveResult.Success); activeID = -1; return; }
                break;
            case 12:
                if (ARFUnStun != null) { ARFUnStun(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSUnStun != null) { ARFSUnStun(sender); activeID = -1; return; }
                if (ARFPUnStun != null) { ARFPUnStun(BehaveResult.Success); activeID = -1; return; }
                break;
            case 13:
                if (ARFIsAtStabRange != null) { ARFIsAtStabRange(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsAtStabRange != null) { ARFSIsAtStabRange(sender); activeID = -1; return; }
                if (ARFPIsAtStabRange != null) { ARFPIsAtStabRange(BehaveResult.Success); activeID = -1; return; }
                break;
            case 14:
                if (ARFIsStabed != null) { ARFIsStabed(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsStabed != null) { ARFSIsStabed(sender); activeID = -1; return; }
                if (ARFPIsStabed != null) { ARFPIsStabed(BehaveResult.Success); activeID = -1; return; }
                break;
            case 15:
                if (ARFIsPlayerGrabingDoor != null) { ARFIsPlayerGrabingDoor(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsPlayerGrabingDoor != null) { ARFSIsPlayerGrabingDoor(sender); activeID = -1; return; }
                if (ARFPIsPlayerGrabingDoor != null) { ARFPIsPlayerGrabingDoor(BehaveResult.Success); activeID = -1; return; }
                break;
            case 16:
                if (ARFIsDoorLocked != null) { ARFIsDoorLocked(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsDoorLocked != null) { ARFSIsDoorLocked(sender); activeID = -1; return; }
                if (ARFPIsDoorLocked != null) { ARFPIsDoorLocked(BehaveResult.Success); activeID = -1; return; }
                break;
            case 17:
                if (ARFUsePunch1 != null) { ARFUsePunch1(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSUsePunch1 != null) { ARFSUsePunch1(sender); activeID = -1; return; }
                if (ARFPUsePunch1 != null) { ARFPUsePunch1(BehaveResult.Success); activeID = -1; return; }
                break;
            case 18:
                if (ARFDisablePunch1 != null) { ARFDisablePunch1(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSDisablePunch1 != null) { ARFSDisablePunch1(sender); activeID = -1; return; }
                if (ARFPDisablePunch1 != null) { ARFPDisablePunch1(BehaveResult.Success); activeID = -1; return; }
                break;
            case 19:
                if (ARFLockPlayerControls != null) { ARFLockPlayerControls(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSLockPlayerControls != null) { ARFSLockPlayerControls(sender); activeID = -1; return; }
                if (ARFPLockPlayerControls != null) { ARFPLockPlayerControls(BehaveResult.Success); activeID = -1; return; }
                break;
            case 20:
                if (ARFSpawnBehind != null) { ARFSpawnBehind(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSSpawnBehind != null) { ARFSSpawnBehind(sender); activeID = -1; return; }
                if (ARFPSpawnBehind != null) { ARFPSpawnBehind(BehaveResult.Success); activeID = -1; return; }
                break;
            case 21:
                if (ARFIsPlayerFacing != null) { ARFIsPlayerFacing(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsPlayerFacing != null) { ARFSIsPlayerFacing(sender); activeID = -1; return; }
                if (ARFPIsPlayerFacing != null) { ARFPIsPlayerFacing(BehaveResult.Success); activeID = -1; return; }
                break;
            case 22:
                if (ARFPunch3 != null) { ARFPunch3(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSPunch3 != null) { ARFSPunch3(sender); activeID = -1; return; }
                if (ARFPPunch3 != null) { ARFPPunch3(BehaveResult.Success); activeID = -1; return; }
                break;
            case 23:
                if (ARFRotatePlayer != null) { ARFRotatePlayer(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSRotatePlayer != null) { ARFSRotatePlayer(sender); activeID = -1; return; }
                if (ARFPRotatePlayer != null) { ARFPRotatePlayer(BehaveResult.Success); activeID = -1; return; }
                break;
            case 24:
                if (ARFUnlockPlayerControls != null) { ARFUnlockPlayerControls(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSUnlockPlayerControls != null) { ARFSUnlockPlayerControls(sender); activeID = -1; return; }
                if (ARFPUnlockPlayerControls != null) { ARFPUnlockPlayerControls(BehaveResult.Success); activeID = -1; return; }
                break;
            case 25:
                if (ARFSetIsInAttack != null) { ARFSetIsInAttack(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSSetIsInAttack != null) { ARFSSetIsInAttack(sender); activeID = -1; return; }
                if (ARFPSetIsInAttack != null) { ARFPSetIsInAttack(BehaveResult.Success); activeID = -1; return; }
                break;
            case 26:
                if (ARFIsInAttack != null) { ARFIsInAttack(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSIsInAttack != null) { ARFSIsInAttack(sender); activeID = -1; return; }
                if (ARFPIsInAttack != null) { ARFPIsInAttack(BehaveResult.Success); activeID = -1; return; }
                break;
            case 27:
                if (ARFCanThrowOff != null) { ARFCanThrowOff(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSCanThrowOff != null) { ARFSCanThrowOff(sender); activeID = -1; return; }
                if (ARFPCanThrowOff != null) { ARFPCanThrowOff(BehaveResult.Success); activeID = -1; return; }
                break;
            case 28:
                if (ARFPunch1 != null) { ARFPunch1(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
                if (ARFSPunch1 != null) { ARFSPunch1(sender); activeID = -1; return; }
                if (ARFPPunch1 != null) { ARFPPunch1(BehaveResult.Success); activeID = -1; return; }
                break;
        }
        // Reached when the id has no case, such as 0 or 29, or when all three reset forwards for
        // the action are null. Unlike the setters, an unknown id logs no error here, and the agent
        // receives only the sender.
        agent.Reset(sender);
        // Restores the no-action marker after the agent's reset, matching the early-return paths
        // above.
        activeID = -1;
    }

    // Each setter stores the forward for the action and, when it is not null, clears the other forms of
    // the same kind, so TickAgent and ResetAgent find one. Ids outside 1 to 28 are logged as errors.
    public override void SetInitForward(int id, TickForward init)
    {
        // Init forwards have no property form, so each case clears only the short init forward.
        // The log line runs in every matched case, including when init is null, so a cleared slot
        // is also reported as registered.
        switch (id)
        {
            // For example, SetInitForward(1, f) with f non-null stores f in AIFFlap and nulls
            // AIFSFlap; SetInitForward(1, (TickForward)null) nulls AIFFlap but keeps whatever
            // AIFSFlap held.
            case 1: AIFFlap = init; if (init != null) { AIFSFlap = null; } Resources.Log("Debug: Registered init forward for action 'Flap'."); break;
            case 2: AIFIsStunned = init; if (init != null) { AIFSIsStunned = null; } Resources.Log("Debug: Registered init forward for action 'IsStunned'."); break;
            case 3: AIFIdle = init; if (init != null) { AIFSIdle = null; } Resources.Log("Debug: Registered init forward for action 'Idle'."); break;
            case 4: AIFIsHeadOn = init; if (init != null) { AIFSIsHeadOn = null; } Resources.Log("Debug: Registered init forward for action 'IsHeadOn'."); break;
            case 5: AIFStun = init; if (init != null) { AIFSStun = null; } Resources.Log("Debug: Registered init forward for action 'Stun'."); break;
            case 6: AIFIsPlayerDead = init; if (init != null) { AIFSIsPlayerDead = null; } Resources.Log("Debug: Registered init forward for action 'IsPlayerDead'."); break;
            case 7: AIFReset = init; if (init != null) { AIFSReset = null; } Resources.Log("Debug: Registered init forward for action 'Reset'."); break;
            case 8: AIFRandomWalk = init; if (init != null) { AIFSRandomWalk = null; } Resources.Log("Debug: Registered init forward for action 'RandomWalk'."); break;
            case 9: AIFIsAtGrabRange = init; if (init != null) { AIFSIsAtGrabRange = null; } Resources.Log("Debug: Registered init forward for action 'IsAtGrabRange'."); break;
            case 10: AIFIsGrabed = init; if (init != null) { AIFSIsGrabed = null; } Resources.Log("Debug: Registered init forward for action 'IsGrabed'."); break;
            case 11: AIFShakeOff = init; if (init != null) { AIFSShakeOff = null; } Resources.Log("Debug: Registered init forward for action 'ShakeOff'."); break;
            case 12: AIFUnStun = init; if (init != null) { AIFSUnStun = null; } Resources.Log("Debug: Registered init forward for action 'UnStun'."); break;
            case 13: AIFIsAtStabRange = init; if (init != null) { AIFSIsAtStabRange = null; } Resources.Log("Debug: Registered init forward for action 'IsAtStabRange'."); break;
            case 14: AIFIsStabed = init; if (init != null) { AIFSIsStabed = null; } Resources.Log("Debug: Registered init forward for action 'IsStabed'."); break;
            case 15: AIFIsPlayerGrabingDoor = init; if (init != null) { AIFSIsPlayerGrabingDoor = null; } Resources.Log("Debug: Registered init forward for action 'IsPlayerGrabingDoor'."); break;
            case 16: AIFIsDoorLocked = init; if (init != null) { AIFSIsDoorLocked = null; } Resources.Log("Debug: Registered init forward for action 'IsDoorLocked'."); break;
            case 17: AIFUsePunch1 = init; if (init != null) { AIFSUsePunch1 = null; } Resources.Log("Debug: Registered init forward for action 'UsePunch1'."); break;
            case 18: AIFDisablePunch1 = init; if (init != null) { AIFSDisablePunch1 = null; } Resources.Log("Debug: Registered init forward for action 'DisablePunch1'."); break;
            case 19: AIFLockPlayerControls = init; if (init != null) { AIFSLockPlayerControls = null; } Resources.Log("Debug: Registered init forward for action 'LockPlayerControls'."); break;
            case 20: AIFSpawnBehind = init; if (init != null) { AIFSSpawnBehind = null; } Resources.Log("Debug: Registered init forward for action 'SpawnBehind'."); break;
            case 21: AIFIsPlayerFacing = init; if (init != null) { AIFSIsPlayerFacing = null; } Resources.Log("Debug: Registered init forward for action 'IsPlayerFacing'."); break;
            case 22: AIFPunch3 = init; if (init != null) { AIFSPunch3 = null; } Resources.Log("Debug: Registered init forward for action 'Punch3'."); break;
            case 23: AIFRotatePlayer = init; if (init != null) { AIFSRotatePlayer = null; } Resources.Log("Debug: Registered init forward for action 'RotatePlayer'."); break;
            case 24: AIFUnlockPlayerControls = init; if (init != null) { AIFSUnlockPlayerControls = null; } Resources.Log("Debug: Registered init forward for action 'UnlockPlayerControls'."); break;
            case 25: AIFSetIsInAttack = init; if (init != null) { AIFSSetIsInAttack = null; } Resources.Log("Debug: Registered init forward for action 'SetIsInAttack'."); break;
            case 26: AIFIsInAttack = init; if (init != null) { AIFSIsInAttack = null; } Resources.Log("Debug: Registered init forward for action 'IsInAttack'."); break;
            case 27: AIFCanThrowOff = init; if (init != null) { AIFSCanThrowOff = null; } Resources.Log("Debug: Registered init forward for action 'CanThrowOff'."); break;
            case 28: AIFPunch1 = init; if (init != null) { AIFSPunch1 = null; } Resources.Log("Debug: Registered init forward for action 'Punch1'."); break;
            // An id outside the 28 cases stores nothing. The error text adds what
            // BLBehaviourLibrary.IsAction and IsDecorator return for that id, so a decorator id
            // passed here can be told apart from a number that is neither.
            default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Same table as the TickForward overload with the roles swapped: a non-null short init forward
    /// nulls the full init forward of that action, and a null one clears only the short slot.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            // For example, SetInitForward(1, s) after SetInitForward(1, f) leaves AIFSFlap = s and
            // AIFFlap = null, so the last non-null registration for an action wins.
            case 1: AIFSFlap = init; if (init != null) { AIFFlap = null; } Resources.Log("Debug: Registered init forward for action 'Flap'."); break;
            case 2: AIFSIsStunned = init; if (init != null) { AIFIsStunned = null; } Resources.Log("Debug: Registered init forward for action 'IsStunned'."); break;
            case 3: AIFSIdle = init; if (init != null) { AIFIdle = null; } Resources.Log("Debug: Registered init forward for action 'Idle'."); break;
            case 4: AIFSIsHeadOn = init; if (init != null) { AIFIsHeadOn = null; } Resources.Log("Debug: Registered init forward for action 'IsHeadOn'."); break;
            case 5: AIFSStun = init; if (init != null) { AIFStun = null; } Resources.Log("Debug: Registered init forward for action 'Stun'."); break;
            case 6: AIFSIsPlayerDead = init; if (init != null) { AIFIsPlayerDead = null; } Resources.Log("Debug: Registered init forward for action 'IsPlayerDead'."); break;
            case 7: AIFSReset = init; if (init != null) { AIFReset = null; } Resources.Log("Debug: Registered init forward for action 'Reset'."); break;
            case 8: AIFSRandomWalk = init; if (init != null) { AIFRandomWalk = null; } Resources.Log("Debug: Registered init forward for action 'RandomWalk'."); break;
            case 9: AIFSIsAtGrabRange = init; if (init != null) { AIFIsAtGrabRange = null; } Resources.Log("Debug: Registered init forward for action 'IsAtGrabRange'."); break;
            case 10: AIFSIsGrabed = init; if (init != null) { AIFIsGrabed = null; } Resources.Log("Debug: Registered init forward for action 'IsGrabed'."); break;
            case 11: AIFSShakeOff = init; if (init != null) { AIFShakeOff = null; } Resources.Log("Debug: Registered init forward for action 'ShakeOff'."); break;
            case 12: AIFSUnStun = init; if (init != null) { AIFUnStun = null; } Resources.Log("Debug: Registered init forward for action 'UnStun'."); break;
            case 13: AIFSIsAtStabRange = init; if (init != null) { AIFIsAtStabRange = null; } Resources.Log("Debug: Registered init forward for action 'IsAtStabRange'."); break;
            case 14: AIFSIsStabed = init; if (init != null) { AIFIsStabed = null; } Resources.Log("Debug: Registered init forward for action 'IsStabed'."); break;
            case 15: AIFSIsPlayerGrabingDoor = init; if (init != null) { AIFIsPlayerGrabingDoor = null; } Resources.Log("Debug: Registered init forward for action 'IsPlayerGrabingDoor'."); break;
            case 16: AIFSIsDoorLocked = init; if (init != null) { AIFIsDoorLocked = null; } Resources.Log("Debug: Registered init forward for action 'IsDoorLocked'."); break;
            case 17: AIFSUsePunch1 = init; if (init != null) { AIFUsePunch1 = null; } Resources.Log("Debug: Registered init forward for action 'UsePunch1'."); break;
            case 18: AIFSDisablePunch1 = init; if (init != null) { AIFDisablePunch1 = null; } Resources.Log("Debug: Registered init forward for action 'DisablePunch1'."); break;
            case 19: AIFSLockPlayerControls = init; if (init != null) { AIFLockPlayerControls = null; } Resources.Log("Debug: Registered init forward for action 'LockPlayerControls'."); break;
            case 20: AIFSSpawnBehind = init; if (init != null) { AIFSpawnBehind = null; } Resources.Log("Debug: Registered init forward for action 'SpawnBehind'."); break;
            case 21: AIFSIsPlayerFacing = init; if (init != null) { AIFIsPlayerFacing = null; } Resources.Log("Debug: Registered init forward for action 'IsPlayerFacing'."); break;
            case 22: AIFSPunch3 = init; if (init != null) { AIFPunch3 = null; } Resources.Log("Debug: Registered init forward for action 'Punch3'."); break;
            case 23: AIFSRotatePlayer = init; if (init != null) { AIFRotatePlayer = null; } Resources.Log("Debug: Registered init forward for action 'RotatePlayer'."); break;
            case 24: AIFSUnlockPlayerControls = init; if (init != null) { AIFUnlockPlayerControls = null; } Resources.Log("Debug: Registered init forward for action 'UnlockPlayerControls'."); break;
            case 25: AIFSSetIsInAttack = init; if (init != null) { AIFSetIsInAttack = null; } Resources.Log("Debug: Registered init forward for action 'SetIsInAttack'."); break;
            case 26: AIFSIsInAttack = init; if (init != null) { AIFIsInAttack = null; } Resources.Log("Debug: Registered init forward for action 'IsInAttack'."); break;
            case 27: AIFSCanThrowOff = init; if (init != null) { AIFCanThrowOff = null; } Resources.Log("Debug: Registered init forward for action 'CanThrowOff'."); break;
            case 28: AIFSPunch1 = init; if (init != null) { AIFPunch1 = null; } Resources.Log("Debug: Registered init forward for action 'Punch1'."); break;
            default: Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Tick forwards have three forms, so each non-null registration clears the other two for that
    /// action; with a null argument, only this form's slot is cleared, and any short or property
    /// tick forward stays stored.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            // For example, SetTickForward(1, f) stores f in ATFFlap and nulls ATFSFlap and
            // ATFPFlap; a later SetTickForward(1, p) with a property forward nulls ATFFlap again
            // and keeps p.
            case 1: ATFFlap = tick; if (tick != null) { ATFSFlap = null; ATFPFlap = null; } Resources.Log("Debug: Registered tick forward for action 'Flap'."); break;
            case 2: ATFIsStunned = tick; if (tick != null) { ATFSIsStunned = null; ATFPIsStunned = null; } Resources.Log("Debug: Registered tick forward for action 'IsStunned'."); break;
            case 3: ATFIdle = tick; if (tick != null) { ATFSIdle = null; ATFPIdle = null; } Resources.Log("Debug: Registered tick forward for action 'Idle'."); break;
            case 4: ATFIsHeadOn = tick; if (tick != null) { ATFSIsHeadOn = null; ATFPIsHeadOn = null; } Resources.Log("Debug: Registered tick forward for action 'IsHeadOn'."); break;
            case 5: ATFStun = tick; if (tick != null) { ATFSStun = null; ATFPStun = null; } Resources.Log("Debug: Registered tick forward for action 'Stun'."); break;
            case 6: ATFIsPlayerDead = tick; if (tick != null) { ATFSIsPlayerDead = null; ATFPIsPlayerDead = null; } Resources.Log("Debug: Registered tick forward for action 'IsPlayerDead'."); break;
            case 7: ATFReset = tick; if (tick != null) { ATFSReset = null; ATFPReset = null; } Resources.Log("Debug: Registered tick forward for action 'Reset'."); break;
            case 8: ATFRandomWalk = tick; if (tick != null) { ATFSRandomWalk = null; ATFPRandomWalk = null; } Resources.Log("Debug: Registered tick forward for action 'RandomWalk'."); break;
            case 9: ATFIsAtGrabRange = tick; if (tick != null) { ATFSIsAtGrabRange = null; ATFPIsAtGrabRange = null; } Resources.Log("Debug: Registered tick forward for action 'IsAtGrabRange'."); break;
            case 10: ATFIsGrabed = tick; if (tick != null) { ATFSIsGrabed = null; ATFPIsGrabed = null; } Resources.Log("Debug: Registered tick forward for action 'IsGrabed'."); break;
            case 11: ATFShakeOff = tick; if (tick != null) { ATFSShakeOff = null; ATFPShakeOff = null; } Resources.Log("Debug: Registered tick forward for action 'ShakeOff'."); break;
            case 12: ATFUnStun = tick; if (tick != null) { ATFSUnStun = null; ATFPUnStun = null; } Resources.Log("Debug: Registered tick forward for action 'UnStun'."); break;
            case 13: ATFIsAtStabRange = tick; if (tick != null) { ATFSIsAtStabRange = null; ATFPIsAtStabRange = null; } Resources.Log("Debug: Registered tick forward for action 'IsAtStabRange'."); break;
            case 14: ATFIsStabed = tick; if (tick != null) { ATFSIsStabed = null; ATFPIsStabed = null; } Resources.Log("Debug: Registered tick forward for action 'IsStabed'."); break;
            case 15: ATFIsPlayerGrabingDoor = tick; if (tick != null) { ATFSIsPlayerGrabingDoor = null; ATFPIsPlayerGrabingDoor = null; } Resources.Log("Debug: Registered tick forward for action 'IsPlayerGrabingDoor'."); break;
            case 16: ATFIsDoorLocked = tick; if (tick != null) { ATFSIsDoorLocked = null; ATFPIsDoorLocked = null; } Resources.Log("Debug: Registered tick forward for action 'IsDoorLocked'."); break;
            case 17: ATFUsePunch1 = tick; if (tick != null) { ATFSUsePunch1 = null; ATFPUsePunch1 = null; } Resources.Log("Debug: Registered tick forward for action 'UsePunch1'."); break;
            case 18: ATFDisablePunch1 = tick; if (tick != null) { ATFSDisablePunch1 = null; ATFPDisablePunch1 = null; } Resources.Log("Debug: Registered tick forward for action 'DisablePunch1'."); break;
            case 19: ATFLockPlayerControls = tick; if (tick != null) { ATFSLockPlayerControls = null; ATFPLockPlayerControls = null; } Resources.Log("Debug: Registered tick forward for action 'LockPlayerControls'."); break;
            case 20: ATFSpawnBehind = tick; if (tick != null) { ATFSSpawnBehind = null; ATFPSpawnBehind = null; } Resources.Log("Debug: Registered tick forward for action 'SpawnBehind'."); break;
            case 21: ATFIsPlayerFacing = tick; if (tick != null) { ATFSIsPlayerFacing = null; ATFPIsPlayerFacing = null; } Resources.Log("Debug: Registered tick forward for action 'IsPlayerFacing'."); break;
            case 22: ATFPunch3 = tick; if (tick != null) { ATFSPunch3 = null; ATFPPunch3 = null; } Resources.Log("Debug: Registered tick forward for action 'Punch3'."); break;
            case 23: ATFRotatePlayer = tick; if (tick != null) { ATFSRotatePlayer = null; ATFPRotatePlayer = null; } Resources.Log("Debug: Registered tick forward for action 'RotatePlayer'."); break;
            case 24: ATFUnlockPlayerControls = tick; if (tick != null) { ATFSUnlockPlayerControls = null; ATFPUnlockPlayerControls = null; } Resources.Log("Debug: Registered tick forward for action 'UnlockPlayerControls'."); break;
            case 25: ATFSetIsInAttack = tick; if (tick != null) { ATFSSetIsInAttack = null; ATFPSetIsInAttack = null; } Resources.Log("Debug: Registered tick forward for action 'SetIsInAttack'."); break;
            case 26: ATFIsInAttack = tick; if (tick != null) { ATFSIsInAttack = null; ATFPIsInAttack = null; } Resources.Log("Debug: Registered tick forward for action 'IsInAttack'."); break;
            case 27: ATFCanThrowOff = tick; if (tick != null) { ATFSCanThrowOff = null; ATFPCanThrowOff = null; } Resources.Log("Debug: Registered tick forward for action 'CanThrowOff'."); break;
            case 28: ATFPunch1 = tick; if (tick != null) { ATFSPunch1 = null; ATFPPunch1 = null; } Resources.Log("Debug: Registered tick forward for action 'Punch1'."); break;
            // Nothing is stored for an unmatched id, so a decorator id or an id beyond 28 is
            // reported as an error instead of being dropped without trace.
            default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Short-form tick registration: a non-null value nulls the full and property tick forwards of
    /// the same action, so only the short one remains for that id.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            // For example, SetTickForward(1, s) after a full forward was set leaves ATFSFlap = s,
            // ATFFlap = null and ATFPFlap = null; the log text is the same for all three tick
            // forms, so it does not show which form was stored.
            case 1: ATFSFlap = tick; if (tick != null) { ATFFlap = null; ATFPFlap = null; } Resources.Log("Debug: Registered tick forward for action 'Flap'."); break;
            case 2: ATFSIsStunned = tick; if (tick != null) { ATFIsStunned = null; ATFPIsStunned = null; } Resources.Log("Debug: Registered tick forward for action 'IsStunned'."); break;
            case 3: ATFSIdle = tick; if (tick != null) { ATFIdle = null; ATFPIdle = null; } Resources.Log("Debug: Registered tick forward for action 'Idle'."); break;
            case 4: ATFSIsHeadOn = tick; if (tick != null) { ATFIsHeadOn = null; ATFPIsHeadOn = null; } Resources.Log("Debug: Registered tick forward for action 'IsHeadOn'."); break;
            case 5: ATFSStun = tick; if (tick != null) { ATFStun = null; ATFPStun = null; } Resources.Log("Debug: Registered tick forward for action 'Stun'."); break;
            case 6: ATFSIsPlayerDead = tick; if (tick != null) { ATFIsPlayerDead = null; ATFPIsPlayerDead = null; } Resources.Log("Debug: Registered tick forward for action 'IsPlayerDead'."); break;
            case 7: ATFSReset = tick; if (tick != null) { ATFReset = null; ATFPReset = null; } Resources.Log("Debug: Registered tick forward for action 'Reset'."); break;
            case 8: ATFSRandomWalk = tick; if (tick != null) { ATFRandomWalk = null; ATFPRandomWalk = null; } Resources.Log("Debug: Registered tick forward for action 'RandomWalk'."); break;
            case 9: ATFSIsAtGrabRange = tick; if (tick != null) { ATFIsAtGrabRange = null; ATFPIsAtGrabRange = null; } Resources.Log("Debug: Registered tick forward for action 'IsAtGrabRange'."); break;
            case 10: ATFSIsGrabed = tick; if (tick != null) { ATFIsGrabed = null; ATFPIsGrabed = null; } Resources.Log("Debug: Registered tick forward for action 'IsGrabed'."); break;
            case 11: ATFSShakeOff = tick; if (tick != null) { ATFShakeOff = null; ATFPShakeOff = null; } Resources.Log("Debug: Registered tick forward for action 'ShakeOff'."); break;
            case 12: ATFSUnStun = tick; if (tick != null) { ATFUnStun = null; ATFPUnStun = null; } Resources.Log("Debug: Registered tick forward for action 'UnStun'."); break;
            case 13: ATFSIsAtStabRange = tick; if (tick != null) { ATFIsAtStabRange = null; ATFPIsAtStabRange = null; } Resources.Log("Debug: Registered tick forward for action 'IsAtStabRange'."); break;
            case 14: ATFSIsStabed = tick; if (tick != null) { ATFIsStabed = null; ATFPIsStabed = null; } Resources.Log("Debug: Registered tick forward for action 'IsStabed'."); break;
            case 15: ATFSIsPlayerGrabingDoor = tick; if (tick != null) { ATFIsPlayerGrabingDoor = null; ATFPIsPlayerGrabingDoor = null; } Resources.Log("Debug: Registered tick forward for action 'IsPlayerGrabingDoor'."); break;
            case 16: ATFSIsDoorLocked = tick; if (tick != null) { ATFIsDoorLocked = null; ATFPIsDoorLocked = null; } Resources.Log("Debug: Registered tick forward for action 'IsDoorLocked'."); break;
            case 17: ATFSUsePunch1 = tick; if (tick != null) { ATFUsePunch1 = null; ATFPUsePunch1 = null; } Resources.Log("Debug: Registered tick forward for action 'UsePunch1'."); break;
            case 18: ATFSDisablePunch1 = tick; if (tick != null) { ATFDisablePunch1 = null; ATFPDisablePunch1 = null; } Resources.Log("Debug: Registered tick forward for action 'DisablePunch1'."); break;
            case 19: ATFSLockPlayerControls = tick; if (tick != null) { ATFLockPlayerControls = null; ATFPLockPlayerControls = null; } Resources.Log("Debug: Registered tick forward for action 'LockPlayerControls'."); break;
            case 20: ATFSSpawnBehind = tick; if (tick != null) { ATFSpawnBehind = null; ATFPSpawnBehind = null; } Resources.Log("Debug: Registered tick forward for action 'SpawnBehind'."); break;
            case 21: ATFSIsPlayerFacing = tick; if (tick != null) { ATFIsPlayerFacing = null; ATFPIsPlayerFacing = null; } Resources.Log("Debug: Registered tick forward for action 'IsPlayerFacing'."); break;
            case 22: ATFSPunch3 = tick; if (tick != null) { ATFPunch3 = null; ATFPPunch3 = null; } Resources.Log("Debug: Registered tick forward for action 'Punch3'."); break;
            case 23: ATFSRotatePlayer = tick; if (tick != null) { ATFRotatePlayer = null; ATFPRotatePlayer = null; } Resources.Log("Debug: Registered tick forward for action 'RotatePlayer'."); break;
            case 24: ATFSUnlockPlayerControls = tick; if (tick != null) { ATFUnlockPlayerControls = null; ATFPUnlockPlayerControls = null; } Resources.Log("Debug: Registered tick forward for action 'UnlockPlayerControls'."); break;
            case 25: ATFSSetIsInAttack = tick; if (tick != null) { ATFSetIsInAttack = null; ATFPSetIsInAttack = null; } Resources.Log("Debug: Registered tick forward for action 'SetIsInAttack'."); break;
            case 26: ATFSIsInAttack = tick; if (tick != null) { ATFIsInAttack = null; ATFPIsInAttack = null; } Resources.Log("Debug: Registered tick forward for action 'IsInAttack'."); break;
            case 27: ATFSCanThrowOff = tick; if (tick != null) { ATFCanThrowOff = null; ATFPCanThrowOff = null; } Resources.Log("Debug: Registered tick forward for action 'CanThrowOff'."); break;
            case 28: ATFSPunch1 = tick; if (tick != null) { ATFPunch1 = null; ATFPPunch1 = null; } Resources.Log("Debug: Registered tick forward for action 'Punch1'."); break;
            // The error text here matches the other overloads word for word, so the log alone does
            // not show which form was being registered for a rejected id.
            default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Property-form tick registration: a non-null value nulls the full and short tick forwards of
    /// the same action.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            // For instance, a property forward registered for id 1 replaces a short one: ATFPFlap
            // takes the value and ATFSFlap becomes null.
            case 1: ATFPFlap = tick; if (tick != null) { ATFFlap = null; ATFSFlap = null; } Resources.Log("Debug: Registered tick forward for action 'Flap'."); break;
            case 2: ATFPIsStunned = tick; if (tick != null) { ATFIsStunned = null; ATFSIsStunned = null; } Resources.Log("Debug: Registered tick forward for action 'IsStunned'."); break;
            case 3: ATFPIdle = tick; if (tick != null) { ATFIdle = null; ATFSIdle = null; } Resources.Log("Debug: Registered tick forward for action 'Idle'."); break;
            case 4: ATFPIsHeadOn = tick; if (tick != null) { ATFIsHeadOn = null; ATFSIsHeadOn = null; } Resources.Log("Debug: Registered tick forward for action 'IsHeadOn'."); break;
            case 5: ATFPStun = tick; if (tick != null) { ATFStun = null; ATFSStun = null; } Resources.Log("Debug: Registered tick forward for action 'Stun'."); break;
            case 6: ATFPIsPlayerDead = tick; if (tick != null) { ATFIsPlayerDead = null; ATFSIsPlayerDead = null; } Resources.Log("Debug: Registered tick forward for action 'IsPlayerDead'."); break;
            case 7: ATFPReset = tick; if (tick != null) { ATFReset = null; ATFSReset = null; } Resources.Log("Debug: Registered tick forward for action 'Reset'."); break;
            case 8: ATFPRandomWalk = tick; if (tick != null) { ATFRandomWalk = null; ATFSRandomWalk = null; } Resources.Log("Debug: Registered tick forward for action 'RandomWalk'."); break;
            case 9: ATFPIsAtGrabRange = tick; if (tick != null) { ATFIsAtGrabRange = null; ATFSIsAtGrabRange = null; } Resources.Log("Debug: Registered tick forward for action 'IsAtGrabRange'."); break;
            case 10: ATFPIsGrabed = tick; if (tick != null) { ATFIsGrabed = null; ATFSIsGrabed = null; } Resources.Log("Debug: Registered tick forward for action 'IsGrabed'."); break;
            case 11: ATFPShakeOff = tick; if (tick != null) { ATFShakeOff = null; ATFSShakeOff = null; } Resources.Log("Debug: Registered tick forward for action 'ShakeOff'."); break;
            case 12: ATFPUnStun = tick; if (tick != null) { ATFUnStun = null; ATFSUnStun = null; } Resources.Log("Debug: Registered tick forward for action 'UnStun'."); break;
            case 13: ATFPIsAtStabRange = tick; if (tick != null) { ATFIsAtStabRange = null; ATFSIsAtStabRange = null; } Resources.Log("Debug: Registered tick forward for action 'IsAtStabRange'."); break;
            case 14: ATFPIsStabed = tick; if (tick != null) { ATFIsStabed = null; ATFSIsStabed = null; } Resources.Log("Debug: Registered tick forward for action 'IsStabed'."); break;
            case 15: ATFPIsPlayerGrabingDoor = tick; if (tick != null) { ATFIsPlayerGrabingDoor = null; ATFSIsPlayerGrabingDoor = null; } Resources.Log("Debug: Registered tick forward for action 'IsPlayerGrabingDoor'."); break;
            case 16: ATFPIsDoorLocked = tick; if (tick != null) { ATFIsDoorLocked = null; ATFSIsDoorLocked = null; } Resources.Log("Debug: Registered tick forward for action 'IsDoorLocked'."); break;
            case 17: ATFPUsePunch1 = tick; if (tick != null) { ATFUsePunch1 = null; ATFSUsePunch1 = null; } Resources.Log("Debug: Registered tick forward for action 'UsePunch1'."); break;
            case 18: ATFPDisablePunch1 = tick; if (tick != null) { ATFDisablePunch1 = null; ATFSDisablePunch1 = null; } Resources.Log("Debug: Registered tick forward for action 'DisablePunch1'."); break;
            case 19: ATFPLockPlayerControls = tick; if (tick != null) { ATFLockPlayerControls = null; ATFSLockPlayerControls = null; } Resources.Log("Debug: Registered tick forward for action 'LockPlayerControls'."); break;
            case 20: ATFPSpawnBehind = tick; if (tick != null) { ATFSpawnBehind = null; ATFSSpawnBehind = null; } Resources.Log("Debug: Registered tick forward for action 'SpawnBehind'."); break;
            case 21: ATFPIsPlayerFacing = tick; if (tick != null) { ATFIsPlayerFacing = null; ATFSIsPlayerFacing = null; } Resources.Log("Debug: Registered tick forward for action 'IsPlayerFacing'."); break;
            case 22: ATFPPunch3 = tick; if (tick != null) { ATFPunch3 = null; ATFSPunch3 = null; } Resources.Log("Debug: Registered tick forward for action 'Punch3'."); break;
            case 23: ATFPRotatePlayer = tick; if (tick != null) { ATFRotatePlayer = null; ATFSRotatePlayer = null; } Resources.Log("Debug: Registered tick forward for action 'RotatePlayer'."); break;
            case 24: ATFPUnlockPlayerControls = tick; if (tick != null) { ATFUnlockPlayerControls = null; ATFSUnlockPlayerControls = null; } Resources.Log("Debug: Registered tick forward for action 'UnlockPlayerControls'."); break;
            case 25: ATFPSetIsInAttack = tick; if (tick != null) { ATFSetIsInAttack = null; ATFSSetIsInAttack = null; } Resources.Log("Debug: Registered tick forward for action 'SetIsInAttack'."); break;
            case 26: ATFPIsInAttack = tick; if (tick != null) { ATFIsInAttack = null; ATFSIsInAttack = null; } Resources.Log("Debug: Registered tick forward for action 'IsInAttack'."); break;
            case 27: ATFPCanThrowOff = tick; if (tick != null) { ATFCanThrowOff = null; ATFSCanThrowOff = null; } Resources.Log("Debug: Registered tick forward for action 'CanThrowOff'."); break;
            case 28: ATFPPunch1 = tick; if (tick != null) { ATFPunch1 = null; ATFSPunch1 = null; } Resources.Log("Debug: Registered tick forward for action 'Punch1'."); break;
            default: Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Reset registrations follow the tick pattern, with three forms. The form stored here decides
    /// how ResetAgent calls the action: a full forward receives the sender, both parameters, the
    /// agent and data.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            // For example, SetResetForward(1, r) nulls ARFSFlap and ARFPFlap, so ResetAgent(agent,
            // 1, ...) calls r and does not reach agent.Reset.
            case 1: ARFFlap = reset; if (reset != null) { ARFSFlap = null; ARFPFlap = null; } Resources.Log("Debug: Registered reset forward for action 'Flap'."); break;
            case 2: ARFIsStunned = reset; if (reset != null) { ARFSIsStunned = null; ARFPIsStunned = null; } Resources.Log("Debug: Registered reset forward for action 'IsStunned'."); break;
            case 3: ARFIdle = reset; if (reset != null) { ARFSIdle = null; ARFPIdle = null; } Resources.Log("Debug: Registered reset forward for action 'Idle'."); break;
            case 4: ARFIsHeadOn = reset; if (reset != null) { ARFSIsHeadOn = null; ARFPIsHeadOn = null; } Resources.Log("Debug: Registered reset forward for action 'IsHeadOn'."); break;
            case 5: ARFStun = reset; if (reset != null) { ARFSStun = null; ARFPStun = null; } Resources.Log("Debug: Registered reset forward for action 'Stun'."); break;
            case 6: ARFIsPlayerDead = reset; if (reset != null) { ARFSIsPlayerDead = null; ARFPIsPlayerDead = null; } Resources.Log("Debug: Registered reset forward for action 'IsPlayerDead'."); break;
            case 7: ARFReset = reset; if (reset != null) { ARFSReset = null; ARFPReset = null; } Resources.Log("Debug: Registered reset forward for action 'Reset'."); break;
            case 8: ARFRandomWalk = reset; if (reset != null) { ARFSRandomWalk = null; ARFPRandomWalk = null; } Resources.Log("Debug: Registered reset forward for action 'RandomWalk'."); break;
            case 9: ARFIsAtGrabRange = reset; if (reset != null) { ARFSIsAtGrabRange = null; ARFPIsAtGrabRange = null; } Resources.Log("Debug: Registered reset forward for action 'IsAtGrabRange'."); break;
            case 10: ARFIsGrabed = reset; if (reset != null) { ARFSIsGrabed = null; ARFPIsGrabed = null; } Resources.Log("Debug: Registered reset forward for action 'IsGrabed'."); break;
            case 11: ARFShakeOff = reset; if (reset != null) { ARFSShakeOff = null; ARFPShakeOff = null; } Resources.Log("Debug: Registered reset forward for action 'ShakeOff'."); break;
            case 12: ARFUnStun = reset; if (reset != null) { ARFSUnStun = null; ARFPUnStun = null; } Resources.Log("Debug: Registered reset forward for action 'UnStun'."); break;
            case 13: ARFIsAtStabRange = reset; if (reset != null) { ARFSIsAtStabRange = null; ARFPIsAtStabRange = null; } Resources.Log("Debug: Registered reset forward for action 'IsAtStabRange'."); break;
            case 14: ARFIsStabed = reset; if (reset != null) { ARFSIsStabed = null; ARFPIsStabed = null; } Resources.Log("Debug: Registered reset forward for action 'IsStabed'."); break;
            case 15: ARFIsPlayerGrabingDoor = reset; if (reset != null) { ARFSIsPlayerGrabingDoor = null; ARFPIsPlayerGrabingDoor = null; } Resources.Log("Debug: Registered reset forward for action 'IsPlayerGrabingDoor'."); break;
            case 16: ARFIsDoorLocked = reset; if (reset != null) { ARFSIsDoorLocked = null; ARFPIsDoorLocked = null; } Resources.Log("Debug: Registered reset forward for action 'IsDoorLocked'."); break;
            case 17: ARFUsePunch1 = reset; if (reset != null) { ARFSUsePunch1 = null; ARFPUsePunch1 = null; } Resources.Log("Debug: Registered reset forward for action 'UsePunch1'."); break;
            case 18: ARFDisablePunch1 = reset; if (reset != null) { ARFSDisablePunch1 = null; ARFPDisablePunch1 = null; } Resources.Log("Debug: Registered reset forward for action 'DisablePunch1'."); break;
            case 19: ARFLockPlayerControls = reset; if (reset != null) { ARFSLockPlayerControls = null; ARFPLockPlayerControls = null; } Resources.Log("Debug: Registered reset forward for action 'LockPlayerControls'."); break;
            case 20: ARFSpawnBehind = reset; if (reset != null) { ARFSSpawnBehind = null; ARFPSpawnBehind = null; } Resources.Log("Debug: Registered reset forward for action 'SpawnBehind'."); break;
            case 21: ARFIsPlayerFacing = reset; if (reset != null) { ARFSIsPlayerFacing = null; ARFPIsPlayerFacing = null; } Resources.Log("Debug: Registered reset forward for action 'IsPlayerFacing'."); break;
            case 22: ARFPunch3 = reset; if (reset != null) { ARFSPunch3 = null; ARFPPunch3 = null; } Resources.Log("Debug: Registered reset forward for action 'Punch3'."); break;
            case 23: ARFRotatePlayer = reset; if (reset != null) { ARFSRotatePlayer = null; ARFPRotatePlayer = null; } Resources.Log("Debug: Registered reset forward for action 'RotatePlayer'."); break;
            case 24: ARFUnlockPlayerControls = reset; if (reset != null) { ARFSUnlockPlayerControls = null; ARFPUnlockPlayerControls = null; } Resources.Log("Debug: Registered reset forward for action 'UnlockPlayerControls'."); break;
            case 25: ARFSetIsInAttack = reset; if (reset != null) { ARFSSetIsInAttack = null; ARFPSetIsInAttack = null; } Resources.Log("Debug: Registered reset forward for action 'SetIsInAttack'."); break;
            case 26: ARFIsInAttack = reset; if (reset != null) { ARFSIsInAttack = null; ARFPIsInAttack = null; } Resources.Log("Debug: Registered reset forward for action 'IsInAttack'."); break;
            case 27: ARFCanThrowOff = reset; if (reset != null) { ARFSCanThrowOff = null; ARFPCanThrowOff = null; } Resources.Log("Debug: Registered reset forward for action 'CanThrowOff'."); break;
            case 28: ARFPunch1 = reset; if (reset != null) { ARFSPunch1 = null; ARFPPunch1 = null; } Resources.Log("Debug: Registered reset forward for action 'Punch1'."); break;
            default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Short-form reset registration; ResetAgent calls a stored short forward with the sender only,
    /// dropping the string, float, agent and data arguments.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            // For example, SetResetForward(1, s) stores s in ARFSFlap and nulls ARFFlap and
            // ARFPFlap, so ResetAgent for id 1 calls s(sender).
            case 1: ARFSFlap = reset; if (reset != null) { ARFFlap = null; ARFPFlap = null; } Resources.Log("Debug: Registered reset forward for action 'Flap'."); break;
            case 2: ARFSIsStunned = reset; if (reset != null) { ARFIsStunned = null; ARFPIsStunned = null; } Resources.Log("Debug: Registered reset forward for action 'IsStunned'."); break;
            case 3: ARFSIdle = reset; if (reset != null) { ARFIdle = null; ARFPIdle = null; } Resources.Log("Debug: Registered reset forward for action 'Idle'."); break;
            case 4: ARFSIsHeadOn = reset; if (reset != null) { ARFIsHeadOn = null; ARFPIsHeadOn = null; } Resources.Log("Debug: Registered reset forward for action 'IsHeadOn'."); break;
            case 5: ARFSStun = reset; if (reset != null) { ARFStun = null; ARFPStun = null; } Resources.Log("Debug: Registered reset forward for action 'Stun'."); break;
            case 6: ARFSIsPlayerDead = reset; if (reset != null) { ARFIsPlayerDead = null; ARFPIsPlayerDead = null; } Resources.Log("Debug: Registered reset forward for action 'IsPlayerDead'."); break;
            case 7: ARFSReset = reset; if (reset != null) { ARFReset = null; ARFPReset = null; } Resources.Log("Debug: Registered reset forward for action 'Reset'."); break;
            case 8: ARFSRandomWalk = reset; if (reset != null) { ARFRandomWalk = null; ARFPRandomWalk = null; } Resources.Log("Debug: Registered reset forward for action 'RandomWalk'."); break;
            case 9: ARFSIsAtGrabRange = reset; if (reset != null) { ARFIsAtGrabRange = null; ARFPIsAtGrabRange = null; } Resources.Log("Debug: Registered reset forward for action 'IsAtGrabRange'."); break;
            case 10: ARFSIsGrabed = reset; if (reset != null) { ARFIsGrabed = null; ARFPIsGrabed = null; } Resources.Log("Debug: Registered reset forward for action 'IsGrabed'."); break;
            case 11: ARFSShakeOff = reset; if (reset != null) { ARFShakeOff = null; ARFPShakeOff = null; } Resources.Log("Debug: Registered reset forward for action 'ShakeOff'."); break;
            case 12: ARFSUnStun = reset; if (reset != null) { ARFUnStun = null; ARFPUnStun = null; } Resources.Log("Debug: Registered reset forward for action 'UnStun'."); break;
            case 13: ARFSIsAtStabRange = reset; if (reset != null) { ARFIsAtStabRange = null; ARFPIsAtStabRange = null; } Resources.Log("Debug: Registered reset forward for action 'IsAtStabRange'."); break;
            case 14: ARFSIsStabed = reset; if (reset != null) { ARFIsStabed = null; ARFPIsStabed = null; } Resources.Log("Debug: Registered reset forward for action 'IsStabed'."); break;
            case 15: ARFSIsPlayerGrabingDoor = reset; if (reset != null) { ARFIsPlayerGrabingDoor = null; ARFPIsPlayerGrabingDoor = null; } Resources.Log("Debug: Registered reset forward for action 'IsPlayerGrabingDoor'."); break;
            case 16: ARFSIsDoorLocked = reset; if (reset != null) { ARFIsDoorLocked = null; ARFPIsDoorLocked = null; } Resources.Log("Debug: Registered reset forward for action 'IsDoorLocked'."); break;
            case 17: ARFSUsePunch1 = reset; if (reset != null) { ARFUsePunch1 = null; ARFPUsePunch1 = null; } Resources.Log("Debug: Registered reset forward for action 'UsePunch1'."); break;
            case 18: ARFSDisablePunch1 = reset; if (reset != null) { ARFDisablePunch1 = null; ARFPDisablePunch1 = null; } Resources.Log("Debug: Registered reset forward for action 'DisablePunch1'."); break;
            case 19: ARFSLockPlayerControls = reset; if (reset != null) { ARFLockPlayerControls = null; ARFPLockPlayerControls = null; } Resources.Log("Debug: Registered reset forward for action 'LockPlayerControls'."); break;
            case 20: ARFSSpawnBehind = reset; if (reset != null) { ARFSpawnBehind = null; ARFPSpawnBehind = null; } Resources.Log("Debug: Registered reset forward for action 'SpawnBehind'."); break;
            case 21: ARFSIsPlayerFacing = reset; if (reset != null) { ARFIsPlayerFacing = null; ARFPIsPlayerFacing = null; } Resources.Log("Debug: Registered reset forward for action 'IsPlayerFacing'."); break;
            case 22: ARFSPunch3 = reset; if (reset != null) { ARFPunch3 = null; ARFPPunch3 = null; } Resources.Log("Debug: Registered reset forward for action 'Punch3'."); break;
            case 23: ARFSRotatePlayer = reset; if (reset != null) { ARFRotatePlayer = null; ARFPRotatePlayer = null; } Resources.Log("Debug: Registered reset forward for action 'RotatePlayer'."); break;
            case 24: ARFSUnlockPlayerControls = reset; if (reset != null) { ARFUnlockPlayerControls = null; ARFPUnlockPlayerControls = null; } Resources.Log("Debug: Registered reset forward for action 'UnlockPlayerControls'."); break;
            case 25: ARFSSetIsInAttack = reset; if (reset != null) { ARFSetIsInAttack = null; ARFPSetIsInAttack = null; } Resources.Log("Debug: Registered reset forward for action 'SetIsInAttack'."); break;
            case 26: ARFSIsInAttack = reset; if (reset != null) { ARFIsInAttack = null; ARFPIsInAttack = null; } Resources.Log("Debug: Registered reset forward for action 'IsInAttack'."); break;
            case 27: ARFSCanThrowOff = reset; if (reset != null) { ARFCanThrowOff = null; ARFPCanThrowOff = null; } Resources.Log("Debug: Registered reset forward for action 'CanThrowOff'."); break;
            case 28: ARFSPunch1 = reset; if (reset != null) { ARFPunch1 = null; ARFPPunch1 = null; } Resources.Log("Debug: Registered reset forward for action 'Punch1'."); break;
            // An unmatched id leaves all three reset slots of every action untouched, and
            // ResetAgent later sends that id to agent.Reset.
            default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Property-form reset registration; ResetAgent reaches a property forward only after the full
    /// and short forms for that action test null.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            // For example, SetResetForward(1, p) leaves ARFPFlap = p with ARFFlap and ARFSFlap
            // null; passing null afterwards empties ARFPFlap and, with nothing else stored, sends
            // id 1 to agent.Reset.
            case 1: ARFPFlap = reset; if (reset != null) { ARFFlap = null; ARFSFlap = null; } Resources.Log("Debug: Registered reset forward for action 'Flap'."); break;
            case 2: ARFPIsStunned = reset; if (reset != null) { ARFIsStunned = null; ARFSIsStunned = null; } Resources.Log("Debug: Registered reset forward for action 'IsStunned'."); break;
            case 3: ARFPIdle = reset; if (reset != null) { ARFIdle = null; ARFSIdle = null; } Resources.Log("Debug: Registered reset forward for action 'Idle'."); break;
            case 4: ARFPIsHeadOn = reset; if (reset != null) { ARFIsHeadOn = null; ARFSIsHeadOn = null; } Resources.Log("Debug: Registered reset forward for action 'IsHeadOn'."); break;
            case 5: ARFPStun = reset; if (reset != null) { ARFStun = null; ARFSStun = null; } Resources.Log("Debug: Registered reset forward for action 'Stun'."); break;
            case 6: ARFPIsPlayerDead = reset; if (reset != null) { ARFIsPlayerDead = null; ARFSIsPlayerDead = null; } Resources.Log("Debug: Registered reset forward for action 'IsPlayerDead'."); break;
            case 7: ARFPReset = reset; if (reset != null) { ARFReset = null; ARFSReset = null; } Resources.Log("Debug: Registered reset forward for action 'Reset'."); break;
            case 8: ARFPRandomWalk = reset; if (reset != null) { ARFRandomWalk = null; ARFSRandomWalk = null; } Resources.Log("Debug: Registered reset forward for action 'RandomWalk'."); break;
            case 9: ARFPIsAtGrabRange = reset; if (reset != null) { ARFIsAtGrabRange = null; ARFSIsAtGrabRange = null; } Resources.Log("Debug: Registered reset forward for action 'IsAtGrabRange'."); break;
            case 10: ARFPIsGrabed = reset; if (reset != null) { ARFIsGrabed = null; ARFSIsGrabed = null; } Resources.Log("Debug: Registered reset forward for action 'IsGrabed'."); break;
            case 11: ARFPShakeOff = reset; if (reset != null) { ARFShakeOff = null; ARFSShakeOff = null; } Resources.Log("Debug: Registered reset forward for action 'ShakeOff'."); break;
            case 12: ARFPUnStun = reset; if (reset != null) { ARFUnStun = null; ARFSUnStun = null; } Resources.Log("Debug: Registered reset forward for action 'UnStun'."); break;
            case 13: ARFPIsAtStabRange = reset; if (reset != null) { ARFIsAtStabRange = null; ARFSIsAtStabRange = null; } Resources.Log("Debug: Registered reset forward for action 'IsAtStabRange'."); break;
            case 14: ARFPIsStabed = reset; if (reset != null) { ARFIsStabed = null; ARFSIsStabed = null; } Resources.Log("Debug: Registered reset forward for action 'IsStabed'."); break;
            case 15: ARFPIsPlayerGrabingDoor = reset; if (reset != null) { ARFIsPlayerGrabingDoor = null; ARFSIsPlayerGrabingDoor = null; } Resources.Log("Debug: Registered reset forward for action 'IsPlayerGrabingDoor'."); break;
            case 16: ARFPIsDoorLocked = reset; if (reset != null) { ARFIsDoorLocked = null; ARFSIsDoorLocked = null; } Resources.Log("Debug: Registered reset forward for action 'IsDoorLocked'."); break;
            case 17: ARFPUsePunch1 = reset; if (reset != null) { ARFUsePunch1 = null; ARFSUsePunch1 = null; } Resources.Log("Debug: Registered reset forward for action 'UsePunch1'."); break;
            case 18: ARFPDisablePunch1 = reset; if (reset != null) { ARFDisablePunch1 = null; ARFSDisablePunch1 = null; } Resources.Log("Debug: Registered reset forward for action 'DisablePunch1'."); break;
            case 19: ARFPLockPlayerControls = reset; if (reset != null) { ARFLockPlayerControls = null; ARFSLockPlayerControls = null; } Resources.Log("Debug: Registered reset forward for action 'LockPlayerControls'."); break;
            case 20: ARFPSpawnBehind = reset; if (reset != null) { ARFSpawnBehind = null; ARFSSpawnBehind = null; } Resources.Log("Debug: Registered reset forward for action 'SpawnBehind'."); break;
            case 21: ARFPIsPlayerFacing = reset; if (reset != null) { ARFIsPlayerFacing = null; ARFSIsPlayerFacing = null; } Resources.Log("Debug: Registered reset forward for action 'IsPlayerFacing'."); break;
            case 22: ARFPPunch3 = reset; if (reset != null) { ARFPunch3 = null; ARFSPunch3 = null; } Resources.Log("Debug: Registered reset forward for action 'Punch3'."); break;
            case 23: ARFPRotatePlayer = reset; if (reset != null) { ARFRotatePlayer = null; ARFSRotatePlayer = null; } Resources.Log("Debug: Registered reset forward for action 'RotatePlayer'."); break;
            case 24: ARFPUnlockPlayerControls = reset; if (reset != null) { ARFUnlockPlayerControls = null; ARFSUnlockPlayerControls = null; } Resources.Log("Debug: Registered reset forward for action 'UnlockPlayerControls'."); break;
            case 25: ARFPSetIsInAttack = reset; if (reset != null) { ARFSetIsInAttack = null; ARFSSetIsInAttack = null; } Resources.Log("Debug: Registered reset forward for action 'SetIsInAttack'."); break;
            case 26: ARFPIsInAttack = reset; if (reset != null) { ARFIsInAttack = null; ARFSIsInAttack = null; } Resources.Log("Debug: Registered reset forward for action 'IsInAttack'."); break;
            case 27: ARFPCanThrowOff = reset; if (reset != null) { ARFCanThrowOff = null; ARFSCanThrowOff = null; } Resources.Log("Debug: Registered reset forward for action 'CanThrowOff'."); break;
            case 28: ARFPPunch1 = reset; if (reset != null) { ARFPunch1 = null; ARFSPunch1 = null; } Resources.Log("Debug: Registered reset forward for action 'Punch1'."); break;
            default: Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Sets all eight forwards of each of the 28 actions to null in one step, without logging.
    /// Afterwards, ResetAgent sends every id to agent.Reset until forwards are stored again.
    /// </summary>
    public override void ResetForwards()
    {
        // One line per action id, in id order from 1 (Flap) to 28 (Punch1), each listing the init,
        // tick and reset forms in that order.
        AIFFlap = null; AIFSFlap = null; ATFFlap = null; ATFSFlap = null; ATFPFlap = null; ARFFlap = null; ARFSFlap = null; ARFPFlap = null;
        AIFIsStunned = null; AIFSIsStunned = null; ATFIsStunned = null; ATFSIsStunned = null; ATFPIsStunned = null; ARFIsStunned = null; ARFSIsStunned = null; ARFPIsStunned = null;
        AIFIdle = null; AIFSIdle = null; ATFIdle = null; ATFSIdle = null; ATFPIdle = null; ARFIdle = null; ARFSIdle = null; ARFPIdle = null;
        AIFIsHeadOn = null; AIFSIsHeadOn = null; ATFIsHeadOn = null; ATFSIsHeadOn = null; ATFPIsHeadOn = null; ARFIsHeadOn = null; ARFSIsHeadOn = null; ARFPIsHeadOn = null;
        AIFStun = null; AIFSStun = null; ATFStun = null; ATFSStun = null; ATFPStun = null; ARFStun = null; ARFSStun = null; ARFPStun = null;
        AIFIsPlayerDead = null; AIFSIsPlayerDead = null; ATFIsPlayerDead = null; ATFSIsPlayerDead = null; ATFPIsPlayerDead = null; ARFIsPlayerDead = null; ARFSIsPlayerDead = null; ARFPIsPlayerDead = null;
        AIFReset = null; AIFSReset = null; ATFReset = null; ATFSReset = null; ATFPReset = null; ARFReset = null; ARFSReset = null; ARFPReset = null;
        AIFRandomWalk = null; AIFSRandomWalk = null; ATFRandomWalk = null; ATFSRandomWalk = null; ATFPRandomWalk = null; ARFRandomWalk = null; ARFSRandomWalk = null; ARFPRandomWalk = null;
        AIFIsAtGrabRange = null; AIFSIsAtGrabRange = null; ATFIsAtGrabRange = null; ATFSIsAtGrabRange = null; ATFPIsAtGrabRange = null; ARFIsAtGrabRange = null; ARFSIsAtGrabRange = null; ARFPIsAtGrabRange = null;
        AIFIsGrabed = null; AIFSIsGrabed = null; ATFIsGrabed = null; ATFSIsGrabed = null; ATFPIsGrabed = null; ARFIsGrabed = null; ARFSIsGrabed = null; ARFPIsGrabed = null;
        AIFShakeOff = null; AIFSShakeOff = null; ATFShakeOff = null; ATFSShakeOff = null; ATFPShakeOff = null; ARFShakeOff = null; ARFSShakeOff = null; ARFPShakeOff = null;
        AIFUnStun = null; AIFSUnStun = null; ATFUnStun = null; ATFSUnStun = null; ATFPUnStun = null; ARFUnStun = null; ARFSUnStun = null; ARFPUnStun = null;
        AIFIsAtStabRange = null; AIFSIsAtStabRange = null; ATFIsAtStabRange = null; ATFSIsAtStabRange = null; ATFPIsAtStabRange = null; ARFIsAtStabRange = null; ARFSIsAtStabRange = null; ARFPIsAtStabRange = null;
        AIFIsStabed = null; AIFSIsStabed = null; ATFIsStabed = null; ATFSIsStabed = null; ATFPIsStabed = null; ARFIsStabed = null; ARFSIsStabed = null; ARFPIsStabed = null;
        AIFIsPlayerGrabingDoor = null; AIFSIsPlayerGrabingDoor = null; ATFIsPlayerGrabingDoor = null; ATFSIsPlayerGrabingDoor = null; ATFPIsPlayerGrabingDoor = null; ARFIsPlayerGrabingDoor = null; ARFSIsPlayerGrabingDoor = null; ARFPIsPlayerGrabingDoor = null;
        AIFIsDoorLocked = null; AIFSIsDoorLocked = null; ATFIsDoorLocked = null; ATFSIsDoorLocked = null; ATFPIsDoorLocked = null; ARFIsDoorLocked = null; ARFSIsDoorLocked = null; ARFPIsDoorLocked = null;
        AIFUsePunch1 = null; AIFSUsePunch1 = null; ATFUsePunch1 = null; ATFSUsePunch1 = null; ATFPUsePunch1 = null; ARFUsePunch1 = null; ARFSUsePunch1 = null; ARFPUsePunch1 = null;
        AIFDisablePunch1 = null; AIFSDisablePunch1 = null; ATFDisablePunch1 = null; ATFSDisablePunch1 = null; ATFPDisablePunch1 = null; ARFDisablePunch1 = null; ARFSDisablePunch1 = null; ARFPDisablePunch1 = null;
        AIFLockPlayerControls = null; AIFSLockPlayerControls = null; ATFLockPlayerControls = null; ATFSLockPlayerControls = null; ATFPLockPlayerControls = null; ARFLockPlayerControls = null; ARFSLockPlayerControls = null; ARFPLockPlayerControls = null;
        AIFSpawnBehind = null; AIFSSpawnBehind = null; ATFSpawnBehind = null; ATFSSpawnBehind = null; ATFPSpawnBehind = null; ARFSpawnBehind = null; ARFSSpawnBehind = null; ARFPSpawnBehind = null;
        AIFIsPlayerFacing = null; AIFSIsPlayerFacing = null; ATFIsPlayerFacing = null; ATFSIsPlayerFacing = null; ATFPIsPlayerFacing = null; ARFIsPlayerFacing = null; ARFSIsPlayerFacing = null; ARFPIsPlayerFacing = null;
        AIFPunch3 = null; AIFSPunch3 = null; ATFPunch3 = null; ATFSPunch3 = null; ATFPPunch3 = null; ARFPunch3 = null; ARFSPunch3 = null; ARFPPunch3 = null;
        AIFRotatePlayer = null; AIFSRotatePlayer = null; ATFRotatePlayer = null; ATFSRotatePlayer = null; ATFPRotatePlayer = null; ARFRotatePlayer = null; ARFSRotatePlayer = null; ARFPRotatePlayer = null;
        AIFUnlockPlayerControls = null; AIFSUnlockPlayerControls = null; ATFUnlockPlayerControls = null; ATFSUnlockPlayerControls = null; ATFPUnlockPlayerControls = null; ARFUnlockPlayerControls = null; ARFSUnlockPlayerControls = null; ARFPUnlockPlayerControls = null;
        AIFSetIsInAttack = null; AIFSSetIsInAttack = null; ATFSetIsInAttack = null; ATFSSetIsInAttack = null; ATFPSetIsInAttack = null; ARFSetIsInAttack = null; ARFSSetIsInAttack = null; ARFPSetIsInAttack = null;
        AIFIsInAttack = null; AIFSIsInAttack = null; ATFIsInAttack = null; ATFSIsInAttack = null; ATFPIsInAttack = null; ARFIsInAttack = null; ARFSIsInAttack = null; ARFPIsInAttack = null;
        AIFCanThrowOff = null; AIFSCanThrowOff = null; ATFCanThrowOff = null; ATFSCanThrowOff = null; ATFPCanThrowOff = null; ARFCanThrowOff = null; ARFSCanThrowOff = null; ARFPCanThrowOff = null;
        AIFPunch1 = null; AIFSPunch1 = null; ATFPunch1 = null; ATFSPunch1 = null; ATFPPunch1 = null; ARFPunch1 = null; ARFSPunch1 = null; ARFPPunch1 = null;
    }
}
