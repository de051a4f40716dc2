/*
 * Routes one tick of a behaviour tree node to hooks picked by the node's numeric id, and falls
 * back to the agent when no hook handles it. TickAgent stores the id and init flag in activeID and
 * m_Init for the span of the call. For each id that has a case, it may run an init-time hook on
 * init calls, then runs a tick hook whose result becomes the node's result. Each hook name comes
 * in up to three signatures, and the first non-null one in a fixed order wins. Ids without a case,
 * and cases with no tick hook set, end in agent.Tick(sender, init). activeID is put back to -1
 * before every return, so it is non-negative only while a call is in progress.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T2 : Tree 
{
    /// <summary>
    /// There are three possible outcomes. It returns Failure when an init-time hook fails;
    /// otherwise the result of the first tick hook found for id; otherwise agent.Tick's result. The
    /// string, float and data arguments reach only the five-argument hooks. sender reaches those
    /// and the one-argument hooks, and agent is used only by five-argument hooks and the final
    /// fallback. For example, id 5 has no case, so the call returns agent.Tick(sender, init)
    /// unchanged.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data) {
        // Stored before any hook runs, so code reached from a hook during this call can read which
        // id is being ticked; it is cleared again on every exit path.
        activeID = id;
        // m_Init holds the init flag for the same span, but unlike activeID it is not reset on
        // return, so after the call it still holds the last init value passed in.
        m_Init = init;

        BehaveResult treeResult = BehaveResult.Running;
        // Only the listed ids are handled here. Any other value, including negative ids and gaps
        // such as 4, 5, 8 or 12, skips the switch and goes straight to agent.Tick.
        switch (id) {
			// Every case follows the same two stages: on init an optional init-time hook may stop
			// the node with Failure, then the first available tick hook produces the result. Id 3
			// uses the Idle hooks.
			case 3:
				// The init-time stage runs only when init is true; on calls with init false,
				// control goes straight to the tick hooks, so a Failure veto can only come from an
				// init call.
				if (init) {
					// The five-argument form takes precedence: when AIFIdle is set, AIFSIdle is
					// never consulted, even if both are non-null.
					if (AIFIdle != null) {
						// Only Failure aborts; Success or Running from this hook is discarded and
						// the tick stage still runs in the same call. Example: AIFIdle returns
						// Running, ATFIdle returns Success, so the call returns Success.
						if (AIFIdle(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							// Cleared before the early return so the node does not look active
							// after it fails.
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIdle != null && AIFSIdle(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				// Tick hooks are tried in the order five-argument, sender-only, parameterless, and
				// only the first non-null one runs; its result, Running included, is returned as
				// is.
				if (ATFIdle != null) {
					treeResult = ATFIdle(sender, stringParameter, floatParameter, agent, data);
					// Each return clears activeID only after the hook has finished, so the hook
					// itself still sees the current id.
					activeID = -1;
					return treeResult;
				}
				if (ATFSIdle != null) {
					treeResult = ATFSIdle(sender);
					activeID = -1;
					return treeResult;
				}
				// The parameterless form gets none of the call's arguments, so it sees neither
				// sender, agent nor data.
				if (ATFPIdle != null) {
					treeResult = ATFPIdle();
					activeID = -1;
					return treeResult;
				}
				// With no tick hook set, the case breaks out of the switch, and the result comes
				// from agent.Tick even if an init-time hook passed.
				break;

			// Traced for id 6 with init false: AIFIsPlayerDead is not called at all. If
			// ATFIsPlayerDead is null but ATFSIsPlayerDead is set, the result is
			// ATFSIsPlayerDead(sender).
			case 6:
				if (init) {
					if (AIFIsPlayerDead != null) {
						if (AIFIsPlayerDead(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsPlayerDead != null && AIFSIsPlayerDead(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsPlayerDead != null) {
					treeResult = ATFIsPlayerDead(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsPlayerDead != null) {
					treeResult = ATFSIsPlayerDead(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsPlayerDead != null) {
					treeResult = ATFPIsPlayerDead();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 7 with init true and AIFReset returning Failure, the call returns Failure at
			// once; none of ATFReset, ATFSReset or ATFPReset runs, and agent.Tick is not called.
			case 7:
				if (init) {
					if (AIFReset != null) {
						if (AIFReset(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSReset != null && AIFSReset(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFReset != null) {
					treeResult = ATFReset(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSReset != null) {
					treeResult = ATFSReset(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPReset != null) {
					treeResult = ATFPReset();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 9, if only ATFPIsAtGrabRange is set, each call returns ATFPIsAtGrabRange()
			// whatever sender, agent or data are passed.
			case 9:
				if (init) {
					if (AIFIsAtGrabRange != null) {
						if (AIFIsAtGrabRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsAtGrabRange != null && AIFSIsAtGrabRange(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsAtGrabRange != null) {
					treeResult = ATFIsAtGrabRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsAtGrabRange != null) {
					treeResult = ATFSIsAtGrabRange(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsAtGrabRange != null) {
					treeResult = ATFPIsAtGrabRange();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 10, when both ATFIsGrabed and ATFSIsGrabed are set, only ATFIsGrabed runs;
			// ATFSIsGrabed is never called while the five-argument hook is non-null.
			case 10:
				if (init) {
					if (AIFIsGrabed != null) {
						if (AIFIsGrabed(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsGrabed != null && AIFSIsGrabed(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsGrabed != null) {
					treeResult = ATFIsGrabed(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsGrabed != null) {
					treeResult = ATFSIsGrabed(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsGrabed != null) {
					treeResult = ATFPIsGrabed();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 11, with AIFSShakeOff set and AIFShakeOff null, the init check uses
			// AIFSShakeOff(sender), and a Running result there counts as passing.
			case 11:
				if (init) {
					if (AIFShakeOff != null) {
						if (AIFShakeOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSShakeOff != null && AIFSShakeOff(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFShakeOff != null) {
					treeResult = ATFShakeOff(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSShakeOff != null) {
					treeResult = ATFSShakeOff(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPShakeOff != null) {
					treeResult = ATFPShakeOff();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 13, if no IsAtStabRange hook of any kind is set, the node behaves exactly
			// like an uncovered id and returns agent.Tick(sender, init).
			case 13:
				if (init) {
					if (AIFIsAtStabRange != null) {
						if (AIFIsAtStabRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsAtStabRange != null && AIFSIsAtStabRange(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsAtStabRange != null) {
					treeResult = ATFIsAtStabRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsAtStabRange != null) {
					treeResult = ATFSIsAtStabRange(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsAtStabRange != null) {
					treeResult = ATFPIsAtStabRange();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 14, a Running result from ATFIsStabed is returned as is. This method keeps
			// nothing from one call to the next except the last init value in m_Init.
			case 14:
				if (init) {
					if (AIFIsStabed != null) {
						if (AIFIsStabed(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsStabed != null && AIFSIsStabed(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsStabed != null) {
					treeResult = ATFIsStabed(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsStabed != null) {
					treeResult = ATFSIsStabed(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsStabed != null) {
					treeResult = ATFPIsStabed();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 27, a Failure from ATFCanThrowOff is passed back like any other tick result.
			// Only a Failure from the init-time hooks takes the early return path.
			case 27:
				if (init) {
					if (AIFCanThrowOff != null) {
						if (AIFCanThrowOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSCanThrowOff != null && AIFSCanThrowOff(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFCanThrowOff != null) {
					treeResult = ATFCanThrowOff(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSCanThrowOff != null) {
					treeResult = ATFSCanThrowOff(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPCanThrowOff != null) {
					treeResult = ATFPCanThrowOff();
					activeID = -1;
					return treeResult;
				}
				break;

			// Trace for id 28 with init true: AIFPunch1 is null and AIFSPunch1 returns Running,
			// which is ignored. ATFPunch1 is null and ATFSPunch1 returns Success, so the call
			// returns Success with activeID back at -1.
			case 28:
				if (init) {
					if (AIFPunch1 != null) {
						if (AIFPunch1(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSPunch1 != null && AIFSPunch1(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFPunch1 != null) {
					treeResult = ATFPunch1(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSPunch1 != null) {
					treeResult = ATFSPunch1(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPPunch1 != null) {
					treeResult = ATFPPunch1();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 31 with init true and both AIFIsDead and AIFSIsDead null, nothing vetoes the
			// node, and ATFIsDead, if set, runs in this same call.
			case 31:
				if (init) {
					if (AIFIsDead != null) {
						if (AIFIsDead(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsDead != null && AIFSIsDead(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsDead != null) {
					treeResult = ATFIsDead(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsDead != null) {
					treeResult = ATFSIsDead(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsDead != null) {
					treeResult = ATFPIsDead();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 32, the sender-only forms receive just sender, so the string, float and data
			// arguments are dropped when AIFSDie or ATFSDie is the hook that runs.
			case 32:
				if (init) {
					if (AIFDie != null) {
						if (AIFDie(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSDie != null && AIFSDie(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFDie != null) {
					treeResult = ATFDie(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSDie != null) {
					treeResult = ATFSDie(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPDie != null) {
					treeResult = ATFPDie();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 33, AIFFollow and ATFFollow are called with the same five arguments in the
			// same order: sender, stringParameter, floatParameter, agent, data.
			case 33:
				if (init) {
					if (AIFFollow != null) {
						if (AIFFollow(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSFollow != null && AIFSFollow(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFFollow != null) {
					treeResult = ATFFollow(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSFollow != null) {
					treeResult = ATFSFollow(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPFollow != null) {
					treeResult = ATFPFollow();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 34, on an init call where AIFIsPunch2CoolDownOff returns Success and
			// ATFIsPunch2CoolDownOff returns Failure, the result is Failure from the tick stage;
			// the init-time Success is discarded.
			case 34:
				if (init) {
					if (AIFIsPunch2CoolDownOff != null) {
						if (AIFIsPunch2CoolDownOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsPunch2CoolDownOff != null && AIFSIsPunch2CoolDownOff(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsPunch2CoolDownOff != null) {
					treeResult = ATFIsPunch2CoolDownOff(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsPunch2CoolDownOff != null) {
					treeResult = ATFSIsPunch2CoolDownOff(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsPunch2CoolDownOff != null) {
					treeResult = ATFPIsPunch2CoolDownOff();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 36, the init-time result is compared only against Failure, so any other
			// BehaveResult value from AIFIsEnemyFacing lets the tick stage run.
			case 36:
				if (init) {
					if (AIFIsEnemyFacing != null) {
						if (AIFIsEnemyFacing(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsEnemyFacing != null && AIFSIsEnemyFacing(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsEnemyFacing != null) {
					treeResult = ATFIsEnemyFacing(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsEnemyFacing != null) {
					treeResult = ATFSIsEnemyFacing(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsEnemyFacing != null) {
					treeResult = ATFPIsEnemyFacing();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 37, each call with init false runs only the PrepareToCharge tick hook,
			// without AIFPrepareToCharge or AIFSPrepareToCharge.
			case 37:
				if (init) {
					if (AIFPrepareToCharge != null) {
						if (AIFPrepareToCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSPrepareToCharge != null && AIFSPrepareToCharge(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFPrepareToCharge != null) {
					treeResult = ATFPrepareToCharge(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSPrepareToCharge != null) {
					treeResult = ATFSPrepareToCharge(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPPrepareToCharge != null) {
					treeResult = ATFPPrepareToCharge();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 38, setting ATFPIsPreparedToCharge has no effect while ATFIsPreparedToCharge
			// or ATFSIsPreparedToCharge is non-null, since the parameterless form is tried last.
			case 38:
				if (init) {
					if (AIFIsPreparedToCharge != null) {
						if (AIFIsPreparedToCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsPreparedToCharge != null && AIFSIsPreparedToCharge(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsPreparedToCharge != null) {
					treeResult = ATFIsPreparedToCharge(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsPreparedToCharge != null) {
					treeResult = ATFSIsPreparedToCharge(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsPreparedToCharge != null) {
					treeResult = ATFPIsPreparedToCharge();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 39, with AIFAnyCollisionCargeStop null and AIFSAnyCollisionCargeStop
			// returning Failure on init, the call returns Failure and neither a tick hook nor
			// agent.Tick runs.
			case 39:
				if (init) {
					if (AIFAnyCollisionCargeStop != null) {
						if (AIFAnyCollisionCargeStop(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSAnyCollisionCargeStop != null && AIFSAnyCollisionCargeStop(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFAnyCollisionCargeStop != null) {
					treeResult = ATFAnyCollisionCargeStop(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSAnyCollisionCargeStop != null) {
					treeResult = ATFSAnyCollisionCargeStop(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPAnyCollisionCargeStop != null) {
					treeResult = ATFPAnyCollisionCargeStop();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 40, the five-argument tick hook gets agent directly. The sender-only and
			// parameterless forms get no agent, and agent is otherwise used only in the fallback
			// agent.Tick call.
			case 40:
				if (init) {
					if (AIFUsePunch2 != null) {
						if (AIFUsePunch2(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSUsePunch2 != null && AIFSUsePunch2(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFUsePunch2 != null) {
					treeResult = ATFUsePunch2(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSUsePunch2 != null) {
					treeResult = ATFSUsePunch2(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPUsePunch2 != null) {
					treeResult = ATFPUsePunch2();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 41, returning from inside the case means at most one tick hook runs per call.
			// After ATFOnPunch returns, ATFSOnPunch and ATFPOnPunch are not tried, even if its
			// result is Failure.
			case 41:
				if (init) {
					if (AIFOnPunch != null) {
						if (AIFOnPunch(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSOnPunch != null && AIFSOnPunch(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFOnPunch != null) {
					treeResult = ATFOnPunch(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSOnPunch != null) {
					treeResult = ATFSOnPunch(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPOnPunch != null) {
					treeResult = ATFPOnPunch();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 42, init false with all three tick hooks null gives agent.Tick(sender,
			// false), the same as an id with no case.
			case 42:
				if (init) {
					if (AIFIsPreparingToCharge != null) {
						if (AIFIsPreparingToCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsPreparingToCharge != null && AIFSIsPreparingToCharge(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsPreparingToCharge != null) {
					treeResult = ATFIsPreparingToCharge(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsPreparingToCharge != null) {
					treeResult = ATFSIsPreparingToCharge(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsPreparingToCharge != null) {
					treeResult = ATFPIsPreparingToCharge();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 43, m_Init matches the init argument while AIFIsStuckOn or ATFIsStuckOn run,
			// since it is set before the switch.
			case 43:
				if (init) {
					if (AIFIsStuckOn != null) {
						if (AIFIsStuckOn(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsStuckOn != null && AIFSIsStuckOn(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsStuckOn != null) {
					treeResult = ATFIsStuckOn(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsStuckOn != null) {
					treeResult = ATFSIsStuckOn(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsStuckOn != null) {
					treeResult = ATFPIsStuckOn();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 44, activeID equals 44 while any IsAterChargeStun hook runs and returns to -1
			// right after, whichever of the five hooks produced the result.
			case 44:
				if (init) {
					if (AIFIsAterChargeStun != null) {
						if (AIFIsAterChargeStun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsAterChargeStun != null && AIFSIsAterChargeStun(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsAterChargeStun != null) {
					treeResult = ATFIsAterChargeStun(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsAterChargeStun != null) {
					treeResult = ATFSIsAterChargeStun(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsAterChargeStun != null) {
					treeResult = ATFPIsAterChargeStun();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 45, a call with init true can run two hooks, for example AIFIncrementStabed
			// then ATFIncrementStabed; a call with init false runs at most one.
			case 45:
				if (init) {
					if (AIFIncrementStabed != null) {
						if (AIFIncrementStabed(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIncrementStabed != null && AIFSIncrementStabed(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIncrementStabed != null) {
					treeResult = ATFIncrementStabed(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIncrementStabed != null) {
					treeResult = ATFSIncrementStabed(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIncrementStabed != null) {
					treeResult = ATFPIncrementStabed();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 46, the init stage has only two candidate forms and no parameterless one, so
			// a node with just ATFPClimbOff set is never vetoed.
			case 46:
				if (init) {
					if (AIFClimbOff != null) {
						if (AIFClimbOff(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSClimbOff != null && AIFSClimbOff(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFClimbOff != null) {
					treeResult = ATFClimbOff(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSClimbOff != null) {
					treeResult = ATFSClimbOff(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPClimbOff != null) {
					treeResult = ATFPClimbOff();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 49, if AIFStabed3Times is non-null, AIFSStabed3Times is skipped even when
			// AIFStabed3Times passes, so the two init forms never both run in one call.
			case 49:
				if (init) {
					if (AIFStabed3Times != null) {
						if (AIFStabed3Times(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSStabed3Times != null && AIFSStabed3Times(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFStabed3Times != null) {
					treeResult = ATFStabed3Times(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSStabed3Times != null) {
					treeResult = ATFSStabed3Times(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPStabed3Times != null) {
					treeResult = ATFPStabed3Times();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 51 with init true where only ATFSFixedDirectionCharge is set, the result is
			// ATFSFixedDirectionCharge(sender), and no init-time hook runs because both are null.
			case 51:
				if (init) {
					if (AIFFixedDirectionCharge != null) {
						if (AIFFixedDirectionCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSFixedDirectionCharge != null && AIFSFixedDirectionCharge(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFFixedDirectionCharge != null) {
					treeResult = ATFFixedDirectionCharge(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSFixedDirectionCharge != null) {
					treeResult = ATFSFixedDirectionCharge(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPFixedDirectionCharge != null) {
					treeResult = ATFPFixedDirectionCharge();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 52, when AIFIsInChargeRange returns Failure, AIFSIsInChargeRange is not tried
			// as a second chance, because the else-if is skipped once the first form exists.
			case 52:
				if (init) {
					if (AIFIsInChargeRange != null) {
						if (AIFIsInChargeRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsInChargeRange != null && AIFSIsInChargeRange(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsInChargeRange != null) {
					treeResult = ATFIsInChargeRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsInChargeRange != null) {
					treeResult = ATFSIsInChargeRange(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsInChargeRange != null) {
					treeResult = ATFPIsInChargeRange();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 53, a Failure on init is the only outcome that skips the IsIn3StabStun tick
			// hooks while one of them is set.
			case 53:
				if (init) {
					if (AIFIsIn3StabStun != null) {
						if (AIFIsIn3StabStun(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsIn3StabStun != null && AIFSIsIn3StabStun(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsIn3StabStun != null) {
					treeResult = ATFIsIn3StabStun(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsIn3StabStun != null) {
					treeResult = ATFSIsIn3StabStun(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsIn3StabStun != null) {
					treeResult = ATFPIsIn3StabStun();
					activeID = -1;
					return treeResult;
				}
				break;

			// Trace for id 54 with init true: AIFIsAgressive is null and AIFSIsAgressive returns
			// Success. ATFPIsAgressive is the only tick hook, so the call returns
			// ATFPIsAgressive().
			case 54:
				if (init) {
					if (AIFIsAgressive != null) {
						if (AIFIsAgressive(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsAgressive != null && AIFSIsAgressive(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsAgressive != null) {
					treeResult = ATFIsAgressive(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsAgressive != null) {
					treeResult = ATFSIsAgressive(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsAgressive != null) {
					treeResult = ATFPIsAgressive();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 55, as in every case, the result is whatever the True hooks return; the
			// switch itself never substitutes a fixed result.
			case 55:
				if (init) {
					if (AIFTrue != null) {
						if (AIFTrue(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSTrue != null && AIFSTrue(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFTrue != null) {
					treeResult = ATFTrue(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSTrue != null) {
					treeResult = ATFSTrue(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPTrue != null) {
					treeResult = ATFPTrue();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 56, nothing here checks the data object, so whatever the caller passes, null
			// included, is handed as is to AIFNew_action and ATFNew_action.
			case 56:
				if (init) {
					if (AIFNew_action != null) {
						if (AIFNew_action(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSNew_action != null && AIFSNew_action(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFNew_action != null) {
					treeResult = ATFNew_action(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSNew_action != null) {
					treeResult = ATFSNew_action(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPNew_action != null) {
					treeResult = ATFPNew_action();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 57 with init true and AIFTakeDamage returning Running, ATFTakeDamage still
			// runs in the same call, and the caller gets its result, not Running.
			case 57:
				if (init) {
					if (AIFTakeDamage != null) {
						if (AIFTakeDamage(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSTakeDamage != null && AIFSTakeDamage(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFTakeDamage != null) {
					treeResult = ATFTakeDamage(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSTakeDamage != null) {
					treeResult = ATFSTakeDamage(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPTakeDamage != null) {
					treeResult = ATFPTakeDamage();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 58, stringParameter and floatParameter are passed through as given; only the
			// IsInMeleeRange five-argument hooks decide how they are used.
			case 58:
				if (init) {
					if (AIFIsInMeleeRange != null) {
						if (AIFIsInMeleeRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsInMeleeRange != null && AIFSIsInMeleeRange(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsInMeleeRange != null) {
					treeResult = ATFIsInMeleeRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsInMeleeRange != null) {
					treeResult = ATFSIsInMeleeRange(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsInMeleeRange != null) {
					treeResult = ATFPIsInMeleeRange();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 59, a Failure returned by ATFIsInChargeAttack leaves by the same path as
			// Success. A Failure from AIFIsInChargeAttack leaves early without calling any tick
			// hook.
			case 59:
				if (init) {
					if (AIFIsInChargeAttack != null) {
						if (AIFIsInChargeAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsInChargeAttack != null && AIFSIsInChargeAttack(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsInChargeAttack != null) {
					treeResult = ATFIsInChargeAttack(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsInChargeAttack != null) {
					treeResult = ATFSIsInChargeAttack(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsInChargeAttack != null) {
					treeResult = ATFPIsInChargeAttack();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 60 with init false and ATFPrepareToPunch returning Running, the call returns
			// Running, and AIFPrepareToPunch is not consulted.
			case 60:
				if (init) {
					if (AIFPrepareToPunch != null) {
						if (AIFPrepareToPunch(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSPrepareToPunch != null && AIFSPrepareToPunch(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFPrepareToPunch != null) {
					treeResult = ATFPrepareToPunch(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSPrepareToPunch != null) {
					treeResult = ATFSPrepareToPunch(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPPrepareToPunch != null) {
					treeResult = ATFPPrepareToPunch();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 61, nulling ATFIsPreparedToPunch at run time makes the next call fall to
			// ATFSIsPreparedToPunch, since the hooks are checked for null on every call rather
			// than once.
			case 61:
				if (init) {
					if (AIFIsPreparedToPunch != null) {
						if (AIFIsPreparedToPunch(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsPreparedToPunch != null && AIFSIsPreparedToPunch(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsPreparedToPunch != null) {
					treeResult = ATFIsPreparedToPunch(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsPreparedToPunch != null) {
					treeResult = ATFSIsPreparedToPunch(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsPreparedToPunch != null) {
					treeResult = ATFPIsPreparedToPunch();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 62, hooks are checked in the order AIFIsInPunch, AIFSIsInPunch, ATFIsInPunch,
			// ATFSIsInPunch, ATFPIsInPunch. Checking stops early on an init Failure or at the
			// first tick hook that is set.
			case 62:
				if (init) {
					if (AIFIsInPunch != null) {
						if (AIFIsInPunch(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsInPunch != null && AIFSIsInPunch(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsInPunch != null) {
					treeResult = ATFIsInPunch(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsInPunch != null) {
					treeResult = ATFSIsInPunch(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsInPunch != null) {
					treeResult = ATFPIsInPunch();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 63, once the init check passes, the ResetStabed tick hook's result is
			// returned right away, so nothing later in the method, agent.Tick included, runs for
			// this id.
			case 63:
				if (init) {
					if (AIFResetStabed != null) {
						if (AIFResetStabed(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSResetStabed != null && AIFSResetStabed(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFResetStabed != null) {
					treeResult = ATFResetStabed(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSResetStabed != null) {
					treeResult = ATFSResetStabed(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPResetStabed != null) {
					treeResult = ATFPResetStabed();
					activeID = -1;
					return treeResult;
				}
				break;

			// For id 64, if only AIFIsInPunchRange is set, a passing init check leaves the node's
			// result to agent.Tick.
			case 64:
				if (init) {
					if (AIFIsInPunchRange != null) {
						if (AIFIsInPunchRange(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSIsInPunchRange != null && AIFSIsInPunchRange(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFIsInPunchRange != null) {
					treeResult = ATFIsInPunchRange(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSIsInPunchRange != null) {
					treeResult = ATFSIsInPunchRange(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPIsInPunchRange != null) {
					treeResult = ATFPIsInPunchRange();
					activeID = -1;
					return treeResult;
				}
				break;

			// Id 65 is the highest id with a case; 66 and above, like every other uncovered id, go
			// to agent.Tick.
			case 65:
				if (init) {
					if (AIFThrowBack != null) {
						if (AIFThrowBack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure) {
							activeID = -1;
							return BehaveResult.Failure;
						}
					} else if (AIFSThrowBack != null && AIFSThrowBack(sender) == BehaveResult.Failure) {
						activeID = -1;
						return BehaveResult.Failure;
					}
				}

				if (ATFThrowBack != null) {
					treeResult = ATFThrowBack(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return treeResult;
				}
				if (ATFSThrowBack != null) {
					treeResult = ATFSThrowBack(sender);
					activeID = -1;
					return treeResult;
				}
				if (ATFPThrowBack != null) {
					treeResult = ATFPThrowBack();
					activeID = -1;
					return treeResult;
				}
				break;
        }

        // Reached for uncovered ids and for cases whose tick hooks are all null. The agent ticks
        // with the same sender and init flag, and its result is returned unchanged.
        treeResult = agent.Tick(sender, init);
        // Cleared here too, so every exit path, whether early Failure, tick hook or fallback,
        // leaves activeID at -1.
        activeID = -1;

        return treeResult;
    }
}
