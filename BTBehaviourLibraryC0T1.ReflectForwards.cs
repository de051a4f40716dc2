/*
 * Binds a behaviour tree's actions to handlers on an agent object, found by reflection, so the
 * tree can later call them through delegates. For each action name in a fixed sequence,
 * ReflectForwards searches the target's runtime type for public instance Init, Tick and Reset
 * methods with a five-parameter signature. If one is missing it falls back to a one-parameter Tree
 * signature, and then lets a BehaveResult property of the same name supply a missing tick (its
 * getter) or reset (its setter). Each handler found is wrapped in a delegate closed over the
 * target and passed to SetInitForward, SetTickForward or SetResetForward with an integer fixed for
 * that action. All actions share one set of locals and flags, and each block after the first
 * clears those flags before use.
 */
using System;

public partial class BTBehaviourLibraryC0T1 : Behave.Runtime.Tree
{
	/// <summary>
	/// Takes the agent whose public members implement the tree's actions. It returns nothing and
	/// reports nothing: a handler that is absent or has the wrong shape simply gets no
	/// registration. A method that is found but cannot bind to the delegate type chosen for it
	/// surfaces as an exception from CreateDelegate instead.
	/// </summary>
	public override void ReflectForwards(System.Object target)
	{
		// A null target makes the whole call do nothing. No lookup runs and no Set…Forward call is
		// made, so whatever the tree held before is left untouched by this method.
		if(target!=null)
		{
			// The runtime type is searched, not a declared one. Public instance members the agent
			// inherits from base classes are therefore found along with those declared on its own
			// class.
			System.Type class_type = target.GetType();
			// These slots are reused by every action below. Each block starts by assigning all
			// three from fresh lookups and reassigns pi as well, so a handler found for one action
			// is never carried into the next.
			System.Reflection.MethodInfo init_func, tick_func, reset_func;
			System.Reflection.PropertyInfo pi;
			// The short flags mark a handler found with the one-argument Tree signature. The
			// bind_pi flags mark a tick or reset taken from the property accessors. Together they
			// pick the delegate type at binding time. These initial false values serve only the
			// first action; later blocks clear the flags by hand.
			bool init_func_short=false,tick_func_short=false,reset_func_short=false,tick_func_bind_pi=false,reset_func_bind_pi=false;
			// The first choice is the long signature (Tree, String, Single, IAgent, Object). Only
			// public instance methods qualify, so a private or static InitIsStunnedAction is
			// treated exactly as if it did not exist.
			init_func = class_type.GetMethod("InitIsStunnedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			// A match on name and parameters is still dropped if it does not return BehaveResult.
			// For example, a long InitIsStunnedAction returning bool leaves init_func null here,
			// which lets the one-argument overload below be tried.
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			// Tick is looked up with the same five parameter types as init, and the check below
			// applies the same BehaveResult requirement.
			tick_func = class_type.GetMethod("TickIsStunnedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			// Reset is held to a different rule: the check below keeps it only if it returns void.
			// A long ResetIsStunnedAction returning BehaveResult is discarded and the search moves
			// on.
			reset_func = class_type.GetMethod("ResetIsStunnedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			// The one-argument overload is tried only when the long one was missing or rejected.
			// When a class declares both, the long form wins and init_func_short stays false.
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsStunnedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				// init_func_short becomes true only when this fallback produced the method. The
				// flag, not a fresh look at the parameters, later decides between TickForwardShort
				// and TickForward, so it has to match the lookup that filled init_func.
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				// Tick uses the same fallback. With only TickIsStunnedAction(Tree) present,
				// tick_func becomes that method and tick_func_short is set, so the binding step
				// builds a TickForwardShort for it.
				tick_func = class_type.GetMethod("TickIsStunnedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				// A one-argument ResetIsStunnedAction(Tree) must also return void to survive the
				// check that follows.
				reset_func = class_type.GetMethod("ResetIsStunnedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// The last resort is a property named after the action itself, of type BehaveResult
			// and with no index parameters (the empty Type array). A property of any other type is
			// not returned, leaving pi null.
			pi = class_type.GetProperty("IsStunnedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			// The property only fills gaps. A tick or reset method found above keeps precedence
			// over the accessors, and init is never taken from the property.
			if(pi!=null)
			{
				if(tick_func==null)
				{
					// GetGetMethod with no argument returns only a public getter, so a property
					// whose getter is not public yields null here. The flag is set regardless. The
					// null check at binding then skips tick, and the flag is cleared before the
					// next action.
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					// The setter becomes the reset handler. A get-only IsStunnedAction property
					// gives null here, so reset stays unbound while tick can still bind to the
					// getter.
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			// Init has only two possible shapes, since no property route feeds it.
			if(init_func!=null)
			{
				if(init_func_short)
				{
					// CreateDelegate closes the delegate over target, so each call runs on this
					// agent instance and any stored delegate keeps target referenced. If the
					// method's signature does not fit the delegate type, it throws
					// ArgumentException. The value 2 goes to every Set…Forward call for this
					// action, so its init, tick and reset stay under one number.
					SetInitForward(2,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(2,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				// The property flag is tested before the short flag, although both can never be
				// true together. tick_func_bind_pi is set only when tick_func was still null after
				// the short lookup, and that same lookup had just set tick_func_short to false.
				if(tick_func_bind_pi)
				{
					// The getter takes no arguments, so it cannot be bound as TickForward or
					// TickForwardShort; TickForwardProperty is the only tick type used for an
					// accessor. Trace with just a public BehaveResult IsStunnedAction { get; set;
					// }: every method lookup returns null, both short flags stay false, and tick
					// and reset bind as TickForwardProperty and ResetForwardProperty under 2.
					SetTickForward(2,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					// Reached for TickIsStunnedAction(Tree): the one-argument method is bound to
					// TickForwardShort, the same delegate type used for a short init.
					SetTickForward(2,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					// The default case: a long TickIsStunnedAction is bound with all five
					// parameters.
					SetTickForward(2,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					// The setter takes one BehaveResult and returns void. That is why it needs
					// ResetForwardProperty rather than either method-based reset type.
					SetResetForward(2,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					// ResetIsStunnedAction(Tree) returning void is bound as ResetForwardShort
					// under 2.
					SetResetForward(2,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(2,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			// All five flags are cleared before the next action. The short flags are assigned only
			// inside the fallback branches, and the bind_pi flags are only ever set to true.
			// Without this line, a short TickIsStunnedAction would make a long TickIdleAction be
			// bound as TickForwardShort, and CreateDelegate would throw.
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// From here each action repeats the same steps with its own names. The long lookups
			// run before any fallback and are independent of one another, so finding
			// InitIdleAction says nothing about TickIdleAction or ResetIdleAction.
			init_func = class_type.GetMethod("InitIdleAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			// Worked case: with both TickIdleAction(Tree, String, Single, IAgent, Object) and
			// TickIdleAction(Tree) declared, this lookup returns the first. The tick fallback is
			// then skipped, tick_func_short stays false, and the tick is bound as TickForward
			// under 3.
			tick_func = class_type.GetMethod("TickIdleAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIdleAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			// Each handler falls back on its own, so one action can mix forms, such as a short
			// InitIdleAction alongside a long TickIdleAction.
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIdleAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIdleAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIdleAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// An IdleAction property still matters when init came from a method, since only tick
			// and reset can be drawn from it.
			pi = class_type.GetProperty("IdleAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			// The integer moves from 2 to 3 here. The values are literals and not consecutive (5
			// follows 3 below), so an action's number can be found only by reading its block.
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(3,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(3,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			// If TickIdleAction was found in neither form and IdleAction has no public getter,
			// tick_func is null here and no SetTickForward call is made for 3.
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(3,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(3,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(3,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(3,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(3,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(3,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			// The bind_pi flags depend on this clearing most, because no step inside a block ever
			// sets them back to false. A getter-bound tick for IdleAction would otherwise send
			// every later tick down the TickForwardProperty branch.
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			// Worked case: a long ResetStunAction returning BehaveResult is nulled by the check
			// below, and the one-argument lookup runs next. If no void overload exists either, a
			// settable StunAction property supplies the reset.
			reset_func = class_type.GetMethod("ResetStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				// init_func_short can only become true inside this branch, which runs only when no
				// long InitStunAction passed. A long-form init therefore never carries the short
				// flag.
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// GetProperty is given BehaveResult as the return type, so a StunAction property of
			// any other type is not returned and neither accessor is used.
			pi = class_type.GetProperty("StunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					// Short init for StunAction: InitStunAction(Tree) is bound as TickForwardShort
					// and registered under 5.
					SetInitForward(5,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(5,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(5,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(5,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(5,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(5,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					// A short ResetStunAction returning void ends up here. A reset that came from
					// the StunAction setter takes the earlier property branch instead.
					SetResetForward(5,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(5,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Names are built by prefixing Init, Tick or Reset to the action name, while the
			// property uses the bare name. The agent would therefore declare
			// InitIsPlayerDeadAction, TickIsPlayerDeadAction, ResetIsPlayerDeadAction or a
			// property IsPlayerDeadAction.
			init_func = class_type.GetMethod("InitIsPlayerDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsPlayerDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsPlayerDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			// The fallback for init runs even if tick and reset were already found in long form.
			// Each handler's search is its own.
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsPlayerDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsPlayerDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsPlayerDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// Trace with only a get-only BehaveResult IsPlayerDeadAction property: the getter
			// becomes tick and GetSetMethod returns null. reset_func_bind_pi is still set, but
			// reset_func is null, so nothing is registered as the reset for 6.
			pi = class_type.GetProperty("IsPlayerDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			// With no InitIsPlayerDeadAction in either form, SetInitForward is not called for 6.
			// This method registers no default and clears nothing.
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(6,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(6,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// A getter-bound tick and a method-bound reset can coexist for 6, because each
					// handler's source is decided separately.
					SetTickForward(6,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(6,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(6,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(6,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(6,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(6,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Names are joined by plain concatenation, so for the action ResetAction the reset
			// method is ResetResetAction and the property is ResetAction. Matching is
			// case-sensitive: resetResetAction would not be found.
			init_func = class_type.GetMethod("InitResetAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickResetAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			// ResetResetAction is held to the same void return rule as every other reset; a
			// BehaveResult-returning one is dropped by the next check.
			reset_func = class_type.GetMethod("ResetResetAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitResetAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickResetAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			// This branch looks for ResetResetAction(Tree) only if the long ResetResetAction was
			// missing or rejected above.
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetResetAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// A BehaveResult property ResetAction with a public get and set supplies both tick and
			// reset when neither TickResetAction nor ResetResetAction was found.
			pi = class_type.GetProperty("ResetAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					// Init for 7 is registered before tick and reset. If CreateDelegate throws
					// here, nothing in this method catches it, so the tick and reset of
					// ResetAction and every later action go unregistered.
					SetInitForward(7,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(7,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(7,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(7,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(7,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(7,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(7,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(7,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// A public static InitShakeOffAction with the long parameters is not returned, since
			// only instance members are searched. A non-public instance method is skipped too, and
			// both count as absent.
			init_func = class_type.GetMethod("InitShakeOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickShakeOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetShakeOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			// The short InitShakeOffAction(Tree) must likewise be public, non-static and return
			// BehaveResult.
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitShakeOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickShakeOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetShakeOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// The property can live on a base class of the agent. GetProperty with Public and
			// Instance also returns inherited public properties, so a subclass picks up
			// ShakeOffAction from its parent.
			pi = class_type.GetProperty("ShakeOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(11,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(11,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// A true tick_func_bind_pi for 11 means the tick is the ShakeOffAction getter,
					// because the property branch fills only a tick that is still null.
					SetTickForward(11,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(11,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(11,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			// Reset for 11 makes the same three-way choice as tick: ResetForwardProperty for a
			// setter, ResetForwardShort for ResetShakeOffAction(Tree), and ResetForward for the
			// long form.
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(11,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(11,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(11,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Mixed trace for UnStunAction, with InitUnStunAction(Tree), a long TickUnStunAction
			// and an UnStunAction property that has a setter. The long lookups leave init and
			// reset null. The fallbacks set init_func_short true and find no short reset, and the
			// property supplies the setter. Result under 12: a TickForwardShort init, a
			// TickForward tick and a ResetForwardProperty reset.
			init_func = class_type.GetMethod("InitUnStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickUnStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetUnStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitUnStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				// init_func was null on entry to this branch, so the flag simply records whether
				// the short lookup found anything. False means UnStunAction has no init at all.
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickUnStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetUnStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// pi is overwritten for every action, so a null result here means UnStunAction has no
			// such property. The previous action's pi is not reused.
			pi = class_type.GetProperty("UnStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					// The choice of delegate type rests only on init_func_short; the method is not
					// inspected again.
					SetInitForward(12,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(12,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(12,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(12,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(12,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					// For a setter-based reset under 12, invoking the delegate calls the
					// UnStunAction setter with the value it is given.
					SetResetForward(12,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(12,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(12,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitIsAtStabRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			// Parameter types must fit the listed ones. A TickIsAtStabRangeAction whose third
			// parameter is int rather than Single fits neither this list nor the Tree-only one, so
			// tick comes from the property getter or not at all.
			tick_func = class_type.GetMethod("TickIsAtStabRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsAtStabRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			// The short form receives only the Tree. The other four long-form arguments are not
			// available to a handler bound this way.
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsAtStabRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsAtStabRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsAtStabRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// The empty Type array restricts the match to a property with no index parameters, so
			// a parameterised IsAtStabRangeAction property is not returned.
			pi = class_type.GetProperty("IsAtStabRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(13,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(13,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// A getter-bound tick under 13 calls the IsAtStabRangeAction getter each time
					// the delegate runs. It reads the property's value at that moment rather than
					// one captured during this call.
					SetTickForward(13,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(13,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(13,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(13,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					// A short ResetIsAtStabRangeAction registers here, after the property branch
					// was ruled out by a false reset_func_bind_pi.
					SetResetForward(13,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(13,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Lookup failures are silent. A misnamed or mistyped InitIsStabedAction gives null,
			// and the only sign is that no SetInitForward call happens for 14.
			init_func = class_type.GetMethod("InitIsStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			// If a long TickIsStabedAction returning void was rejected above, this one-argument
			// lookup still gets its turn, and it too must return BehaveResult.
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// Trace with IsStabedAction { get; private set; }: the property is public through its
			// getter, and GetSetMethod returns null because it returns only a public setter. Tick
			// binds to the getter, and reset stays unbound unless a ResetIsStabedAction method was
			// found.
			pi = class_type.GetProperty("IsStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(14,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(14,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(14,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(14,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(14,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					// A setter-bound reset for 14 is registered as ResetForwardProperty, and the
					// short and long reset branches are not reached.
					SetResetForward(14,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(14,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(14,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Besides the tree, the long form receives a String, a Single, an IAgent and an
			// Object. Which values arrive is decided where the tree invokes these delegates, not
			// here.
			init_func = class_type.GetMethod("InitLockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickLockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetLockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitLockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickLockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				// tick_func_short for LockPlayerControlsAction reflects only this action's lookup,
				// thanks to the clearing at the top of the block.
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetLockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			pi = class_type.GetProperty("LockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					// The value 19 appears in every Set…Forward call of this block. Renumbering
					// LockPlayerControlsAction means changing all of them together; otherwise its
					// handlers would be split across two numbers.
					SetInitForward(19,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(19,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// Exactly one of the three tick branches runs, so at most one tick delegate is
					// registered for 19 per call.
					SetTickForward(19,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(19,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(19,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(19,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(19,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(19,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// The Binder and modifiers arguments are null, so the default binder decides whether a
			// method's parameters fit the five listed types.
			init_func = class_type.GetMethod("InitIsPlayerFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsPlayerFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsPlayerFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsPlayerFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsPlayerFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				// The short flag is computed even when the property later supplies tick. In that
				// case it is false here and tick_func_bind_pi becomes true below.
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsPlayerFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// Only properties are searched. A BehaveResult field named IsPlayerFacingAction is not
			// found and cannot supply tick or reset.
			pi = class_type.GetProperty("IsPlayerFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(21,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(21,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(21,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					// The short tick for 21 comes from TickIsPlayerFacingAction(Tree) and is bound
					// as TickForwardShort.
					SetTickForward(21,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(21,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(21,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					// ResetIsPlayerFacingAction(Tree) returning void lands here as
					// ResetForwardShort under 21.
					SetResetForward(21,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(21,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// class_type was read once from target, so every action, RotatePlayerAction included,
			// is looked up on the same runtime type.
			init_func = class_type.GetMethod("InitRotatePlayerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickRotatePlayerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetRotatePlayerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitRotatePlayerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickRotatePlayerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetRotatePlayerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// Trace with no RotatePlayerAction members at all: every lookup returns null, pi is
			// null, all flags stay false, and none of the Set…Forward calls runs for 23.
			pi = class_type.GetProperty("RotatePlayerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			// Init and tick under 23 are decided independently: an absent InitRotatePlayerAction
			// does not stop a tick from being registered.
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(23,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(23,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(23,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(23,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(23,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					// The reset flags exclude each other just as the tick flags do, since
					// reset_func_bind_pi is set only after the short lookup left reset_func null.
					SetResetForward(23,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(23,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(23,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Calling ReflectForwards again with another agent repeats these lookups on that
			// agent's type and calls the setters for whatever it provides. Handlers it lacks get
			// no call, so anything registered for 24 earlier is not replaced by this method.
			init_func = class_type.GetMethod("InitUnlockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickUnlockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetUnlockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitUnlockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickUnlockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetUnlockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// An UnlockPlayerControlsAction property is consulted only after both tick and reset
			// method searches have finished, because it fills whichever of the two they left null.
			pi = class_type.GetProperty("UnlockPlayerControlsAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					// Both init shapes go to the same SetInitForward for 24, which receives the
					// delegate typed as either TickForwardShort or TickForward.
					SetInitForward(24,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(24,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(24,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(24,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					// The long TickUnlockPlayerControlsAction is the default branch, reached when
					// neither flag is set.
					SetTickForward(24,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(24,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(24,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(24,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitCanThrowOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickCanThrowOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetCanThrowOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitCanThrowOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickCanThrowOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetCanThrowOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// Case: a CanThrowOffAction property with a non-public getter and a public setter.
			// GetGetMethod returns null, so tick stays unbound, while the setter still becomes the
			// reset when no ResetCanThrowOffAction method was found.
			pi = class_type.GetProperty("CanThrowOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					// If GetSetMethod returns null, reset_func_bind_pi is set anyway. The null
					// check at binding keeps that from mattering, and the flag is cleared before
					// Punch1Action.
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(27,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(27,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// A getter tick for 27 reads CanThrowOffAction on the agent through the
					// delegate, with no Tree or other arguments passed.
					SetTickForward(27,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(27,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(27,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(27,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(27,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(27,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Digits are part of the name, so the agent member must be spelled InitPunch1Action
			// exactly.
			init_func = class_type.GetMethod("InitPunch1Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickPunch1Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetPunch1Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitPunch1Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickPunch1Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetPunch1Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			pi = class_type.GetProperty("Punch1Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					// Trace with a public InitPunch1Action(Tree) returning BehaveResult and no
					// long form: the long lookup gives null and the short one finds the method.
					// init_func_short is then true, and a TickForwardShort is registered for 28.
					SetInitForward(28,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(28,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// A Punch1Action getter reaches this branch only when neither TickPunch1Action
					// form was found.
					SetTickForward(28,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(28,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(28,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(28,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(28,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(28,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// An agent that implements only InitSpawnAction gets just an init registered under 29.
			// Tick and reset get no call from this method, and no SpawnAction property is needed.
			init_func = class_type.GetMethod("InitSpawnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickSpawnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetSpawnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitSpawnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickSpawnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetSpawnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// With TickSpawnAction and ResetSpawnAction both found as methods, this lookup still
			// runs, but neither accessor is used, because both slots are already filled.
			pi = class_type.GetProperty("SpawnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(29,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(29,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(29,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(29,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					// The long TickSpawnAction is bound here when one with the five-parameter
					// signature was found.
					SetTickForward(29,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(29,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(29,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(29,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Each fallback touches only its own handler, so the order among the init, tick and
			// reset lookups does not change the outcome. The property step, though, has to stay
			// after the short lookups, since it tests whether they left tick or reset null.
			init_func = class_type.GetMethod("InitIsSpawnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsSpawnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsSpawnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsSpawnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsSpawnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				// A TickIsSpawnTriggerEnteredAction(Tree) found here sets the flag that keeps the
				// getter of IsSpawnTriggerEnteredAction out of the tick slot.
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsSpawnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			pi = class_type.GetProperty("IsSpawnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(30,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(30,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// This branch runs for 30 only when both TickIsSpawnTriggerEnteredAction forms
					// were absent and a public getter exists.
					SetTickForward(30,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(30,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(30,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(30,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(30,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(30,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitIsDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			// Reset-only trace: a public void ResetIsDeadAction(Tree) is found by the short lookup
			// and reset_func_short becomes true. SetResetForward then receives a ResetForwardShort
			// under 31, while init and tick stay unregistered.
			reset_func = class_type.GetMethod("ResetIsDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// An IsDeadAction property is the only source for whichever of tick and reset the
			// methods left empty.
			pi = class_type.GetProperty("IsDeadAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(31,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(31,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(31,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(31,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(31,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(31,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					// This is where the short ResetIsDeadAction from the trace above is
					// registered.
					SetResetForward(31,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(31,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitDieAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickDieAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetDieAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				// A short InitDieAction(Tree) declared void fails the check below and init stays
				// null, because init has no property route. The same void signature named
				// ResetDieAction would be accepted.
				init_func = class_type.GetMethod("InitDieAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickDieAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetDieAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// A DieAction property supplies at most the tick and the reset; it never affects
			// SetInitForward for 32.
			pi = class_type.GetProperty("DieAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(32,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					// A long InitDieAction returning BehaveResult is registered as TickForward
					// under 32.
					SetInitForward(32,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(32,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(32,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(32,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(32,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(32,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(32,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitFollowAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			// Overloads of other arity, such as TickFollowAction(Tree, String), fit neither the
			// five-type nor the one-type list and are passed over.
			tick_func = class_type.GetMethod("TickFollowAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetFollowAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitFollowAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickFollowAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetFollowAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// If every FollowAction method was passed over, a BehaveResult FollowAction property
			// can still give the action a tick and a reset.
			pi = class_type.GetProperty("FollowAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(33,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(33,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// For 33, the getter-based tick is chosen ahead of the short and long branches
					// whenever it was the source.
					SetTickForward(33,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(33,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(33,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(33,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(33,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(33,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitIsPunch2CoolDownOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsPunch2CoolDownOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsPunch2CoolDownOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			// Init for IsPunch2CoolDownOffAction is searched in two forms only, long then short.
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsPunch2CoolDownOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsPunch2CoolDownOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsPunch2CoolDownOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// A bool IsPunch2CoolDownOffAction property is not returned, since BehaveResult is
			// required. The action then has a tick and a reset only if methods were found.
			pi = class_type.GetProperty("IsPunch2CoolDownOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(34,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(34,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(34,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					// TickIsPunch2CoolDownOffAction(Tree) registers under 34 as TickForwardShort.
					SetTickForward(34,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(34,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(34,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(34,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(34,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitHasBeenSeenAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickHasBeenSeenAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetHasBeenSeenAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitHasBeenSeenAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickHasBeenSeenAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetHasBeenSeenAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// Tick and reset fall back separately. A TickHasBeenSeenAction method plus a settable
			// HasBeenSeenAction property yields a method tick and a setter reset, with
			// tick_func_bind_pi false and reset_func_bind_pi true.
			pi = class_type.GetProperty("HasBeenSeenAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(35,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(35,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// Not reached in that trace, since the tick came from a method and
					// tick_func_bind_pi stayed false.
					SetTickForward(35,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(35,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(35,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					// The HasBeenSeenAction setter from the trace above is registered here as
					// ResetForwardProperty under 35.
					SetResetForward(35,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(35,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(35,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitIsEnemyFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			// Because the runtime type is searched, an override of TickIsEnemyFacingAction
			// declared in the agent's own class is the method returned and bound.
			tick_func = class_type.GetMethod("TickIsEnemyFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsEnemyFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsEnemyFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsEnemyFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsEnemyFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// Counting the property, up to seven lookups run for IsEnemyFacingAction: three long,
			// up to three short and one property. All of them happen during this call.
			pi = class_type.GetProperty("IsEnemyFacingAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(36,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(36,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(36,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(36,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					// A long TickIsEnemyFacingAction registers here under 36.
					SetTickForward(36,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(36,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(36,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(36,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// The delegates built below call the PrepareToChargeAction handlers on this target
			// only. Another instance of the same class is not reached through them.
			init_func = class_type.GetMethod("InitPrepareToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickPrepareToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetPrepareToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitPrepareToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickPrepareToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetPrepareToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// For 37 the accessors are used only if the PrepareToChargeAction method searches left
			// gaps.
			pi = class_type.GetProperty("PrepareToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(37,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					// Long InitPrepareToChargeAction is registered under 37 as TickForward.
					SetInitForward(37,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(37,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(37,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(37,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(37,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(37,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					// The long ResetPrepareToChargeAction is bound as ResetForward under 37.
					SetResetForward(37,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Binding happens right here, during ReflectForwards. A handler for
			// IsPreparedToChargeAction whose shape clashes with its delegate type makes
			// CreateDelegate throw now, before the tree uses anything.
			init_func = class_type.GetMethod("InitIsPreparedToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsPreparedToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsPreparedToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsPreparedToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsPreparedToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsPreparedToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// An IsPreparedToChargeAction property with both accessors public but tick and reset
			// methods present leaves both accessors unused.
			pi = class_type.GetProperty("IsPreparedToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(38,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(38,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(38,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					// TickIsPreparedToChargeAction(Tree) registers as TickForwardShort under 38.
					SetTickForward(38,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(38,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(38,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(38,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(38,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// The string is used exactly as written, so the agent's members must be named
			// InitAnyCollisionCargeStopAction, TickAnyCollisionCargeStopAction,
			// ResetAnyCollisionCargeStopAction or AnyCollisionCargeStopAction, character for
			// character.
			init_func = class_type.GetMethod("InitAnyCollisionCargeStopAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickAnyCollisionCargeStopAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetAnyCollisionCargeStopAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitAnyCollisionCargeStopAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickAnyCollisionCargeStopAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetAnyCollisionCargeStopAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// For 39 the property name is the action name with no prefix:
			// AnyCollisionCargeStopAction.
			pi = class_type.GetProperty("AnyCollisionCargeStopAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(39,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(39,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// Getter tick for AnyCollisionCargeStopAction, registered under 39.
					SetTickForward(39,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(39,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(39,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(39,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(39,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(39,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitUsePunch2Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			// Trace: a long TickUsePunch2Action declared void is nulled by the check below. The
			// one-argument TickUsePunch2Action(Tree) returning BehaveResult is then found, and the
			// tick is bound as TickForwardShort under 40.
			tick_func = class_type.GetMethod("TickUsePunch2Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetUsePunch2Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitUsePunch2Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			// This fallback is what rescues the trace above; without a short overload, the
			// UsePunch2Action getter would be the next candidate.
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickUsePunch2Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetUsePunch2Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			pi = class_type.GetProperty("UsePunch2Action",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(40,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(40,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(40,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					// Where the short TickUsePunch2Action from that trace ends up.
					SetTickForward(40,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(40,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(40,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(40,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(40,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Trace with all three OnPunchAction handlers in long form: every fallback branch is
			// skipped, all five flags stay false, and init, tick and reset register under 41 as
			// TickForward, TickForward and ResetForward.
			init_func = class_type.GetMethod("InitOnPunchAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickOnPunchAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetOnPunchAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitOnPunchAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickOnPunchAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetOnPunchAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// In that trace pi may still be found, but both tick_func and reset_func are already
			// set, so neither accessor is taken.
			pi = class_type.GetProperty("OnPunchAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(41,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(41,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(41,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(41,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(41,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(41,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(41,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					// The long ResetOnPunchAction from the trace above is bound here.
					SetResetForward(41,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitIsPreparingToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsPreparingToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			// Trace: ResetIsPreparingToChargeAction returning BehaveResult exists in both forms.
			// Both are rejected by the void checks, and if IsPreparingToChargeAction is a settable
			// BehaveResult property, its setter becomes the reset.
			reset_func = class_type.GetMethod("ResetIsPreparingToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsPreparingToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsPreparingToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsPreparingToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				// In that trace reset_func_short ends up false, since the short lookup was
				// rejected, which leaves the property branch free to fill reset.
				reset_func_short=(reset_func!=null);
			}
			pi = class_type.GetProperty("IsPreparingToChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(42,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(42,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(42,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(42,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(42,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					// The setter from that trace registers under 42 as ResetForwardProperty.
					SetResetForward(42,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(42,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(42,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Trace: TickIsStuckOnAction(Tree) exists, and so does an IsStuckOnAction property
			// with get and set. The short tick fills tick_func, so the getter is not taken, while
			// the setter still becomes the reset if no ResetIsStuckOnAction was found.
			init_func = class_type.GetMethod("InitIsStuckOnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsStuckOnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsStuckOnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsStuckOnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsStuckOnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsStuckOnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// In that trace pi is non-null, but only its setter is used, because tick was filled
			// by the short method.
			pi = class_type.GetProperty("IsStuckOnAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(43,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(43,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(43,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					// The short tick from that trace registers under 43, beside a
					// ResetForwardProperty reset.
					SetTickForward(43,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(43,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(43,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(43,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(43,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Trace for IsAterChargeStunAction with a long init, a long reset and only a getter
			// for tick: the long lookups fill init and reset, the tick fallback finds nothing, and
			// the getter becomes tick. Under 44 this yields TickForward init, TickForwardProperty
			// tick and ResetForward reset.
			init_func = class_type.GetMethod("InitIsAterChargeStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsAterChargeStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsAterChargeStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsAterChargeStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsAterChargeStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsAterChargeStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// In that trace the IsAterChargeStunAction setter is not consulted, as reset_func is
			// already set when this property is checked.
			pi = class_type.GetProperty("IsAterChargeStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(44,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(44,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(44,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(44,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(44,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(44,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(44,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					// The long ResetIsAterChargeStunAction from that trace registers here.
					SetResetForward(44,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Trace with no IncrementStabedAction methods and a get-only BehaveResult property:
			// only the tick is registered under 45, as TickForwardProperty. Init and reset get no
			// call.
			init_func = class_type.GetMethod("InitIncrementStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIncrementStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIncrementStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIncrementStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIncrementStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIncrementStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// In that trace GetSetMethod returns null for the get-only IncrementStabedAction, so
			// reset_func stays null despite the flag set just after.
			pi = class_type.GetProperty("IncrementStabedAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(45,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(45,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// The single registration in that trace happens here.
					SetTickForward(45,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(45,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(45,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(45,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(45,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(45,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Trace for ClimbOffAction with a long TickClimbOffAction and a set-only BehaveResult
			// property ClimbOffAction. The tick comes from the method, GetGetMethod is never
			// called because tick_func is already set, and the setter supplies reset.
			init_func = class_type.GetMethod("InitClimbOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickClimbOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetClimbOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitClimbOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickClimbOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetClimbOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// A set-only property is still returned, since GetProperty matches on name, type and
			// index parameters, not on which accessors exist.
			pi = class_type.GetProperty("ClimbOffAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(46,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(46,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(46,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(46,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(46,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					// The ClimbOffAction setter from that trace registers under 46 as
					// ResetForwardProperty.
					SetResetForward(46,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(46,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(46,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitIsTurnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			// Trace: TickIsTurnTriggerEnteredAction exists only as a void (Tree) method. Both tick
			// lookups reject it on return type, so an IsTurnTriggerEnteredAction getter, if
			// present, becomes the tick.
			tick_func = class_type.GetMethod("TickIsTurnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsTurnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsTurnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsTurnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				// This check rejects the void TickIsTurnTriggerEnteredAction(Tree) from that
				// trace, so tick_func_short stays false.
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsTurnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			pi = class_type.GetProperty("IsTurnTriggerEnteredAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(47,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(47,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					// The getter tick from that trace registers under 47.
					SetTickForward(47,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(47,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(47,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(47,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(47,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(47,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Trace for DestroyTurnTriggerAction with a long InitDestroyTurnTriggerAction and a
			// void ResetDestroyTurnTriggerAction(Tree): init binds as TickForward and reset as
			// ResetForwardShort under 48. Tick is registered only if a method or getter is found.
			init_func = class_type.GetMethod("InitDestroyTurnTriggerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickDestroyTurnTriggerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetDestroyTurnTriggerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitDestroyTurnTriggerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickDestroyTurnTriggerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetDestroyTurnTriggerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				// In that trace reset_func_short is true here, and it steers the reset to the
				// short branch below.
				reset_func_short=(reset_func!=null);
			}
			pi = class_type.GetProperty("DestroyTurnTriggerAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(48,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(48,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(48,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(48,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(48,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(48,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					// The short reset from the trace lands here for 48.
					SetResetForward(48,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(48,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Trace where Stabed3TimesAction has only one-argument handlers: all three short flags
			// become true, and init, tick and reset register under 49 as TickForwardShort,
			// TickForwardShort and ResetForwardShort.
			init_func = class_type.GetMethod("InitStabed3TimesAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickStabed3TimesAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetStabed3TimesAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitStabed3TimesAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				// In that trace init_func_short is true, which the first binding branch below
				// relies on.
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickStabed3TimesAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetStabed3TimesAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			pi = class_type.GetProperty("Stabed3TimesAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(49,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(49,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(49,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					// The short tick from that trace is bound here.
					SetTickForward(49,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(49,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(49,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					// The short reset from that trace is bound here.
					SetResetForward(49,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(49,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Trace where DisableChargeAction has all three long methods and also a BehaveResult
			// property with get and set: the methods win, and the property accessors are looked up
			// but never bound.
			init_func = class_type.GetMethod("InitDisableChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickDisableChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetDisableChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitDisableChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickDisableChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetDisableChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// In that trace pi is found, but both inner checks fail because tick_func and
			// reset_func are already set, so both bind_pi flags stay false.
			pi = class_type.GetProperty("DisableChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(50,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(50,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(50,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(50,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					// The long TickDisableChargeAction registers under 50 as TickForward.
					SetTickForward(50,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(50,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(50,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(50,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			init_func = class_type.GetMethod("InitFixedDirectionChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			// Trace where FixedDirectionChargeAction has a long tick, a short tick and a getter:
			// this lookup takes the long one, the short search is skipped, the getter is left
			// unused, and the tick registers under 51 as TickForward.
			tick_func = class_type.GetMethod("TickFixedDirectionChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetFixedDirectionChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitFixedDirectionChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickFixedDirectionChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetFixedDirectionChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// FixedDirectionChargeAction's property only matters for whatever the method searches
			// left null.
			pi = class_type.GetProperty("FixedDirectionChargeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(51,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(51,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(51,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(51,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					// The long FixedDirectionChargeAction tick from that trace registers here.
					SetTickForward(51,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(51,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(51,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(51,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// Trace for IsInChargeRangeAction with a long TickIsInChargeRangeAction and a
			// BehaveResult property with a public setter but no reset method: the tick is a
			// method, the reset is the setter, and init is absent. Under 52 this gives TickForward
			// and ResetForwardProperty.
			init_func = class_type.GetMethod("InitIsInChargeRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsInChargeRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsInChargeRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsInChargeRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsInChargeRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsInChargeRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// In that trace only the setter branch inside fires, since tick_func is already set.
			pi = class_type.GetProperty("IsInChargeRangeAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					SetInitForward(52,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(52,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(52,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(52,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(52,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					// The setter reset from that trace registers under 52.
					SetResetForward(52,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(52,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					SetResetForward(52,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
			// The last clearing: the IsIn3StabStunAction block below is the final action, and the
			// flags are not read after it.
			init_func_short=false;tick_func_short=false;reset_func_short=false;tick_func_bind_pi=false;reset_func_bind_pi=false;
			// IsIn3StabStunAction follows the same long, short and property order as every earlier
			// action, with 53 as its number.
			init_func = class_type.GetMethod("InitIsIn3StabStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				init_func=null;
			}
			tick_func = class_type.GetMethod("TickIsIn3StabStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
			{
				tick_func=null;
			}
			reset_func = class_type.GetMethod("ResetIsIn3StabStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree),typeof(System.String),typeof(System.Single),typeof(Behave.Runtime.IAgent),typeof(System.Object)}
,null);
			if(reset_func==null || reset_func.ReturnType!=typeof(void))
			{
				reset_func=null;
			}
			if(init_func==null)
			{
				init_func = class_type.GetMethod("InitIsIn3StabStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(init_func==null || init_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					init_func=null;
				}
				init_func_short=(init_func!=null);
			}
			if(tick_func==null)
			{
				tick_func = class_type.GetMethod("TickIsIn3StabStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(tick_func==null || tick_func.ReturnType!=typeof(Behave.Runtime.BehaveResult))
				{
					tick_func=null;
				}
				tick_func_short=(tick_func!=null);
			}
			if(reset_func==null)
			{
				reset_func = class_type.GetMethod("ResetIsIn3StabStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,new System.Type[]{
typeof(Behave.Runtime.Tree)}
,null);
				if(reset_func==null || reset_func.ReturnType!=typeof(void))
				{
					reset_func=null;
				}
				reset_func_short=(reset_func!=null);
			}
			// As before, an IsIn3StabStunAction property only supplies a getter tick or setter
			// reset that the methods did not.
			pi = class_type.GetProperty("IsIn3StabStunAction",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod,null,typeof(Behave.Runtime.BehaveResult),new System.Type[]{}
,null);
			if(pi!=null)
			{
				if(tick_func==null)
				{
					tick_func = pi.GetGetMethod();
					tick_func_bind_pi=true;
				}
				if(reset_func==null)
				{
					reset_func = pi.GetSetMethod();
					reset_func_bind_pi=true;
				}
			}
			if(init_func!=null)
			{
				if(init_func_short)
				{
					// A short InitIsIn3StabStunAction registers here under 53.
					SetInitForward(53,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,init_func));
				}
				else
				{
					SetInitForward(53,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,init_func));
				}
			}
			if(tick_func!=null)
			{
				if(tick_func_bind_pi)
				{
					SetTickForward(53,(Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty),target,tick_func));
				}
				else if(tick_func_short)
				{
					SetTickForward(53,(Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort),target,tick_func));
				}
				else
				{
					SetTickForward(53,(Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward),target,tick_func));
				}
			}
			if(reset_func!=null)
			{
				if(reset_func_bind_pi)
				{
					SetResetForward(53,(Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty),target,reset_func));
				}
				else if(reset_func_short)
				{
					SetResetForward(53,(Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort),target,reset_func));
				}
				else
				{
					// This is the last registration the method can make; after this block control
					// returns with no further state kept.
					SetResetForward(53,(Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward),target,reset_func));
				}
			}
		}
	}
}
