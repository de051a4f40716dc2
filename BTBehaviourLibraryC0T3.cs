/*
 * Runs one fixed behaviour tree. Tick enters the root selector Tick12, which walks its sequences
 * down to leaf actions, and each leaf passes an action id to sender.TickAgent and
 * sender.ResetAgent. Those two methods send the 11 action ids to delegates stored by the
 * SetInitForward, SetTickForward and SetResetForward overloads, or else to agent.Tick and
 * agent.Reset. ReflectForwards fills the delegates from a target object's public methods and
 * properties, matched by name and signature. Progress is kept in the idx and init fields between
 * calls, so a Running result resumes at the same node on the next Tick, and Reset12 clears all of
 * it.
 */
using System;
using Behave.Runtime;

#pragma warning disable 0108, 0162, 0219, 0414

/// <summary>
/// Overrides the tick, reset, forward-registration and debugging members of Behave.Runtime.Tree.
/// All progress is kept in instance fields, so one instance holds one set of sequence indexes and
/// init flags. Agents ticked through the same instance share that progress and the same registered
/// forwards.
/// </summary>
public class BTBehaviourLibraryC0T3 : Behave.Runtime.Tree
{
	/// <summary>
	/// Set from Behave.Runtime.Resources.Time at the start of every Tick and exposed only through
	/// LastTickTime. Reset leaves it unchanged, so after a reset it still holds the time of the
	/// last tick.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Holds whichever id was written last through the LastTickedAction or LastTickedDecorator
	/// setter. On its own it cannot tell an action id from a decorator id, and Reset does not clear
	/// it.
	/// </summary>
	private int lastTicked;
	/// <summary>
	/// Copied from sender.ActiveContext at the start of each Tick and set back to Unknown by Reset.
	/// ActiveContext returns it cast to int.
	/// </summary>
	private BLBehaviourLibrary.ContextType activeContext;
	/// <summary>
	/// The init flag of the most recent TickAgent call, exposed as TickInit. Unlike activeID, it is
	/// not put back when TickAgent returns, so it keeps the last value passed in.
	/// </summary>
	private bool m_Init;
	/// <summary>
	/// Becomes true only in the constructor that registers with Behave.Runtime.Debugging.
	/// SetActiveComponent sends debugger updates only while it is true, so a tree built with the
	/// parameterless constructor never sends them.
	/// </summary>
	private bool m_DidRegisterDebug;
	/// <summary>
	/// The node number last passed to SetActiveComponent, and -1 before the first tick. The numbers
	/// 0 to 19 match the suffixes of the Tick and Reset methods below and are also indexes into the
	/// asset's Components list. Nothing sets it back after a tick, so it then names the deepest
	/// node that was ticked.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// Action id of the TickAgent or ResetAgent call in progress. Every return path of those
	/// methods sets it back to -1, so between calls ActiveID reads -1.
	/// </summary>
	private int activeID = -1;
	/// <summary>
	/// Written on sender through the LastTickedAction setter after each leaf's TickAgent call, and
	/// set back to Unknown by Reset.
	/// </summary>
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	/// <summary>
	/// Written only by the LastTickedDecorator setter and by Reset. None of the leaves in this tree
	/// call that setter.
	/// </summary>
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
	/// <summary>
	/// Each of the 11 actions has eight delegate fields, in this order: init forward in full and
	/// one-argument form, tick forward in full, one-argument and property form, and reset forward
	/// in the same three forms. A null field means that form is not registered. TickAgent and
	/// ResetAgent try the forms in the order listed. This first group belongs to action 3, which
	/// both Tick7 and Tick10 tick.
	/// </summary>
	private Behave.Runtime.TickForward AIFIdle;
	private Behave.Runtime.TickForwardShort AIFSIdle;
	private Behave.Runtime.TickForward ATFIdle;
	private Behave.Runtime.TickForwardShort ATFSIdle;
	private Behave.Runtime.TickForwardProperty ATFPIdle;
	private Behave.Runtime.ResetForward ARFIdle;
	private Behave.Runtime.ResetForwardShort ARFSIdle;
	private Behave.Runtime.ResetForwardProperty ARFPIdle;
	/// <summary>
	/// Forwards for action 9, which only the leaf Tick1 ticks, as the first child of Sequence0.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsAtGrabRange;
	private Behave.Runtime.TickForwardShort AIFSIsAtGrabRange;
	private Behave.Runtime.TickForward ATFIsAtGrabRange;
	private Behave.Runtime.TickForwardShort ATFSIsAtGrabRange;
	private Behave.Runtime.TickForwardProperty ATFPIsAtGrabRange;
	private Behave.Runtime.ResetForward ARFIsAtGrabRange;
	private Behave.Runtime.ResetForwardShort ARFSIsAtGrabRange;
	private Behave.Runtime.ResetForwardProperty ARFPIsAtGrabRange;
	/// <summary>
	/// Forwards for action 10, ticked only by Tick2.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsGrabed;
	private Behave.Runtime.TickForwardShort AIFSIsGrabed;
	private Behave.Runtime.TickForward ATFIsGrabed;
	private Behave.Runtime.TickForwardShort ATFSIsGrabed;
	private Behave.Runtime.TickForwardProperty ATFPIsGrabed;
	private Behave.Runtime.ResetForward ARFIsGrabed;
	private Behave.Runtime.ResetForwardShort ARFSIsGrabed;
	private Behave.Runtime.ResetForwardProperty ARFPIsGrabed;
	/// <summary>
	/// Forwards for action 66, ticked only by Tick3.
	/// </summary>
	private Behave.Runtime.TickForward AIFCanPassWall;
	private Behave.Runtime.TickForwardShort AIFSCanPassWall;
	private Behave.Runtime.TickForward ATFCanPassWall;
	private Behave.Runtime.TickForwardShort ATFSCanPassWall;
	private Behave.Runtime.TickForwardProperty ATFPCanPassWall;
	private Behave.Runtime.ResetForward ARFCanPassWall;
	private Behave.Runtime.ResetForwardShort ARFSCanPassWall;
	private Behave.Runtime.ResetForwardProperty ARFPCanPassWall;
	/// <summary>
	/// Forwards for action 67, ticked only by Tick4.
	/// </summary>
	private Behave.Runtime.TickForward AIFGrabPlayer;
	private Behave.Runtime.TickForwardShort AIFSGrabPlayer;
	private Behave.Runtime.TickForward ATFGrabPlayer;
	private Behave.Runtime.TickForwardShort ATFSGrabPlayer;
	private Behave.Runtime.TickForwardProperty ATFPGrabPlayer;
	private Behave.Runtime.ResetForward ARFGrabPlayer;
	private Behave.Runtime.ResetForwardShort ARFSGrabPlayer;
	private Behave.Runtime.ResetForwardProperty ARFPGrabPlayer;
	/// <summary>
	/// Forwards for action 68, ticked only by Tick6 inside Sequence5.
	/// </summary>
	private Behave.Runtime.TickForward AIFNoPassWall;
	private Behave.Runtime.TickForwardShort AIFSNoPassWall;
	private Behave.Runtime.TickForward ATFNoPassWall;
	private Behave.Runtime.TickForwardShort ATFSNoPassWall;
	private Behave.Runtime.TickForwardProperty ATFPNoPassWall;
	private Behave.Runtime.ResetForward ARFNoPassWall;
	private Behave.Runtime.ResetForwardShort ARFSNoPassWall;
	private Behave.Runtime.ResetForwardProperty ARFPNoPassWall;
	/// <summary>
	/// Forwards for action 69. Both Tick8 in Sequence0 and Tick19 in Sequence17 tick it, so these
	/// delegates serve two places in the tree.
	/// </summary>
	private Behave.Runtime.TickForward AIFMoveToDestination;
	private Behave.Runtime.TickForwardShort AIFSMoveToDestination;
	private Behave.Runtime.TickForward ATFMoveToDestination;
	private Behave.Runtime.TickForwardShort ATFSMoveToDestination;
	private Behave.Runtime.TickForwardProperty ATFPMoveToDestination;
	private Behave.Runtime.ResetForward ARFMoveToDestination;
	private Behave.Runtime.ResetForwardShort ARFSMoveToDestination;
	private Behave.Runtime.ResetForwardProperty ARFPMoveToDestination;
	/// <summary>
	/// Forwards for action 70, ticked only by Tick9, which is the first leaf the root selector
	/// reaches on each pass.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsOnOtherSide;
	private Behave.Runtime.TickForwardShort AIFSIsOnOtherSide;
	private Behave.Runtime.TickForward ATFIsOnOtherSide;
	private Behave.Runtime.TickForwardShort ATFSIsOnOtherSide;
	private Behave.Runtime.TickForwardProperty ATFPIsOnOtherSide;
	private Behave.Runtime.ResetForward ARFIsOnOtherSide;
	private Behave.Runtime.ResetForwardShort ARFSIsOnOtherSide;
	private Behave.Runtime.ResetForwardProperty ARFPIsOnOtherSide;
	/// <summary>
	/// Forwards for action 71, ticked only by Tick14.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsAtDestination;
	private Behave.Runtime.TickForwardShort AIFSIsAtDestination;
	private Behave.Runtime.TickForward ATFIsAtDestination;
	private Behave.Runtime.TickForwardShort ATFSIsAtDestination;
	private Behave.Runtime.TickForwardProperty ATFPIsAtDestination;
	private Behave.Runtime.ResetForward ARFIsAtDestination;
	private Behave.Runtime.ResetForwardShort ARFSIsAtDestination;
	private Behave.Runtime.ResetForwardProperty ARFPIsAtDestination;
	/// <summary>
	/// Forwards for action 72, ticked only by Tick15, after Tick14 has succeeded.
	/// </summary>
	private Behave.Runtime.TickForward AIFReleasePlayer;
	private Behave.Runtime.TickForwardShort AIFSReleasePlayer;
	private Behave.Runtime.TickForward ATFReleasePlayer;
	private Behave.Runtime.TickForwardShort ATFSReleasePlayer;
	private Behave.Runtime.TickForwardProperty ATFPReleasePlayer;
	private Behave.Runtime.ResetForward ARFReleasePlayer;
	private Behave.Runtime.ResetForwardShort ARFSReleasePlayer;
	private Behave.Runtime.ResetForwardProperty ARFPReleasePlayer;
	/// <summary>
	/// Forwards for action 73. Tick16 ticks it and inverts the result, and Tick18 ticks it
	/// unchanged, so the same handler's result counts in opposite ways depending on the branch.
	/// </summary>
	private Behave.Runtime.TickForward AIFIsAttached;
	private Behave.Runtime.TickForwardShort AIFSIsAttached;
	private Behave.Runtime.TickForward ATFIsAttached;
	private Behave.Runtime.TickForwardShort ATFSIsAttached;
	private Behave.Runtime.TickForwardProperty ATFPIsAttached;
	private Behave.Runtime.ResetForward ARFIsAttached;
	private Behave.Runtime.ResetForwardShort ARFSIsAttached;
	private Behave.Runtime.ResetForwardProperty ARFPIsAttached;
	/// <summary>
	/// One init flag per leaf, numbered after the leaf's node. True means the next TickAgent call
	/// for that leaf starts the action. A leaf clears its flag while its action reports Running,
	/// and its Reset method sets the flag again. Leaves 1, 2, 3, 4, 6, 7, 8, 9, 10, 14, 15, 16, 18
	/// and 19 each have one.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	private bool init9 = true;
	private bool init10 = true;
	/// <summary>
	/// The Components entry for activeComponent, or null when that is -1. Every SetActiveComponent
	/// call refreshes it.
	/// </summary>
	private Behave.Assets.Component m_ActiveAssetComponent;
	/// <summary>
	/// Set to null on every SetActiveComponent call and assigned nothing else in this class, so
	/// ActiveReferenceTree always returns null here.
	/// </summary>
	private Behave.Runtime.Tree m_ActiveReferenceTree;
	/// <summary>
	/// Index of the next child of Sequence5, from 0 to 2. Each sequence and the selector keep one
	/// such index, and their Reset method sets it to 0.
	/// </summary>
	private int idx5;
	private bool init14 = true;
	private bool init15 = true;
	private bool init16 = true;
	/// <summary>
	/// Child index of Sequence11, either 0 or 1.
	/// </summary>
	private int idx11;
	private bool init18 = true;
	private bool init19 = true;
	/// <summary>
	/// Child index of Sequence17, either 0 or 1.
	/// </summary>
	private int idx17;
	/// <summary>
	/// Child index of Sequence13, either 0 or 1.
	/// </summary>
	private int idx13;
	/// <summary>
	/// Child index of Sequence0, from 0 to 4.
	/// </summary>
	private int idx0;
	/// <summary>
	/// Child index of the root selector, from 0 to 4. It reaches 5 only for an instant, just before
	/// Reset12 sets it back to 0.
	/// </summary>
	private int idx12;
	
	/// <summary>
	/// Logs loading, then registers this tree and the agent with Behave.Runtime.Debugging and sets
	/// m_DidRegisterDebug before calling Init. From then on, every SetActiveComponent call sends a
	/// debugger update. When reflectAgent is true, the agent object's own methods and properties
	/// are looked up and registered as forwards afterwards, so they replace any forwards of the
	/// same form set during Init.
	/// </summary>
	internal BTBehaviourLibraryC0T3(Behave.Runtime.IAgent agent, bool reflectAgent) {
		Behave.Runtime.Resources.Log("AngryAnt Behave version 1.3 loading MorganTree...");
		Behave.Runtime.Debugging.Register(this, agent);
		m_DidRegisterDebug = true;
		Init(agent);
		if (reflectAgent) {
			ReflectForwards(agent);
		}
	}
	
	/// <summary>
	/// Same as the two-argument constructor with reflectAgent true, so the agent's members are
	/// always reflected.
	/// </summary>
	internal BTBehaviourLibraryC0T3(Behave.Runtime.IAgent agent) : this(agent, true) {
	}
	
	/// <summary>
	/// Only logs. It registers no debugger, calls no Init and sets no forwards, so every TickAgent
	/// and ResetAgent call falls back to the agent until forwards are registered.
	/// </summary>
	internal BTBehaviourLibraryC0T3() {
		Behave.Runtime.Resources.Log("AngryAnt Behave version 1.3 loading MorganTree...");
	}
	
	public override int ActiveContext {
		get { return (int)activeContext; }
	}
	
	/// <summary>
	/// A fixed 40. Nothing in this class reads it.
	/// </summary>
	public override float Frequency {
		get { return 40f; }
	}
	
	public override int ActiveID {
		get { return activeID; }
	}
	
	public override int LastTicked {
		get { return lastTicked; }
	}
	
	/// <summary>
	/// The setter also copies the id into lastTicked. The leaves call it on sender only after
	/// TickAgent returns, so during a TickAgent call it still reports the previous action.
	/// </summary>
	public override int LastTickedAction {
		get { return (int)lastTickedAction; }
		set {
				lastTickedAction = (BLBehaviourLibrary.ActionType)value;
				lastTicked = (int)lastTickedAction;
			}
	}
	
	/// <summary>
	/// Shares lastTicked with LastTickedAction, so whichever of the two setters ran last decides
	/// what LastTicked reports.
	/// </summary>
	public override int LastTickedDecorator {
		get { return (int)lastTickedDecorator; }
		set {
				lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value;
				lastTicked = (int)lastTickedDecorator;
			}
	}
	
	public override float LastTickTime {
		get { return lastTickTime; }
	}
	
	/// <summary>
	/// A constant name, also returned by ToString.
	/// </summary>
	public override string Name {
		get { return "EnemyBehaviour.MorganTree"; }
	}

	// Return the name of the tree as summary.
	public override string ToString() {
		return Name;
	}
	
	/// <summary>
	/// The node number last passed to SetActiveComponent.
	/// </summary>
	public override int ActiveComponent {
		get { return activeComponent; }
	}
	
	/// <summary>
	/// The init flag passed to the last TickAgent call.
	/// </summary>
	public override bool TickInit {
		get { return m_Init; }
	}
	
	/// <summary>
	/// Unregisters from the debugger when the object is collected. It does this also for trees from
	/// the parameterless constructor, which never registered.
	/// </summary>
	~BTBehaviourLibraryC0T3() {
		Behave.Runtime.Debugging.Unregister(this);
	}
	
	public override bool DebugAvailable {
		get { return true; }
	}
	
	/// <summary>
	/// Fetched from BLBehaviourLibrary.TreeAssetData with fixed arguments on every read.
	/// SetActiveComponent reads it again for every non-negative id.
	/// </summary>
	public override object AssetData {
		get { return BLBehaviourLibrary.TreeAssetData(0, 3, this); }
	}
	
	public override object ActiveAssetComponent {
		get { return m_ActiveAssetComponent; }
	}
	
	public override object ActiveReferenceTree {
		get { return m_ActiveReferenceTree; }
	}
	
	#region SetActiveComponent
	/// <summary>
	/// Sets the currently active component.
	/// </summary>
	/// <param name="id">The id of the component.</param>
	private void SetActiveComponent(int id) {
		activeComponent = id;
		// An id of -1 skips the asset lookup and clears the component. Any other id is used as an
		// index into the asset tree's Components, so it must be a valid index there. For example,
		// Tick17 passes 17 and stores Components[17].
		m_ActiveAssetComponent = (id == -1) ? null : ((Behave.Assets.Tree)AssetData).Components[id];
		m_ActiveReferenceTree = null;
		// Only trees built by the registering constructor send debugger updates.
		if (m_DidRegisterDebug) {
			Behave.Runtime.Debugging.Update(this);
		}
	}
	#endregion
	
	#region Tick
	/// <summary>
	/// Records the context and tick time, then ticks the root selector.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// The context is read from sender, which is this tree for a top-level tick and the outer
		// tree when this one is ticked on another tree's behalf.
		activeContext = (BLBehaviourLibrary.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		// One call moves the tree on by at most one leaf tick, because the sequences and the
		// selector report Running whenever they move to their next child.
		Behave.Runtime.BehaveResult result = Tick12(agent, sender, data);
		// The tree resets itself only when it is its own sender; for an outer sender the result is
		// returned without a reset here. Tick12 has already run Reset12 on every non-Running
		// outcome, so on this path every leaf's reset handler is called a second time.
		if (result != BehaveResult.Running && sender == this) {
			Reset(agent, sender, data);
		}
		return result;
	}
	#endregion

	#region Reset
	/// <summary>
	/// Clears the debug state, then resets the whole tree through the root selector, which in turn
	/// calls every leaf's reset handler.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// Clears the last-ticked action and decorator and the context before the tree reset.
		// lastTicked and lastTickTime keep their values.
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
		Reset12(agent, sender, data);
	}
	#endregion

	#region TickAgent
	/// <summary>
	/// Runs one leaf tick for an action id. For a known id with init true, a registered init
	/// forward runs first: if it returns Success, the call returns Success without any tick
	/// forward. A Running or Failure from it is discarded, and the tick forward runs in the same
	/// call. Tick forwards are tried in full, one-argument and then property form. An unknown id,
	/// or a known id with no tick forward, goes to agent.Tick, even if an init forward has just
	/// run.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
		// Set before the forward is called, so ActiveID shows this id while it runs. Every exit
		// path sets it back to -1.
		activeID = id;
		m_Init = init;
		// The ids handled are 3, 9, 10 and 66 to 73, which are the ids the leaves below pass. A
		// decorator id would fall straight through to the agent.
		switch (id) {
			// Action 9, from Tick1. For example, with init true and AIFIsAtGrabRange returning
			// Running, the code goes on to ATFIsAtGrabRange in this same call and returns whatever
			// that gives. If AIFIsAtGrabRange returns Success, ATFIsAtGrabRange is not called at
			// all on this tick.
			case 9:
				if (init) {
					if (AIFIsAtGrabRange != null) {
						if (AIFIsAtGrabRange(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSIsAtGrabRange != null) {
						// Reached only when no full-form init forward is set. If a full one is set
						// and does not succeed, the one-argument form is not tried.
						if (AIFSIsAtGrabRange(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				// The tick forward's result, including Running, is returned unchanged. The calling
				// leaf then decides from it whether its next call passes init.
				if (ATFIsAtGrabRange != null) {
					Behave.Runtime.BehaveResult res = ATFIsAtGrabRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSIsAtGrabRange != null) {
					Behave.Runtime.BehaveResult res = ATFSIsAtGrabRange(sender);
					activeID = -1;
					return res;
				} else if (ATFPIsAtGrabRange != null) {
					// The property-form tick forward takes no arguments, so sender, the parameters
					// and data do not reach it.
					Behave.Runtime.BehaveResult res = ATFPIsAtGrabRange();
					activeID = -1;
					return res;
				}
				// No tick forward is registered for this id, so the code leaves the switch and the
				// agent ticks the action.
				break;
			// Action 10, ticked only by Tick2. It follows the same init-then-tick order as case 9.
			case 10:
				if (init) {
					if (AIFIsGrabed != null) {
						if (AIFIsGrabed(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSIsGrabed != null) {
						if (AIFSIsGrabed(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFIsGrabed != null) {
					Behave.Runtime.BehaveResult res = ATFIsGrabed(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSIsGrabed != null) {
					Behave.Runtime.BehaveResult res = ATFSIsGrabed(sender);
					activeID = -1;
					return res;
				} else if (ATFPIsGrabed != null) {
					Behave.Runtime.BehaveResult res = ATFPIsGrabed();
					activeID = -1;
					return res;
				}
				break;
			// Action 3, ticked by both Tick7 and Tick10. Those leaves keep separate init flags,
			// but both reach these same forwards.
			case 3:
				if (init) {
					if (AIFIdle != null) {
						if (AIFIdle(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSIdle != null) {
						if (AIFSIdle(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFIdle != null) {
					Behave.Runtime.BehaveResult res = ATFIdle(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSIdle != null) {
					Behave.Runtime.BehaveResult res = ATFSIdle(sender);
					activeID = -1;
					return res;
				} else if (ATFPIdle != null) {
					Behave.Runtime.BehaveResult res = ATFPIdle();
					activeID = -1;
					return res;
				}
				break;
			// Action 66, ticked only by Tick3.
			case 66:
				if (init) {
					if (AIFCanPassWall != null) {
						if (AIFCanPassWall(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSCanPassWall != null) {
						if (AIFSCanPassWall(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFCanPassWall != null) {
					Behave.Runtime.BehaveResult res = ATFCanPassWall(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSCanPassWall != null) {
					Behave.Runtime.BehaveResult res = ATFSCanPassWall(sender);
					activeID = -1;
					return res;
				} else if (ATFPCanPassWall != null) {
					Behave.Runtime.BehaveResult res = ATFPCanPassWall();
					activeID = -1;
					return res;
				}
				break;
			// Action 67, ticked only by Tick4.
			case 67:
				if (init) {
					if (AIFGrabPlayer != null) {
						if (AIFGrabPlayer(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSGrabPlayer != null) {
						if (AIFSGrabPlayer(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFGrabPlayer != null) {
					Behave.Runtime.BehaveResult res = ATFGrabPlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSGrabPlayer != null) {
					Behave.Runtime.BehaveResult res = ATFSGrabPlayer(sender);
					activeID = -1;
					return res;
				} else if (ATFPGrabPlayer != null) {
					Behave.Runtime.BehaveResult res = ATFPGrabPlayer();
					activeID = -1;
					return res;
				}
				break;
			// Action 68, ticked only by Tick6.
			case 68:
				if (init) {
					if (AIFNoPassWall != null) {
						if (AIFNoPassWall(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSNoPassWall != null) {
						if (AIFSNoPassWall(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFNoPassWall != null) {
					Behave.Runtime.BehaveResult res = ATFNoPassWall(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSNoPassWall != null) {
					Behave.Runtime.BehaveResult res = ATFSNoPassWall(sender);
					activeID = -1;
					return res;
				} else if (ATFPNoPassWall != null) {
					Behave.Runtime.BehaveResult res = ATFPNoPassWall();
					activeID = -1;
					return res;
				}
				break;
			// Action 69, ticked by Tick8 in Sequence0 and by Tick19 in Sequence17.
			case 69:
				if (init) {
					if (AIFMoveToDestination != null) {
						if (AIFMoveToDestination(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSMoveToDestination != null) {
						if (AIFSMoveToDestination(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFMoveToDestination != null) {
					Behave.Runtime.BehaveResult res = ATFMoveToDestination(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSMoveToDestination != null) {
					Behave.Runtime.BehaveResult res = ATFSMoveToDestination(sender);
					activeID = -1;
					return res;
				} else if (ATFPMoveToDestination != null) {
					Behave.Runtime.BehaveResult res = ATFPMoveToDestination();
					activeID = -1;
					return res;
				}
				break;
			// Action 70, ticked only by Tick9.
			case 70:
				if (init) {
					if (AIFIsOnOtherSide != null) {
						if (AIFIsOnOtherSide(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSIsOnOtherSide != null) {
						if (AIFSIsOnOtherSide(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFIsOnOtherSide != null) {
					Behave.Runtime.BehaveResult res = ATFIsOnOtherSide(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSIsOnOtherSide != null) {
					Behave.Runtime.BehaveResult res = ATFSIsOnOtherSide(sender);
					activeID = -1;
					return res;
				} else if (ATFPIsOnOtherSide != null) {
					Behave.Runtime.BehaveResult res = ATFPIsOnOtherSide();
					activeID = -1;
					return res;
				}
				break;
			// Action 71, ticked only by Tick14.
			case 71:
				if (init) {
					if (AIFIsAtDestination != null) {
						if (AIFIsAtDestination(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSIsAtDestination != null) {
						if (AIFSIsAtDestination(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFIsAtDestination != null) {
					Behave.Runtime.BehaveResult res = ATFIsAtDestination(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSIsAtDestination != null) {
					Behave.Runtime.BehaveResult res = ATFSIsAtDestination(sender);
					activeID = -1;
					return res;
				} else if (ATFPIsAtDestination != null) {
					Behave.Runtime.BehaveResult res = ATFPIsAtDestination();
					activeID = -1;
					return res;
				}
				break;
			// Action 72, ticked only by Tick15.
			case 72:
				if (init) {
					if (AIFReleasePlayer != null) {
						if (AIFReleasePlayer(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSReleasePlayer != null) {
						if (AIFSReleasePlayer(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFReleasePlayer != null) {
					Behave.Runtime.BehaveResult res = ATFReleasePlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSReleasePlayer != null) {
					Behave.Runtime.BehaveResult res = ATFSReleasePlayer(sender);
					activeID = -1;
					return res;
				} else if (ATFPReleasePlayer != null) {
					Behave.Runtime.BehaveResult res = ATFPReleasePlayer();
					activeID = -1;
					return res;
				}
				break;
			// Action 73, ticked by Tick16, which swaps Success and Failure after this returns, and
			// by Tick18, which keeps the result as it is.
			case 73:
				if (init) {
					if (AIFIsAttached != null) {
						if (AIFIsAttached(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					} else if (AIFSIsAttached != null) {
						if (AIFSIsAttached(sender) == Behave.Runtime.BehaveResult.Success) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Success;
						}
					}
				}
				if (ATFIsAttached != null) {
					Behave.Runtime.BehaveResult res = ATFIsAttached(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return res;
				} else if (ATFSIsAttached != null) {
					Behave.Runtime.BehaveResult res = ATFSIsAttached(sender);
					activeID = -1;
					return res;
				} else if (ATFPIsAttached != null) {
					Behave.Runtime.BehaveResult res = ATFPIsAttached();
					activeID = -1;
					return res;
				}
				break;
		}
		// Fallback for unknown ids and for ids with no tick forward. The init flag is passed on,
		// but stringParameter, floatParameter and data are not.
		Behave.Runtime.BehaveResult result1 = agent.Tick(sender, init);
		activeID = -1;
		return result1;
	}
	#endregion

	#region ResetAgent
	/// <summary>
	/// Runs a leaf reset for an action id. It uses the reset forward in full, one-argument or
	/// property form, in that priority, or else agent.Reset(sender). A leaf's reset runs when the
	/// leaf finishes, when its parent sequence resets and when the whole tree resets. Handlers
	/// therefore get calls for actions that never started and several calls in a row for the same
	/// action.
	/// </summary>
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
		// Set for the length of the call and put back to -1 on every path.
		activeID = id;
		switch (id) {
			// Action 9, from Reset1, which runs after Tick1 finishes and on every Reset0.
			case 9:
				if (ARFIsAtGrabRange != null) {
					ARFIsAtGrabRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSIsAtGrabRange != null) {
					ARFSIsAtGrabRange(sender);
					activeID = -1;
					return;
				} else if (ARFPIsAtGrabRange != null) {
					// A property-form reset forward is given Failure as its value. With forwards
					// found by ReflectForwards, this is the property's setter.
					ARFPIsAtGrabRange(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 10, from Reset2.
			case 10:
				if (ARFIsGrabed != null) {
					ARFIsGrabed(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSIsGrabed != null) {
					ARFSIsGrabed(sender);
					activeID = -1;
					return;
				} else if (ARFPIsGrabed != null) {
					ARFPIsGrabed(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 3, from both Reset7 and Reset10. One tree reset therefore calls this handler
			// twice.
			case 3:
				if (ARFIdle != null) {
					ARFIdle(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSIdle != null) {
					ARFSIdle(sender);
					activeID = -1;
					return;
				} else if (ARFPIdle != null) {
					ARFPIdle(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 66, from Reset3.
			case 66:
				if (ARFCanPassWall != null) {
					ARFCanPassWall(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSCanPassWall != null) {
					ARFSCanPassWall(sender);
					activeID = -1;
					return;
				} else if (ARFPCanPassWall != null) {
					ARFPCanPassWall(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 67, from Reset4.
			case 67:
				if (ARFGrabPlayer != null) {
					ARFGrabPlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSGrabPlayer != null) {
					ARFSGrabPlayer(sender);
					activeID = -1;
					return;
				} else if (ARFPGrabPlayer != null) {
					ARFPGrabPlayer(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 68, from Reset6.
			case 68:
				if (ARFNoPassWall != null) {
					ARFNoPassWall(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSNoPassWall != null) {
					ARFSNoPassWall(sender);
					activeID = -1;
					return;
				} else if (ARFPNoPassWall != null) {
					ARFPNoPassWall(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 69, from Reset8 and Reset19, so it too is reset twice on each full tree
			// reset.
			case 69:
				if (ARFMoveToDestination != null) {
					ARFMoveToDestination(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSMoveToDestination != null) {
					ARFSMoveToDestination(sender);
					activeID = -1;
					return;
				} else if (ARFPMoveToDestination != null) {
					ARFPMoveToDestination(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 70, from Reset9.
			case 70:
				if (ARFIsOnOtherSide != null) {
					ARFIsOnOtherSide(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSIsOnOtherSide != null) {
					ARFSIsOnOtherSide(sender);
					activeID = -1;
					return;
				} else if (ARFPIsOnOtherSide != null) {
					ARFPIsOnOtherSide(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 71, from Reset14.
			case 71:
				if (ARFIsAtDestination != null) {
					ARFIsAtDestination(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSIsAtDestination != null) {
					ARFSIsAtDestination(sender);
					activeID = -1;
					return;
				} else if (ARFPIsAtDestination != null) {
					ARFPIsAtDestination(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 72, from Reset15.
			case 72:
				if (ARFReleasePlayer != null) {
					ARFReleasePlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSReleasePlayer != null) {
					ARFSReleasePlayer(sender);
					activeID = -1;
					return;
				} else if (ARFPReleasePlayer != null) {
					ARFPReleasePlayer(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
			// Action 73, from Reset16 and Reset18.
			case 73:
				if (ARFIsAttached != null) {
					ARFIsAttached(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSIsAttached != null) {
					ARFSIsAttached(sender);
					activeID = -1;
					return;
				} else if (ARFPIsAttached != null) {
					ARFPIsAttached(Behave.Runtime.BehaveResult.Failure);
					activeID = -1;
					return;
				}
				break;
		}
		// Fallback when no reset forward is set for the id. Only sender is passed to the agent.
		agent.Reset(sender);
		activeID = -1;
	}
	#endregion

	#region SetInitForward
	/// <summary>
	/// Stores a full-form init forward for an action id. A non-null value clears the one-argument
	/// init forward of the same action, so only one init form stays set. Storing null clears only
	/// this form and leaves the other one in place. A message is logged for every known id, even
	/// when null is stored. An unknown id only logs an error and changes no field.
	/// </summary>
	public override void SetInitForward(int id, Behave.Runtime.TickForward init) {
		switch (id) {
			// Init forwards have no property form, so each case clears only one other field.
			case 9:
				AIFIsAtGrabRange = init;
				if (init != null) {
					AIFSIsAtGrabRange = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsAtGrabRange'.");
				break;
			case 10:
				AIFIsGrabed = init;
				if (init != null) {
					AIFSIsGrabed = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsGrabed'.");
				break;
			case 3:
				AIFIdle = init;
				if (init != null) {
					AIFSIdle = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Idle'.");
				break;
			case 66:
				AIFCanPassWall = init;
				if (init != null) {
					AIFSCanPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'CanPassWall'.");
				break;
			case 67:
				AIFGrabPlayer = init;
				if (init != null) {
					AIFSGrabPlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'GrabPlayer'.");
				break;
			case 68:
				AIFNoPassWall = init;
				if (init != null) {
					AIFSNoPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'NoPassWall'.");
				break;
			case 69:
				AIFMoveToDestination = init;
				if (init != null) {
					AIFSMoveToDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'MoveToDestination'.");
				break;
			case 70:
				AIFIsOnOtherSide = init;
				if (init != null) {
					AIFSIsOnOtherSide = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsOnOtherSide'.");
				break;
			case 71:
				AIFIsAtDestination = init;
				if (init != null) {
					AIFSIsAtDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsAtDestination'.");
				break;
			case 72:
				AIFReleasePlayer = init;
				if (init != null) {
					AIFSReleasePlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'ReleasePlayer'.");
				break;
			case 73:
				AIFIsAttached = init;
				if (init != null) {
					AIFSIsAttached = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsAttached'.");
				break;
			// Rejects any id other than the 11 actions, decorator ids included. The error reports
			// how BLBehaviourLibrary classifies the id, so a wrong id can be told apart from a
			// decorator id.
			default:
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}
	#endregion
	#region SetTickForward
	/// <summary>
	/// Stores a full-form tick forward. A non-null value clears both the one-argument and the
	/// property form for that action, so afterwards only this form is set. Storing null clears only
	/// this form, and if another form is still set, TickAgent goes on using it.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForward tick) {
		switch (id) {
			// For example, calling SetTickForward(9, f) after a property-form registration for 9
			// sets ATFIsAtGrabRange to f and ATFPIsAtGrabRange to null, so TickAgent calls f from
			// then on.
			case 9:
				ATFIsAtGrabRange = tick;
				if (tick != null) {
					ATFSIsAtGrabRange = null;
				}
				if (tick != null) {
					ATFPIsAtGrabRange = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAtGrabRange'.");
				break;
			case 10:
				ATFIsGrabed = tick;
				if (tick != null) {
					ATFSIsGrabed = null;
				}
				if (tick != null) {
					ATFPIsGrabed = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsGrabed'.");
				break;
			case 3:
				ATFIdle = tick;
				if (tick != null) {
					ATFSIdle = null;
				}
				if (tick != null) {
					ATFPIdle = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Idle'.");
				break;
			case 66:
				ATFCanPassWall = tick;
				if (tick != null) {
					ATFSCanPassWall = null;
				}
				if (tick != null) {
					ATFPCanPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'CanPassWall'.");
				break;
			case 67:
				ATFGrabPlayer = tick;
				if (tick != null) {
					ATFSGrabPlayer = null;
				}
				if (tick != null) {
					ATFPGrabPlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'GrabPlayer'.");
				break;
			case 68:
				ATFNoPassWall = tick;
				if (tick != null) {
					ATFSNoPassWall = null;
				}
				if (tick != null) {
					ATFPNoPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'NoPassWall'.");
				break;
			case 69:
				ATFMoveToDestination = tick;
				if (tick != null) {
					ATFSMoveToDestination = null;
				}
				if (tick != null) {
					ATFPMoveToDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'MoveToDestination'.");
				break;
			case 70:
				ATFIsOnOtherSide = tick;
				if (tick != null) {
					ATFSIsOnOtherSide = null;
				}
				if (tick != null) {
					ATFPIsOnOtherSide = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsOnOtherSide'.");
				break;
			case 71:
				ATFIsAtDestination = tick;
				if (tick != null) {
					ATFSIsAtDestination = null;
				}
				if (tick != null) {
					ATFPIsAtDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAtDestination'.");
				break;
			case 72:
				ATFReleasePlayer = tick;
				if (tick != null) {
					ATFSReleasePlayer = null;
				}
				if (tick != null) {
					ATFPReleasePlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'ReleasePlayer'.");
				break;
			case 73:
				ATFIsAttached = tick;
				if (tick != null) {
					ATFSIsAttached = null;
				}
				if (tick != null) {
					ATFPIsAttached = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAttached'.");
				break;
			// Unknown ids leave every tick forward unchanged.
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}
	#endregion
	#region SetResetForward
	/// <summary>
	/// Stores a full-form reset forward. A non-null value clears the one-argument and property
	/// forms of the same action, and null clears only this form.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForward reset) {
		switch (id) {
			case 9:
				ARFIsAtGrabRange = reset;
				if (reset != null) {
					ARFSIsAtGrabRange = null;
				}
				if (reset != null) {
					ARFPIsAtGrabRange = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsAtGrabRange'.");
				break;
			case 10:
				ARFIsGrabed = reset;
				if (reset != null) {
					ARFSIsGrabed = null;
				}
				if (reset != null) {
					ARFPIsGrabed = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsGrabed'.");
				break;
			case 3:
				ARFIdle = reset;
				if (reset != null) {
					ARFSIdle = null;
				}
				if (reset != null) {
					ARFPIdle = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'Idle'.");
				break;
			case 66:
				ARFCanPassWall = reset;
				if (reset != null) {
					ARFSCanPassWall = null;
				}
				if (reset != null) {
					ARFPCanPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'CanPassWall'.");
				break;
			case 67:
				ARFGrabPlayer = reset;
				if (reset != null) {
					ARFSGrabPlayer = null;
				}
				if (reset != null) {
					ARFPGrabPlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'GrabPlayer'.");
				break;
			case 68:
				ARFNoPassWall = reset;
				if (reset != null) {
					ARFSNoPassWall = null;
				}
				if (reset != null) {
					ARFPNoPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'NoPassWall'.");
				break;
			case 69:
				ARFMoveToDestination = reset;
				if (reset != null) {
					ARFSMoveToDestination = null;
				}
				if (reset != null) {
					ARFPMoveToDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'MoveToDestination'.");
				break;
			case 70:
				ARFIsOnOtherSide = reset;
				if (reset != null) {
					ARFSIsOnOtherSide = null;
				}
				if (reset != null) {
					ARFPIsOnOtherSide = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsOnOtherSide'.");
				break;
			case 71:
				ARFIsAtDestination = reset;
				if (reset != null) {
					ARFSIsAtDestination = null;
				}
				if (reset != null) {
					ARFPIsAtDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsAtDestination'.");
				break;
			case 72:
				ARFReleasePlayer = reset;
				if (reset != null) {
					ARFSReleasePlayer = null;
				}
				if (reset != null) {
					ARFPReleasePlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'ReleasePlayer'.");
				break;
			case 73:
				ARFIsAttached = reset;
				if (reset != null) {
					ARFSIsAttached = null;
				}
				if (reset != null) {
					ARFPIsAttached = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsAttached'.");
				break;
			// Unknown ids leave every reset forward unchanged.
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}
	#endregion
	#region SetInitForward
	/// <summary>
	/// Stores a one-argument init forward. A non-null value clears the full-form one. TickAgent
	/// checks the full form first, so this clearing is what lets the one-argument forward be
	/// called.
	/// </summary>
	public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init) {
		switch (id) {
			// For example, SetInitForward(9, g) with g non-null sets AIFSIsAtGrabRange to g and
			// AIFIsAtGrabRange to null. A later full-form registration for 9 would clear g in
			// turn.
			case 9:
				AIFSIsAtGrabRange = init;
				if (init != null) {
					AIFIsAtGrabRange = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsAtGrabRange'.");
				break;
			case 10:
				AIFSIsGrabed = init;
				if (init != null) {
					AIFIsGrabed = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsGrabed'.");
				break;
			case 3:
				AIFSIdle = init;
				if (init != null) {
					AIFIdle = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'Idle'.");
				break;
			case 66:
				AIFSCanPassWall = init;
				if (init != null) {
					AIFCanPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'CanPassWall'.");
				break;
			case 67:
				AIFSGrabPlayer = init;
				if (init != null) {
					AIFGrabPlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'GrabPlayer'.");
				break;
			case 68:
				AIFSNoPassWall = init;
				if (init != null) {
					AIFNoPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'NoPassWall'.");
				break;
			case 69:
				AIFSMoveToDestination = init;
				if (init != null) {
					AIFMoveToDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'MoveToDestination'.");
				break;
			case 70:
				AIFSIsOnOtherSide = init;
				if (init != null) {
					AIFIsOnOtherSide = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsOnOtherSide'.");
				break;
			case 71:
				AIFSIsAtDestination = init;
				if (init != null) {
					AIFIsAtDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsAtDestination'.");
				break;
			case 72:
				AIFSReleasePlayer = init;
				if (init != null) {
					AIFReleasePlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'ReleasePlayer'.");
				break;
			case 73:
				AIFSIsAttached = init;
				if (init != null) {
					AIFIsAttached = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered init forward for action 'IsAttached'.");
				break;
			// Unknown ids leave every init forward unchanged.
			default:
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}
	#endregion
	#region SetTickForward
	/// <summary>
	/// Stores a one-argument tick forward, given only the sender. A non-null value clears the full
	/// and property forms, which TickAgent would otherwise pick ahead of or behind it.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick) {
		switch (id) {
			case 9:
				ATFSIsAtGrabRange = tick;
				if (tick != null) {
					ATFIsAtGrabRange = null;
				}
				if (tick != null) {
					ATFPIsAtGrabRange = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAtGrabRange'.");
				break;
			case 10:
				ATFSIsGrabed = tick;
				if (tick != null) {
					ATFIsGrabed = null;
				}
				if (tick != null) {
					ATFPIsGrabed = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsGrabed'.");
				break;
			case 3:
				ATFSIdle = tick;
				if (tick != null) {
					ATFIdle = null;
				}
				if (tick != null) {
					ATFPIdle = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Idle'.");
				break;
			case 66:
				ATFSCanPassWall = tick;
				if (tick != null) {
					ATFCanPassWall = null;
				}
				if (tick != null) {
					ATFPCanPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'CanPassWall'.");
				break;
			case 67:
				ATFSGrabPlayer = tick;
				if (tick != null) {
					ATFGrabPlayer = null;
				}
				if (tick != null) {
					ATFPGrabPlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'GrabPlayer'.");
				break;
			case 68:
				ATFSNoPassWall = tick;
				if (tick != null) {
					ATFNoPassWall = null;
				}
				if (tick != null) {
					ATFPNoPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'NoPassWall'.");
				break;
			case 69:
				ATFSMoveToDestination = tick;
				if (tick != null) {
					ATFMoveToDestination = null;
				}
				if (tick != null) {
					ATFPMoveToDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'MoveToDestination'.");
				break;
			case 70:
				ATFSIsOnOtherSide = tick;
				if (tick != null) {
					ATFIsOnOtherSide = null;
				}
				if (tick != null) {
					ATFPIsOnOtherSide = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsOnOtherSide'.");
				break;
			case 71:
				ATFSIsAtDestination = tick;
				if (tick != null) {
					ATFIsAtDestination = null;
				}
				if (tick != null) {
					ATFPIsAtDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAtDestination'.");
				break;
			case 72:
				ATFSReleasePlayer = tick;
				if (tick != null) {
					ATFReleasePlayer = null;
				}
				if (tick != null) {
					ATFPReleasePlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'ReleasePlayer'.");
				break;
			case 73:
				ATFSIsAttached = tick;
				if (tick != null) {
					ATFIsAttached = null;
				}
				if (tick != null) {
					ATFPIsAttached = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAttached'.");
				break;
			// Unknown ids leave every tick forward unchanged.
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}
	#endregion
	#region SetResetForward
	/// <summary>
	/// Stores a one-argument reset forward. A non-null value clears the full and property forms, so
	/// ResetAgent calls this one with sender alone.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset) {
		switch (id) {
			case 9:
				ARFSIsAtGrabRange = reset;
				if (reset != null) {
					ARFIsAtGrabRange = null;
				}
				if (reset != null) {
					ARFPIsAtGrabRange = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsAtGrabRange'.");
				break;
			case 10:
				ARFSIsGrabed = reset;
				if (reset != null) {
					ARFIsGrabed = null;
				}
				if (reset != null) {
					ARFPIsGrabed = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsGrabed'.");
				break;
			case 3:
				ARFSIdle = reset;
				if (reset != null) {
					ARFIdle = null;
				}
				if (reset != null) {
					ARFPIdle = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'Idle'.");
				break;
			case 66:
				ARFSCanPassWall = reset;
				if (reset != null) {
					ARFCanPassWall = null;
				}
				if (reset != null) {
					ARFPCanPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'CanPassWall'.");
				break;
			case 67:
				ARFSGrabPlayer = reset;
				if (reset != null) {
					ARFGrabPlayer = null;
				}
				if (reset != null) {
					ARFPGrabPlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'GrabPlayer'.");
				break;
			case 68:
				ARFSNoPassWall = reset;
				if (reset != null) {
					ARFNoPassWall = null;
				}
				if (reset != null) {
					ARFPNoPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'NoPassWall'.");
				break;
			case 69:
				ARFSMoveToDestination = reset;
				if (reset != null) {
					ARFMoveToDestination = null;
				}
				if (reset != null) {
					ARFPMoveToDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'MoveToDestination'.");
				break;
			case 70:
				ARFSIsOnOtherSide = reset;
				if (reset != null) {
					ARFIsOnOtherSide = null;
				}
				if (reset != null) {
					ARFPIsOnOtherSide = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsOnOtherSide'.");
				break;
			case 71:
				ARFSIsAtDestination = reset;
				if (reset != null) {
					ARFIsAtDestination = null;
				}
				if (reset != null) {
					ARFPIsAtDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsAtDestination'.");
				break;
			case 72:
				ARFSReleasePlayer = reset;
				if (reset != null) {
					ARFReleasePlayer = null;
				}
				if (reset != null) {
					ARFPReleasePlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'ReleasePlayer'.");
				break;
			case 73:
				ARFSIsAttached = reset;
				if (reset != null) {
					ARFIsAttached = null;
				}
				if (reset != null) {
					ARFPIsAttached = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsAttached'.");
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}
	#endregion
	#region SetTickForward
	/// <summary>
	/// Stores a property-form tick forward, which TickAgent calls with no arguments and tries last.
	/// A non-null value clears both other forms, so it is then the only tick form set.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick) {
		switch (id) {
			case 9:
				ATFPIsAtGrabRange = tick;
				if (tick != null) {
					ATFIsAtGrabRange = null;
				}
				if (tick != null) {
					ATFSIsAtGrabRange = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAtGrabRange'.");
				break;
			case 10:
				ATFPIsGrabed = tick;
				if (tick != null) {
					ATFIsGrabed = null;
				}
				if (tick != null) {
					ATFSIsGrabed = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsGrabed'.");
				break;
			case 3:
				ATFPIdle = tick;
				if (tick != null) {
					ATFIdle = null;
				}
				if (tick != null) {
					ATFSIdle = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'Idle'.");
				break;
			case 66:
				ATFPCanPassWall = tick;
				if (tick != null) {
					ATFCanPassWall = null;
				}
				if (tick != null) {
					ATFSCanPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'CanPassWall'.");
				break;
			case 67:
				ATFPGrabPlayer = tick;
				if (tick != null) {
					ATFGrabPlayer = null;
				}
				if (tick != null) {
					ATFSGrabPlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'GrabPlayer'.");
				break;
			case 68:
				ATFPNoPassWall = tick;
				if (tick != null) {
					ATFNoPassWall = null;
				}
				if (tick != null) {
					ATFSNoPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'NoPassWall'.");
				break;
			case 69:
				ATFPMoveToDestination = tick;
				if (tick != null) {
					ATFMoveToDestination = null;
				}
				if (tick != null) {
					ATFSMoveToDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'MoveToDestination'.");
				break;
			case 70:
				ATFPIsOnOtherSide = tick;
				if (tick != null) {
					ATFIsOnOtherSide = null;
				}
				if (tick != null) {
					ATFSIsOnOtherSide = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsOnOtherSide'.");
				break;
			case 71:
				ATFPIsAtDestination = tick;
				if (tick != null) {
					ATFIsAtDestination = null;
				}
				if (tick != null) {
					ATFSIsAtDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAtDestination'.");
				break;
			case 72:
				ATFPReleasePlayer = tick;
				if (tick != null) {
					ATFReleasePlayer = null;
				}
				if (tick != null) {
					ATFSReleasePlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'ReleasePlayer'.");
				break;
			case 73:
				ATFPIsAttached = tick;
				if (tick != null) {
					ATFIsAttached = null;
				}
				if (tick != null) {
					ATFSIsAttached = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered tick forward for action 'IsAttached'.");
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}
	#endregion
	#region SetResetForward
	/// <summary>
	/// Stores a property-form reset forward, which ResetAgent calls with the value Failure. A
	/// non-null value clears the full and one-argument forms.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset) {
		switch (id) {
			case 9:
				ARFPIsAtGrabRange = reset;
				if (reset != null) {
					ARFIsAtGrabRange = null;
				}
				if (reset != null) {
					ARFSIsAtGrabRange = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsAtGrabRange'.");
				break;
			case 10:
				ARFPIsGrabed = reset;
				if (reset != null) {
					ARFIsGrabed = null;
				}
				if (reset != null) {
					ARFSIsGrabed = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsGrabed'.");
				break;
			case 3:
				ARFPIdle = reset;
				if (reset != null) {
					ARFIdle = null;
				}
				if (reset != null) {
					ARFSIdle = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'Idle'.");
				break;
			case 66:
				ARFPCanPassWall = reset;
				if (reset != null) {
					ARFCanPassWall = null;
				}
				if (reset != null) {
					ARFSCanPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'CanPassWall'.");
				break;
			case 67:
				ARFPGrabPlayer = reset;
				if (reset != null) {
					ARFGrabPlayer = null;
				}
				if (reset != null) {
					ARFSGrabPlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'GrabPlayer'.");
				break;
			case 68:
				ARFPNoPassWall = reset;
				if (reset != null) {
					ARFNoPassWall = null;
				}
				if (reset != null) {
					ARFSNoPassWall = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'NoPassWall'.");
				break;
			case 69:
				ARFPMoveToDestination = reset;
				if (reset != null) {
					ARFMoveToDestination = null;
				}
				if (reset != null) {
					ARFSMoveToDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'MoveToDestination'.");
				break;
			case 70:
				ARFPIsOnOtherSide = reset;
				if (reset != null) {
					ARFIsOnOtherSide = null;
				}
				if (reset != null) {
					ARFSIsOnOtherSide = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsOnOtherSide'.");
				break;
			case 71:
				ARFPIsAtDestination = reset;
				if (reset != null) {
					ARFIsAtDestination = null;
				}
				if (reset != null) {
					ARFSIsAtDestination = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsAtDestination'.");
				break;
			case 72:
				ARFPReleasePlayer = reset;
				if (reset != null) {
					ARFReleasePlayer = null;
				}
				if (reset != null) {
					ARFSReleasePlayer = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'ReleasePlayer'.");
				break;
			case 73:
				ARFPIsAttached = reset;
				if (reset != null) {
					ARFIsAttached = null;
				}
				if (reset != null) {
					ARFSIsAttached = null;
				}
				Behave.Runtime.Resources.Log("Debug: Registered reset forward for action 'IsAttached'.");
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaviourLibrary.IsAction(id) + ", IsDecorator: " + BLBehaviourLibrary.IsDecorator(id) + ".");
				break;
		}
	}
	#endregion

	#region ReflectForwards
	/// <summary>
	/// For each of the 11 actions, searches the target's type for public instance methods Init,
	/// Tick and Reset followed by the action name and "Action", and a property of the action name
	/// plus "Action". It registers what it finds through the Set*Forward overloads under the
	/// action's id. Forms it does not find are not registered, and earlier forwards stay unless a
	/// new registration clears them. A null target does nothing.
	/// </summary>
	public override void ReflectForwards(object target) {
		if (target != null) {
			// The runtime type is used, so public members a derived agent class adds or inherits
			// are found.
			System.Type agentType = target.GetType();
			System.Reflection.MethodInfo initMethod;
			System.Reflection.MethodInfo tickMethod;
			System.Reflection.MethodInfo resetMethod;
			System.Reflection.PropertyInfo propertyInfo;
			// These flags record which form was found and decide which delegate type is built.
			// They are cleared again before each following action.
			bool initMethodShort = false;
			bool tickMethodShort = false;
			bool resetMethodShort = false;
			bool tickProperty = false;
			bool resetProperty = false;
			// The full form is looked up first, with parameters exactly Tree, string, float,
			// IAgent and object. A method with that name and those parameters but the wrong return
			// type is dropped, and the one-argument form is tried instead.
			initMethod = agentType.GetMethod("InitIdleAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickIdleAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetIdleAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			// Reset handlers must return void; init and tick handlers must return BehaveResult.
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			// Falls back to a single Tree parameter. The matching flag is set only if this lookup
			// succeeds, so a false flag with a non-null method means the full form.
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitIdleAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickIdleAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetIdleAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			// A public, non-indexed BehaveResult property serves as a fallback. Its getter becomes
			// the tick forward and its setter the reset forward, each only when no method of that
			// kind was found. A read-only property gives a null setter, so no reset forward is
			// registered even though resetProperty is set. Init has no property fallback.
			propertyInfo = agentType.GetProperty("IdleAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			// The delegates are bound to target, so the forwards call that object's instance
			// members. Delegate.CreateDelegate throws ArgumentException if the method cannot bind
			// to the chosen delegate type.
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			// The delegate type is picked in this order, property form, then one-argument, then
			// full, matching how tickMethod was found.
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(3, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			// A property setter is bound as ResetForwardProperty, so ResetAgent's call with
			// Failure assigns Failure to that property.
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(3, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(3, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(3, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			// Clearing these flags here matters: without it, a form found for Idle would choose
			// the wrong delegate type for the next action.
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for IsAtGrabRange, registered under id 9.
			initMethod = agentType.GetMethod("InitIsAtGrabRangeAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickIsAtGrabRangeAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetIsAtGrabRangeAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitIsAtGrabRangeAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickIsAtGrabRangeAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetIsAtGrabRangeAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("IsAtGrabRangeAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(9, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(9, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(9, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(9, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for IsGrabed, registered under id 10.
			initMethod = agentType.GetMethod("InitIsGrabedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickIsGrabedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetIsGrabedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitIsGrabedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickIsGrabedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetIsGrabedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("IsGrabedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(10, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(10, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(10, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(10, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for CanPassWall, registered under id 66.
			initMethod = agentType.GetMethod("InitCanPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickCanPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetCanPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitCanPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickCanPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetCanPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("CanPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(66, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(66, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(66, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(66, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(66, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(66, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(66, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(66, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for GrabPlayer, registered under id 67.
			initMethod = agentType.GetMethod("InitGrabPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickGrabPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetGrabPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitGrabPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickGrabPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetGrabPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("GrabPlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(67, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(67, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(67, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(67, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(67, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(67, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(67, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(67, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for NoPassWall, registered under id 68.
			initMethod = agentType.GetMethod("InitNoPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickNoPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetNoPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitNoPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickNoPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetNoPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("NoPassWallAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(68, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(68, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(68, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(68, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(68, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(68, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(68, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(68, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for MoveToDestination, registered under id 69, whose forwards both Tick8
			// and Tick19 use.
			initMethod = agentType.GetMethod("InitMoveToDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickMoveToDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetMoveToDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitMoveToDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickMoveToDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetMoveToDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("MoveToDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(69, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(69, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(69, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(69, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(69, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(69, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(69, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(69, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for IsOnOtherSide, registered under id 70.
			initMethod = agentType.GetMethod("InitIsOnOtherSideAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickIsOnOtherSideAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetIsOnOtherSideAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitIsOnOtherSideAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickIsOnOtherSideAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetIsOnOtherSideAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("IsOnOtherSideAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(70, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(70, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(70, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(70, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(70, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(70, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(70, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(70, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for IsAtDestination, registered under id 71.
			initMethod = agentType.GetMethod("InitIsAtDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickIsAtDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetIsAtDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitIsAtDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickIsAtDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetIsAtDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("IsAtDestinationAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(71, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(71, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(71, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(71, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(71, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(71, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(71, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(71, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for ReleasePlayer, registered under id 72.
			initMethod = agentType.GetMethod("InitReleasePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickReleasePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetReleasePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitReleasePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickReleasePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetReleasePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("ReleasePlayerAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(72, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(72, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(72, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(72, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(72, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(72, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(72, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(72, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
			initMethodShort = false;
			tickMethodShort = false;
			resetMethodShort = false;
			tickProperty = false;
			resetProperty = false;
			// Same lookup for IsAttached, registered under id 73. This is the last action, so its
			// flags are not cleared afterwards.
			initMethod = agentType.GetMethod("InitIsAttachedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				initMethod = null;
			}
			tickMethod = agentType.GetMethod("TickIsAttachedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
				tickMethod = null;
			}
			resetMethod = agentType.GetMethod("ResetIsAttachedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
			if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
				resetMethod = null;
			}
			if (initMethod == null) {
				initMethod = agentType.GetMethod("InitIsAttachedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((initMethod != null) && (initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					initMethod = null;
				}
				initMethodShort = (initMethod != null);
			}
			if (tickMethod == null) {
				tickMethod = agentType.GetMethod("TickIsAttachedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((tickMethod != null) && (tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult))) {
					tickMethod = null;
				}
				tickMethodShort = (tickMethod != null);
			}
			if (resetMethod == null) {
				resetMethod = agentType.GetMethod("ResetIsAttachedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[]{typeof(Behave.Runtime.Tree)}, null);
				if ((resetMethod != null) && (resetMethod.ReturnType != typeof(void))) {
					resetMethod = null;
				}
				resetMethodShort = (resetMethod != null);
			}
			propertyInfo = agentType.GetProperty("IsAttachedAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[]{}, null);
			if (propertyInfo != null) {
				if (tickMethod == null) {
					tickMethod = propertyInfo.GetGetMethod();
					tickProperty = true;
				}
				if (resetMethod == null) {
					resetMethod = propertyInfo.GetSetMethod();
					resetProperty = true;
				}
			}
			if (initMethod != null) {
				if (initMethodShort) {
					SetInitForward(73, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
				} else {
					SetInitForward(73, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
				}
			}
			if (tickMethod != null) {
				if (tickProperty) {
					SetTickForward(73, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
				} else if (tickMethodShort) {
					SetTickForward(73, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
				} else {
					SetTickForward(73, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
				}
			}
			if (resetMethod != null) {
				if (resetProperty) {
					SetResetForward(73, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
				} else if (resetMethodShort) {
					SetResetForward(73, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
				} else {
					SetResetForward(73, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
				}
			}
		}
	}

	/// <summary>
	/// Sets all 88 forward fields, eight for each of the 11 actions, to null. Every TickAgent and
	/// ResetAgent call then goes to the agent until forwards are registered again. Sequence
	/// indexes, init flags and debug state are left as they are.
	/// </summary>
	public override void ResetForwards() {
		AIFIdle = null;
		AIFSIdle = null;
		ATFIdle = null;
		ATFSIdle = null;
		ATFPIdle = null;
		ARFIdle = null;
		ARFSIdle = null;
		ARFPIdle = null;
		AIFIsAtGrabRange = null;
		AIFSIsAtGrabRange = null;
		ATFIsAtGrabRange = null;
		ATFSIsAtGrabRange = null;
		ATFPIsAtGrabRange = null;
		ARFIsAtGrabRange = null;
		ARFSIsAtGrabRange = null;
		ARFPIsAtGrabRange = null;
		AIFIsGrabed = null;
		AIFSIsGrabed = null;
		ATFIsGrabed = null;
		ATFSIsGrabed = null;
		ATFPIsGrabed = null;
		ARFIsGrabed = null;
		ARFSIsGrabed = null;
		ARFPIsGrabed = null;
		AIFCanPassWall = null;
		AIFSCanPassWall = null;
		ATFCanPassWall = null;
		ATFSCanPassWall = null;
		ATFPCanPassWall = null;
		ARFCanPassWall = null;
		ARFSCanPassWall = null;
		ARFPCanPassWall = null;
		AIFGrabPlayer = null;
		AIFSGrabPlayer = null;
		ATFGrabPlayer = null;
		ATFSGrabPlayer = null;
		ATFPGrabPlayer = null;
		ARFGrabPlayer = null;
		ARFSGrabPlayer = null;
		ARFPGrabPlayer = null;
		AIFNoPassWall = null;
		AIFSNoPassWall = null;
		ATFNoPassWall = null;
		ATFSNoPassWall = null;
		ATFPNoPassWall = null;
		ARFNoPassWall = null;
		ARFSNoPassWall = null;
		ARFPNoPassWall = null;
		AIFMoveToDestination = null;
		AIFSMoveToDestination = null;
		ATFMoveToDestination = null;
		ATFSMoveToDestination = null;
		ATFPMoveToDestination = null;
		ARFMoveToDestination = null;
		ARFSMoveToDestination = null;
		ARFPMoveToDestination = null;
		AIFIsOnOtherSide = null;
		AIFSIsOnOtherSide = null;
		ATFIsOnOtherSide = null;
		ATFSIsOnOtherSide = null;
		ATFPIsOnOtherSide = null;
		ARFIsOnOtherSide = null;
		ARFSIsOnOtherSide = null;
		ARFPIsOnOtherSide = null;
		AIFIsAtDestination = null;
		AIFSIsAtDestination = null;
		ATFIsAtDestination = null;
		ATFSIsAtDestination = null;
		ATFPIsAtDestination = null;
		ARFIsAtDestination = null;
		ARFSIsAtDestination = null;
		ARFPIsAtDestination = null;
		AIFReleasePlayer = null;
		AIFSReleasePlayer = null;
		ATFReleasePlayer = null;
		ATFSReleasePlayer = null;
		ATFPReleasePlayer = null;
		ARFReleasePlayer = null;
		ARFSReleasePlayer = null;
		ARFPReleasePlayer = null;
		AIFIsAttached = null;
		AIFSIsAttached = null;
		ATFIsAttached = null;
		ATFSIsAttached = null;
		ATFPIsAttached = null;
		ARFIsAttached = null;
		ARFSIsAttached = null;
		ARFPIsAttached = null;
	}
	#endregion

	#region Sequence0
	#region Sequence0
	/// <summary>
	/// Sequence of IsAtGrabRange, IsGrabed, CanPassWall, GrabPlayer and MoveToDestination, run in
	/// that order. A child's Success advances idx0 and reports Running, so the next child is
	/// tried on the next tick, not within this call.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// Marks node 0 before a child is ticked. The child then marks its own node, so the
		// debugger ends on the deepest node ticked.
		SetActiveComponent(0);
		Behave.Runtime.BehaveResult res;
		// Children by idx0: 0 is Tick1, 1 is Tick2, 2 is Tick3, 3 is Tick4 and 4 is Tick8. For
		// example, when Tick1 succeeds, idx0 becomes 1 and Running is returned. Tick12 keeps idx12
		// at 3, so the next Tick call comes straight back here and runs Tick2.
		switch (idx0) {
			case 0: res = Tick1(agent, sender, data); break;
			case 1: res = Tick2(agent, sender, data); break;
			case 2: res = Tick3(agent, sender, data); break;
			case 3: res = Tick4(agent, sender, data); break;
			case 4: res = Tick8(agent, sender, data); break;
			// An out-of-range idx0 resets and ends the sequence as if all children succeeded.
			default:
				Reset0(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
		}
		switch (res) {
			case Behave.Runtime.BehaveResult.Success:
				++idx0;
				// 5 is the child count. Once every child has succeeded, the sequence resets and
				// succeeds, which ends the root selector's pass.
				if (idx0 >= 5) {
					Reset0(agent, sender, data);
					return Behave.Runtime.BehaveResult.Success;
				}
				return Behave.Runtime.BehaveResult.Running;
			// A running child keeps idx0, so the same child is ticked on the next call, now with
			// its init flag false.
			case Behave.Runtime.BehaveResult.Running:
				return Behave.Runtime.BehaveResult.Running;
			// Any child's Failure fails the whole sequence at once. The reset puts idx0 back to 0,
			// so the next attempt starts again at Tick1.
			case Behave.Runtime.BehaveResult.Failure:
				Reset0(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
		}
		// Reached only for a result other than the three handled above.
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets all five children, not only those that ran, so every leaf's init flag is true again
	/// and each action's reset handler runs.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		Reset8(agent, sender, data);
	}
	#endregion

	#region IsAtGrabRange
	/// <summary>
	/// Leaf for action 9, and the pattern every leaf follows. It ticks through sender so the
	/// sending tree's forwards are used, records the action on sender, and keeps init only while
	/// the action runs. For example, a first call with init1 true returns Running, so init1 becomes
	/// false and the next call resumes the action. A later Success resets the leaf, which sets
	/// init1 true and calls the reset handler.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(1);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 9, init1, sender, string.Empty, 0f, data);
		// Recorded only after the tick returns, and on sender rather than necessarily on this
		// tree.
		sender.LastTickedAction = 9;
		// After Running, the next call passes init false. After Success or Failure the flag would
		// be true anyway, and Reset1 sets it again.
		init1 = !(res == Behave.Runtime.BehaveResult.Running);

		// A finished action is reset right away, before its parent sees the result, so its reset
		// handler runs even on Success.
		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset1(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset1(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Also called from Reset0, so it runs on every reset of Sequence0 even when Tick1 never ran in
	/// that pass.
	/// </summary>
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init1 = true;
		sender.ResetAgent(agent, 9, sender, string.Empty, 0f, data);
	}
	#endregion

	#region IsGrabed
	/// <summary>
	/// Leaf for action 10, the second child of Sequence0. It is ticked only on a call after Tick1
	/// has succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(2);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 10, init2, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 10;
		init2 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset2(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset2(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Called from Reset0 as well, even when Tick2 was never reached.
	/// </summary>
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init2 = true;
		sender.ResetAgent(agent, 10, sender, string.Empty, 0f, data);
	}
	#endregion

	#region CanPassWall
	/// <summary>
	/// Leaf for action 66, the third child of Sequence0.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(3);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 66, init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 66;
		init3 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset3(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset3(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init3 = true;
		sender.ResetAgent(agent, 66, sender, string.Empty, 0f, data);
	}
	#endregion

	#region GrabPlayer
	/// <summary>
	/// Leaf for action 67, the fourth child of Sequence0. Its Success leaves only Tick8 before the
	/// sequence succeeds.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(4);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 67, init4, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 67;
		init4 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset4(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset4(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init4 = true;
		sender.ResetAgent(agent, 67, sender, string.Empty, 0f, data);
	}
	#endregion
	#endregion

	#region Sequence5
	#region Sequence5
	/// <summary>
	/// Sequence of negated IsAttached, NoPassWall and Idle: while the player is not attached, the
	/// wall is closed and Synelia idles, each child getting one tick at the earliest.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(5);
		Behave.Runtime.BehaveResult res;
		// Children by idx5: 0 is Tick16, the negated IsAttached, 1 is Tick6 and 2 is Tick7.
		switch (idx5) {
			case 0: res = Tick16(agent, sender, data); break;
			case 1: res = Tick6(agent, sender, data); break;
			case 2: res = Tick7(agent, sender, data); break;
			// An out-of-range idx5 resets the sequence and reports Success, the same as
			// Sequence0's default case.
			default:
				Reset5(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
		}
		switch (res) {
			case Behave.Runtime.BehaveResult.Success:
				++idx5;
				// 3 is the child count of Sequence5.
				if (idx5 >= 3) {
					Reset5(agent, sender, data);
					return Behave.Runtime.BehaveResult.Success;
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Running:
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				// Failure of any child, including Tick16 when IsAttached succeeds, ends the
				// sequence and resets all three children.
				Reset5(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets all three children, so the reset handlers for actions 73, 68 and 3 run even if only
	/// Tick16 was ticked.
	/// </summary>
	private void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		idx5 = 0;
		Reset16(agent, sender, data);
		Reset6(agent, sender, data);
		Reset7(agent, sender, data);
	}
	#endregion

	#region NoPassWall
	/// <summary>
	/// Leaf for action 68, the second child of Sequence5. It is reached only after Tick16 has
	/// reported Success, which means action 73 failed.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(6);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 68, init6, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 68;
		init6 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset6(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset6(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset6(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init6 = true;
		sender.ResetAgent(agent, 68, sender, string.Empty, 0f, data);
	}
	#endregion

	#region Idle
	/// <summary>
	/// Leaf for action 3, the last child of Sequence5. It shares the Idle forwards with Tick10 but
	/// has its own init flag, init7.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(7);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 3, init7, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 3;
		init7 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset7(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset7(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset7(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init7 = true;
		sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
	}
	#endregion

	#region MoveToDestination
	/// <summary>
	/// Leaf for action 69 as the last child of Sequence0. Tick19 ticks the same id in Sequence17
	/// with its own flag, init19.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(8);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 69, init8, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 69;
		init8 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset8(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset8(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset8(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init8 = true;
		sender.ResetAgent(agent, 69, sender, string.Empty, 0f, data);
	}
	#endregion
	#endregion

	#region Action9
	#region IsOnOtherSide
	/// <summary>
	/// Leaf for action 70, the first child of Sequence11. Because Sequence11 is the selector's
	/// first branch, this is the first leaf ticked on every pass.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(9);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 70, init9, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 70;
		init9 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset9(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset9(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Called from Reset11, so it also runs on every full tree reset.
	/// </summary>
	private void Reset9(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init9 = true;
		sender.ResetAgent(agent, 70, sender, string.Empty, 0f, data);
	}
	#endregion

	#region Idle
	/// <summary>
	/// Leaf for action 3 as the second child of Sequence11. It runs only on a call after Tick9 has
	/// succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(10);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 3, init10, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 3;
		init10 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset10(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset10(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset10(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init10 = true;
		sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
	}
	#endregion
	#endregion

	#region Sequence11
	#region Sequence11
	/// <summary>
	/// Sequence of IsOnOtherSide then Idle, and the first branch of the root selector: once on the
	/// other side, Synelia only idles.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(11);
		Behave.Runtime.BehaveResult res;
		// Children by idx11: 0 is Tick9 and 1 is Tick10.
		switch (idx11) {
			case 0: res = Tick9(agent, sender, data); break;
			case 1: res = Tick10(agent, sender, data); break;
			default:
				Reset11(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
		}
		switch (res) {
			case Behave.Runtime.BehaveResult.Success:
				++idx11;
				// 2 is the child count of Sequence11.
				if (idx11 >= 2) {
					Reset11(agent, sender, data);
					return Behave.Runtime.BehaveResult.Success;
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Running:
				return Behave.Runtime.BehaveResult.Running;
			// A Failure of Tick9 ends this branch, and the selector moves on to Tick13 on the next
			// call.
			case Behave.Runtime.BehaveResult.Failure:
				Reset11(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets both children, so action 3's reset handler runs here as well as from Reset5.
	/// </summary>
	private void Reset11(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		idx11 = 0;
		Reset9(agent, sender, data);
		Reset10(agent, sender, data);
	}
	#endregion
	#endregion

	#region Selector12
	#region Selector12
	/// <summary>
	/// Root selector, trying the branches Tick11, Tick13, Tick17, Tick0, Tick5 in priority order. A
	/// child's Failure moves idx12 on but reports Running, so each child gets its own tick, and the
	/// first child Success ends the pass.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick12(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(12);
		Behave.Runtime.BehaveResult res;
		// A worked pass where every branch fails on its first leaf. Call 1 ticks Tick11, which
		// fails, so idx12 becomes 1 and Running is returned. Calls 2 to 4 do the same for Tick13,
		// Tick17 and Tick0. Call 5 ticks Tick5, idx12 reaches 5, and the selector resets and
		// fails, so the tree reports Failure only after five Tick calls.
		switch (idx12) {
			case 0: res = Tick11(agent, sender, data); break;
			case 1: res = Tick13(agent, sender, data); break;
			case 2: res = Tick17(agent, sender, data); break;
			case 3: res = Tick0(agent, sender, data); break;
			case 4: res = Tick5(agent, sender, data); break;
			// Only reached if idx12 is outside 0..4. It is treated as a finished selector and
			// reported as Failure after a reset.
			default:
				Reset12(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
		}
		switch (res) {
			case Behave.Runtime.BehaveResult.Failure:
				// The next child is ticked on the following call, not in this one. When idx12
				// reaches 5, all children have failed and the selector resets for the next
				// pass.
				++idx12;
				if (idx12 >= 5) {
					Reset12(agent, sender, data);
					return Behave.Runtime.BehaveResult.Failure;
				}
				return Behave.Runtime.BehaveResult.Running;
			// A running branch keeps idx12, so the next call goes straight back into that branch
			// without checking the earlier ones again.
			case Behave.Runtime.BehaveResult.Running:
				return Behave.Runtime.BehaveResult.Running;
			// The first succeeding branch ends the pass. Reset12 then sets idx12 to 0, so the next
			// pass starts again at Tick11.
			case Behave.Runtime.BehaveResult.Success:
				Reset12(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets every child subtree regardless of which ones ran, so each child starts with its init
	/// flag set and its sequence index at 0 on the next pass.
	/// </summary>
	private void Reset12(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// The reset calls follow the child order, so reset handlers run in the order Sequence11,
		// Sequence13, Sequence17, Sequence0, Sequence5.
		idx12 = 0;
		Reset11(agent, sender, data);
		Reset13(agent, sender, data);
		Reset17(agent, sender, data);
		Reset0(agent, sender, data);
		Reset5(agent, sender, data);
	}
	#endregion
	#endregion

	#region Sequence13
	#region Sequence13
	/// <summary>
	/// Sequence of IsAtDestination then ReleasePlayer. ReleasePlayer is only ticked after
	/// IsAtDestination has succeeded.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick13(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(13);
		Behave.Runtime.BehaveResult res;
		// Children by idx13: 0 is Tick14 and 1 is Tick15.
		switch (idx13) {
			case 0: res = Tick14(agent, sender, data); break;
			case 1: res = Tick15(agent, sender, data); break;
			default:
				Reset13(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
		}
		switch (res) {
			case Behave.Runtime.BehaveResult.Success:
				++idx13;
				// 2 is the child count of Sequence13.
				if (idx13 >= 2) {
					Reset13(agent, sender, data);
					return Behave.Runtime.BehaveResult.Success;
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Running:
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Failure:
				// A Failure of Tick14 ends this branch, and the selector tries Tick17 on the next
				// call.
				Reset13(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets both children, so the reset handler for action 72 runs even when Tick15 was never
	/// reached.
	/// </summary>
	private void Reset13(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		idx13 = 0;
		Reset14(agent, sender, data);
		Reset15(agent, sender, data);
	}
	#endregion

	#region IsAtDestination
	/// <summary>
	/// Leaf for action 71, the first child of Sequence13.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick14(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(14);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 71, init14, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 71;
		init14 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset14(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset14(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset14(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init14 = true;
		sender.ResetAgent(agent, 71, sender, string.Empty, 0f, data);
	}
	#endregion

	#region ReleasePlayer
	/// <summary>
	/// Leaf for action 72, ticked only after Tick14 has succeeded on an earlier call.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick15(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(15);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 72, init15, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 72;
		init15 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset15(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset15(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	private void Reset15(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init15 = true;
		sender.ResetAgent(agent, 72, sender, string.Empty, 0f, data);
	}
	#endregion
	#endregion

	#region Action16
	/// <summary>
	/// Negated IsAttached (action 73) inside Sequence5. Running is passed through unchanged, and
	/// only the two final results are swapped.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick16(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(16);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 73, init16, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 73;
		init16 = !(res == Behave.Runtime.BehaveResult.Running);

		// Inverts the IsAttached result: Failure from the agent becomes Success here and Success
		// becomes Failure. Sequence5 therefore goes on past this first child only while
		// IsAttached fails. Tick18 ticks the same action id 73 without inverting it.
		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset16(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset16(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Calls the reset handler for action 73, which Reset18 also calls, so one tree reset calls it
	/// twice.
	/// </summary>
	private void Reset16(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init16 = true;
		sender.ResetAgent(agent, 73, sender, string.Empty, 0f, data);
	}
	#endregion

	#region Sequence17
	#region Sequence17
	/// <summary>
	/// Sequence of IsAttached, then MoveToDestination. Its children use action ids 73 and 69,
	/// which are also ticked by Tick16 and Tick8, so those handlers are called from two places in
	/// the tree.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick17(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(17);
		Behave.Runtime.BehaveResult res;
		// Children by idx17: 0 is Tick18 and 1 is Tick19.
		switch (idx17) {
			case 0: res = Tick18(agent, sender, data); break;
			case 1: res = Tick19(agent, sender, data); break;
			default:
				Reset17(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
		}
		switch (res) {
			case Behave.Runtime.BehaveResult.Success:
				++idx17;
				// 2 is the child count of Sequence17.
				if (idx17 >= 2) {
					Reset17(agent, sender, data);
					return Behave.Runtime.BehaveResult.Success;
				}
				return Behave.Runtime.BehaveResult.Running;
			case Behave.Runtime.BehaveResult.Running:
				return Behave.Runtime.BehaveResult.Running;
			// When action 73 fails here, this branch fails and the selector reaches Sequence0 on
			// the next call. Sequence5's inverted leaf later sees the same action id with its own
			// init flag.
			case Behave.Runtime.BehaveResult.Failure:
				Reset17(agent, sender, data);
				return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Resets both children, so the reset handlers for actions 73 and 69 each run here and again
	/// from Reset16 and Reset8.
	/// </summary>
	private void Reset17(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		idx17 = 0;
		Reset18(agent, sender, data);
		Reset19(agent, sender, data);
	}
	#endregion

	#region Action18
	/// <summary>
	/// Leaf for action 73, the first child of Sequence17, with the result kept as it is. Its
	/// Success lets Sequence17 go on to Tick19 on a later call.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(18);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 73, init18, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 73;
		init18 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset18(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset18(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Uses its own flag, init18, separate from init16, so each leaf starts action 73 with init
	/// true on its own.
	/// </summary>
	private void Reset18(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init18 = true;
		sender.ResetAgent(agent, 73, sender, string.Empty, 0f, data);
	}
	#endregion

	#region Action19
	/// <summary>
	/// Leaf for action 69, the second child of Sequence17, with its own flag, init19, separate from
	/// Tick8's init8.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		SetActiveComponent(19);
		Behave.Runtime.BehaveResult res = sender.TickAgent(agent, 69, init19, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 69;
		init19 = !(res == Behave.Runtime.BehaveResult.Running);

		if (res == Behave.Runtime.BehaveResult.Failure) {
			Reset19(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		} else if (res == Behave.Runtime.BehaveResult.Success) {
			Reset19(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Calls the reset handler for action 69, which Reset8 also calls.
	/// </summary>
	private void Reset19(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		init19 = true;
		sender.ResetAgent(agent, 69, sender, string.Empty, 0f, data);
	}
	#endregion
	#endregion
}
#pragma warning restore 0108, 0162, 0219, 0414
