using Behave.Runtime;

public partial class BTBehaviourLibraryC0T2 : Tree
{
    /// <summary>
    /// Binds the target object's methods or properties to the Init, Tick and Reset slots of each
    /// action listed below, so the tree calls into that object. For each action, Init, Tick and
    /// Reset are each bound independently; any that the target lacks are left unset.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target does nothing: no slot is set, and earlier bindings are not cleared.
        if (target != null)
        {
            var _type = target.GetType();
            // Only public instance members of the target's runtime type are considered, so private
            // or static handlers are ignored.
            var _flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod;
            // The full handler form takes (Tree, string, float, IAgent, object). It is tried
            // first, so it wins when both forms exist.
            var _fullSignature = new System.Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) };
            // The short handler form takes only the Tree.
            var _shortSignature = new System.Type[] { typeof(Tree) };

            // Each name is paired with a fixed slot index, and the indices are not contiguous. For
            // example, "IdleAction" with index 3 looks for InitIdleAction, TickIdleAction,
            // ResetIdleAction and a property IdleAction, and binds whatever it finds to slot 3.
            var _actions = new[]
            {
                new { Name = "IdleAction", Index = 3 },
                new { Name = "IsPlayerDeadAction", Index = 6 },
                new { Name = "ResetAction", Index = 7 },
                new { Name = "IsAtGrabRangeAction", Index = 9 },
                new { Name = "IsGrabedAction", Index = 10 },
                new { Name = "ShakeOffAction", Index = 11 },
                new { Name = "IsAtStabRangeAction", Index = 13 },
                new { Name = "IsStabedAction", Index = 14 },
                new { Name = "CanThrowOffAction", Index = 27 },
                new { Name = "Punch1Action", Index = 28 },
                new { Name = "IsDeadAction", Index = 31 },
                new { Name = "DieAction", Index = 32 },
                new { Name = "FollowAction", Index = 33 },
                new { Name = "IsPunch2CoolDownOffAction", Index = 34 },
                new { Name = "IsEnemyFacingAction", Index = 36 },
                new { Name = "PrepareToChargeAction", Index = 37 },
                new { Name = "IsPreparedToChargeAction", Index = 38 },
                new { Name = "AnyCollisionCargeStopAction", Index = 39 },
                new { Name = "UsePunch2Action", Index = 40 },
                new { Name = "OnPunchAction", Index = 41 },
                new { Name = "IsPreparingToChargeAction", Index = 42 },
                new { Name = "IsStuckOnAction", Index = 43 },
                new { Name = "IsAterChargeStunAction", Index = 44 },
                new { Name = "IncrementStabedAction", Index = 45 },
                new { Name = "ClimbOffAction", Index = 46 },
                new { Name = "Stabed3TimesAction", Index = 49 },
                new { Name = "FixedDirectionChargeAction", Index = 51 },
                new { Name = "IsInChargeRangeAction", Index = 52 },
                new { Name = "IsIn3StabStunAction", Index = 53 },
                new { Name = "IsAgressiveAction", Index = 54 },
                new { Name = "TrueAction", Index = 55 },
                new { Name = "New_actionAction", Index = 56 },
                new { Name = "TakeDamageAction", Index = 57 },
                new { Name = "IsInMeleeRangeAction", Index = 58 },
                new { Name = "IsInChargeAttackAction", Index = 59 },
                new { Name = "PrepareToPunchAction", Index = 60 },
                new { Name = "IsPreparedToPunchAction", Index = 61 },
                new { Name = "IsInPunchAction", Index = 62 },
                new { Name = "ResetStabedAction", Index = 63 },
                new { Name = "IsInPunchRangeAction", Index = 64 },
                new { Name = "ThrowBackAction", Index = 65 },
            };

            foreach (var _action in _actions)
            {
                // These flags record which signature or accessor matched, so the matching delegate
                // type is chosen below. They are reset for every action, so one action's choice
                // never carries over to the next.
                var _cached_Init = false;
                var _cached_Tick = false;
                var _cached_Reset = false;
                var _cached_Tick_getter = false;
                var _cached_Reset_setter = false;

                // A method with the right name and parameters but the wrong return type is
                // discarded. Init and Tick must return BehaveResult, and Reset must return void.
                var _initMethod = _type.GetMethod("Init" + _action.Name, _flags, null, _fullSignature, null);
                if (_initMethod != null && _initMethod.ReturnType != typeof(BehaveResult))
                    _initMethod = null;
                var _tickMethod = _type.GetMethod("Tick" + _action.Name, _flags, null, _fullSignature, null);
                if (_tickMethod != null && _tickMethod.ReturnType != typeof(BehaveResult))
                    _tickMethod = null;
                var _resetMethod = _type.GetMethod("Reset" + _action.Name, _flags, null, _fullSignature, null);
                if (_resetMethod != null && _resetMethod.ReturnType != typeof(void))
                    _resetMethod = null;

                // The short form is only looked up when the full form is absent. _cached_Init is
                // therefore true only for a short-form match, and false both for a full-form match
                // and for no match.
                if (_initMethod == null)
                {
                    _initMethod = _type.GetMethod("Init" + _action.Name, _flags, null, _shortSignature, null);
                    if (_initMethod != null && _initMethod.ReturnType != typeof(BehaveResult))
                        _initMethod = null;
                    // A false value here, with a null method, means Init stays unbound for this
                    // action.
                    _cached_Init = _initMethod != null;
                }
                if (_tickMethod == null)
                {
                    _tickMethod = _type.GetMethod("Tick" + _action.Name, _flags, null, _shortSignature, null);
                    if (_tickMethod != null && _tickMethod.ReturnType != typeof(BehaveResult))
                        _tickMethod = null;
                    _cached_Tick = _tickMethod != null;
                }
                if (_resetMethod == null)
                {
                    _resetMethod = _type.GetMethod("Reset" + _action.Name, _flags, null, _shortSignature, null);
                    if (_resetMethod != null && _resetMethod.ReturnType != typeof(void))
                        _resetMethod = null;
                    _cached_Reset = _resetMethod != null;
                }

                // The property must be named exactly as the action, have type BehaveResult and
                // take no index parameters. It only fills gaps that the Tick and Reset methods
                // left.
                var _property = _type.GetProperty(_action.Name, _flags, null, typeof(BehaveResult), System.Type.EmptyTypes, null);
                if (_property != null)
                {
                    // The getter stands in for Tick only when neither Tick signature was found.
                    // GetGetMethod returns null for a write-only property, and in that case the
                    // null check below skips Tick.
                    if (_tickMethod == null)
                    {
                        _tickMethod = _property.GetGetMethod();
                        _cached_Tick_getter = true;
                    }
                    // The setter stands in for Reset only when no Reset method was found. For a
                    // read-only property GetSetMethod returns null, so Reset stays unbound even
                    // though the setter flag is set.
                    if (_resetMethod == null)
                    {
                        _resetMethod = _property.GetSetMethod();
                        _cached_Reset_setter = true;
                    }
                }

                // The delegate type follows how the method was found: short signature gives
                // TickForwardShort, and full signature gives TickForward.
                if (_initMethod != null)
                {
                    if (_cached_Init)
                        SetInitForward(_action.Index, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, _initMethod) as TickForwardShort);
                    else
                        SetInitForward(_action.Index, System.Delegate.CreateDelegate(typeof(TickForward), target, _initMethod) as TickForward);
                }
                if (_tickMethod != null)
                {
                    // The getter check comes first because the getter flag is set only when no
                    // Tick method matched. The order here mirrors the lookup order: property, then
                    // short, then full.
                    if (_cached_Tick_getter)
                        SetTickForward(_action.Index, System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, _tickMethod) as TickForwardProperty);
                    else if (_cached_Tick)
                        SetTickForward(_action.Index, System.Delegate.CreateDelegate(typeof(TickForwardShort), target, _tickMethod) as TickForwardShort);
                    else
                        SetTickForward(_action.Index, System.Delegate.CreateDelegate(typeof(TickForward), target, _tickMethod) as TickForward);
                }
                if (_resetMethod != null)
                {
                    // The same precedence as for Tick applies: setter, then short signature, then
                    // full signature picks ResetForwardProperty, ResetForwardShort or
                    // ResetForward.
                    if (_cached_Reset_setter)
                        SetResetForward(_action.Index, System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, _resetMethod) as ResetForwardProperty);
                    else if (_cached_Reset)
                        SetResetForward(_action.Index, System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, _resetMethod) as ResetForwardShort);
                    else
                        SetResetForward(_action.Index, System.Delegate.CreateDelegate(typeof(ResetForward), target, _resetMethod) as ResetForward);
                }
            }
        }
    }
}
