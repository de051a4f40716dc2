/*
 * Binds the public instance members of an arbitrary target object to the 28 numbered action slots
 * of this behaviour tree using reflection. For each action name, in slot order 1 to 28, it first
 * looks for Init, Tick and Reset methods in a five-parameter form (Tree, String, Single, IAgent,
 * Object). If one is missing, it tries a form that takes only the Tree. As a last step, a
 * BehaveResult property's getter and setter can stand in for Tick and Reset. Each member it finds
 * is wrapped in a delegate bound to the target and passed to SetInitForward, SetTickForward or
 * SetResetForward under that action's slot number. One set of local variables and flags is shared
 * by every action and cleared between them, so one action's choice of form cannot steer the next.
 */
using Behave.Runtime;

public partial class BTBehaviourLibraryC0T0 : global::Behave.Runtime.Tree
{
	/// <summary>
	/// Members are matched only by name, return type and parameter types on the target's runtime
	/// type, so the target needs no common interface or base class. Calling this again with another
	/// object passes new delegates only for the slots where the new object has matching members.
	/// Slots where it has none get no setter call at all from this method.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target turns the whole method into a no-op. No lookup happens and no slot setter
		// is called, so nothing is registered for any of the 28 slots.
		if (target != null)
		{
			// This is the runtime type, not the declared type. GetMethod and GetProperty without
			// DeclaredOnly also see public members inherited from base classes. Every lookup below
			// runs against this one Type value.
			global::System.Type type = target.GetType();
			// method holds the Init candidate, method2 the Tick candidate and method3 the Reset
			// candidate. All three are reused for every action and are overwritten by the first
			// lookups of each action's block.
			global::System.Reflection.MethodInfo method, method2, method3;
			global::System.Reflection.PropertyInfo property;
			// useShort, useShort2 and useShort3 become true only when the Init, Tick or Reset
			// member was found in its one-parameter (Tree) form. They select the Short delegate
			// types when the delegates are built.
			bool useShort = false;
			bool useShort2 = false;
			bool useShort3 = false;
			// useProperty and useProperty2 record that Tick came from the property getter and
			// Reset from the property setter. When delegates are built, they are tested before the
			// Short flags.
			bool useProperty = false;
			bool useProperty2 = false;
			// FlapAction, slot 1. The preferred Init form is a public instance method named
			// exactly InitFlapAction with parameters (Tree, String, Single, IAgent, Object). Name
			// matching is case-sensitive because IgnoreCase is not among the flags. Static or
			// non-public methods of that name are not found.
			method = type.GetMethod("InitFlapAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			// A matching parameter list is not enough. An InitFlapAction that returns bool, void
			// or anything other than BehaveResult is discarded here, and the one-parameter form is
			// tried next.
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			// Tick follows the same five-parameter shape and the same BehaveResult return rule as
			// Init.
			method2 = type.GetMethod("TickFlapAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			method3 = type.GetMethod("ResetFlapAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			// Reset has the opposite return rule: it must return void. A ResetFlapAction that
			// returns BehaveResult is rejected here and is then tried again in its one-parameter
			// form, where the same void rule applies.
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			// The one-parameter form is consulted only when the five-parameter Init was missing or
			// had the wrong return type. If a type declares both overloads, the five-parameter one
			// wins and useShort stays false.
			if (method == null)
			{
				method = type.GetMethod("InitFlapAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// After this line, method null with useShort false means neither Init form exists,
				// and the Init delegate for slot 1 is skipped. A non-null method with useShort
				// true means the Tree-only overload was chosen.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickFlapAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Each of the three members falls back on its own. Init can come from the
				// five-parameter form while Tick comes from the one-parameter form, with useShort
				// false and useShort2 true.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetFlapAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				// Reset likewise needs a one-parameter ResetFlapAction(Tree) returning void for
				// useShort3 to be set.
				useShort3 = method3 != null;
			}

			// Last resort for Tick and Reset only: a public instance property named FlapAction of
			// type BehaveResult. The empty Type array asks for a property with no index
			// parameters, so an indexer is not matched. Init never falls back to a property.
			property = type.GetProperty("FlapAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				// The getter stands in for Tick only when no TickFlapAction method of either form
				// was accepted. A valid Tick method always beats the property, even if both exist.
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					// The flag is set even when GetGetMethod returns null for a property without a
					// public getter. In that case method2 stays null and no Tick delegate is
					// passed for slot 1.
					useProperty = true;
				}
				if (method3 == null)
				{
					// The setter stands in for Reset only when no ResetFlapAction was accepted. A
					// property without a public setter yields null here, leaving Reset for slot 1
					// unregistered even though useProperty2 is true.
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			// Slot 1 is the number under which every FlapAction delegate is passed to the tree.
			// Each later action in this method uses the next number, up to 28.
			if (method != null)
			{
				if (useShort)
				{
					// The one-parameter Init is bound to target as a TickForwardShort. If the
					// method's signature does not fit that delegate type, CreateDelegate throws.
					// Nothing here catches the exception, so every later slot would be left
					// unregistered by this call.
					SetInitForward(1, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// The five-parameter Init is bound as a TickForward. Init uses the Tick
					// delegate types, not a delegate type of its own.
					SetInitForward(1, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				// useProperty and useShort2 can never both be true, because the getter is
				// consulted only when no Tick method was found at all. The getter path is bound as
				// a TickForwardProperty.
				if (useProperty)
				{
					SetTickForward(1, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					// Reached when only TickFlapAction(Tree) was accepted. The bound delegate
					// carries the target instance, so each call runs against this object.
					SetTickForward(1, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Reached when the five-parameter TickFlapAction was accepted. Neither flag is
					// set on that path, so it falls through to the plain TickForward type.
					SetTickForward(1, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				// The setter path is bound as a ResetForwardProperty. As with Tick, useProperty2
				// and useShort3 exclude each other, since the setter is fetched only when neither
				// Reset method form was found.
				if (useProperty2)
				{
					SetResetForward(1, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					// A void ResetFlapAction(Tree) becomes a ResetForwardShort for slot 1.
					SetResetForward(1, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// A void five-parameter ResetFlapAction becomes a plain ResetForward.
					// Registration order within a slot is always Init, then Tick, then Reset.
					SetResetForward(1, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Clears every flag before the IsStunnedAction lookups. The flags are only assigned
			// inside fallback branches. Without this, a true useShort left over from FlapAction
			// would send a five-parameter InitIsStunnedAction down the TickForwardShort path.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsStunnedAction, slot 2. This uses the same three-stage search as slot 1, starting
			// with a public instance InitIsStunnedAction(Tree, String, Single, IAgent, Object)
			// that returns BehaveResult.
			method = type.GetMethod("InitIsStunnedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsStunnedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// A valid ResetIsStunnedAction is registered even when no Init or Tick member exists.
			// In that case only the Reset setter is called for slot 2.
			method3 = type.GetMethod("ResetIsStunnedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitIsStunnedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// Trace: the target has only InitIsStunnedAction(Tree) returning BehaveResult. The
				// five-parameter lookup gives null, this lookup succeeds, useShort becomes true,
				// and slot 2 receives a TickForwardShort.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsStunnedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsStunnedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// The IsStunnedAction property is looked up even when Tick and Reset methods were both
			// found. In that case neither fallback branch below changes anything.
			property = type.GetProperty("IsStunnedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			// Init for slot 2 is passed only when one of the two method forms was accepted. There
			// is no property path for Init.
			if (method != null)
			{
				if (useShort)
				{
					SetInitForward(2, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(2, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					// Trace: the target has no TickIsStunnedAction but does have a BehaveResult
					// property IsStunnedAction with a public getter. method2 becomes the getter,
					// useProperty is true, and slot 2 receives a TickForwardProperty.
					SetTickForward(2, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(2, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(2, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					// Trace: TickIsStunnedAction exists but ResetIsStunnedAction does not, and the
					// property has a public setter. Tick comes from the method, Reset comes from
					// the setter, and only useProperty2 is true.
					SetResetForward(2, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(2, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(2, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// All five flags go back to false before IdleAction. A flag still true from
			// IsStunnedAction would otherwise pick the wrong delegate type for slot 3.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IdleAction, slot 3. The first attempt needs the full five-parameter signature and a
			// BehaveResult return.
			method = type.GetMethod("InitIdleAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIdleAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// The five-parameter ResetIdleAction must return void. A value-returning overload is
			// discarded before the fallback runs.
			method3 = type.GetMethod("ResetIdleAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			// Only reached when no valid five-parameter InitIdleAction exists. A one-parameter
			// InitIdleAction is ignored whenever the longer form was accepted.
			if (method == null)
			{
				method = type.GetMethod("InitIdleAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIdleAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// useShort2 is derived from the result, so it ends false both when no Tick method
				// was found and when the five-parameter Tick was already accepted.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIdleAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property IdleAction is the last source for slot 3's Tick and Reset. A property of
			// this name only matters for members that are still null at this point.
			property = type.GetProperty("IdleAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			// Slot 3 receives at most one Init, one Tick and one Reset delegate from this call.
			// Each kind is chosen from the three mutually exclusive paths below.
			if (method != null)
			{
				if (useShort)
				{
					SetInitForward(3, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(3, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					// A getter-based Tick for slot 3 reads the IdleAction property of the bound
					// target each time the delegate is invoked.
					SetTickForward(3, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(3, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(3, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(3, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(3, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetIdleAction bound as ResetForward for slot 3.
					SetResetForward(3, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags are reset for IsHeadOnAction. They are only ever assigned true in fallback
			// branches, so each action must start from false.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsHeadOnAction, slot 4. The search begins with the five-parameter
			// InitIsHeadOnAction.
			method = type.GetMethod("InitIsHeadOnAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsHeadOnAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			method3 = type.GetMethod("ResetIsHeadOnAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			// Trace: InitIsHeadOnAction exists only with a bool return. Both the five-parameter
			// and one-parameter lookups reject it on return type, method ends null, and no Init is
			// registered for slot 4.
			if (method == null)
			{
				method = type.GetMethod("InitIsHeadOnAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsHeadOnAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsHeadOnAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// This looks for a public instance property IsHeadOnAction of type BehaveResult with
			// no index parameters. It is used only for Tick and Reset slots still empty after the
			// method searches.
			property = type.GetProperty("IsHeadOnAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					// The getter is taken only when method2 is still null at this point, meaning
					// neither Tick method form for IsHeadOnAction passed its checks.
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					// A property with a private setter returns null from GetSetMethod. Reset for
					// slot 4 then stays unregistered unless a ResetIsHeadOnAction method supplied
					// it.
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitIsHeadOnAction bound as TickForwardShort for slot 4.
					SetInitForward(4, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(4, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(4, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					// One-parameter TickIsHeadOnAction bound as TickForwardShort for slot 4. This
					// path is reached only when the getter was not used.
					SetTickForward(4, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(4, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(4, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					// One-parameter void ResetIsHeadOnAction bound as ResetForwardShort for slot
					// 4.
					SetResetForward(4, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(4, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Fresh flags for StunAction. The preceding slot's choices must not decide which
			// delegate types slot 5 uses.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// StunAction, slot 5. Lookups are by exact name, so StunAction and UnStunAction (slot
			// 12) never match each other's methods.
			method = type.GetMethod("InitStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetStunAction must return void in both forms. A BehaveResult-returning Reset is
			// never accepted here.
			method3 = type.GetMethod("ResetStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// true only when InitStunAction(Tree) was accepted after the five-parameter form
				// failed.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property StunAction can fill Tick and Reset for slot 5 independently. Getter and
			// setter are each used only if their method counterpart is missing.
			property = type.GetProperty("StunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// Init for slot 5 in its one-parameter form, bound to target.
					SetInitForward(5, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(5, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					// The getter for property StunAction is registered as slot 5's Tick.
					SetTickForward(5, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(5, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(5, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					// The setter for property StunAction is registered as slot 5's Reset, bound to
					// target like every other delegate here.
					SetResetForward(5, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(5, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(5, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Resetting flags for IsPlayerDeadAction, slot 6.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsPlayerDeadAction, slot 6. InitIsPlayerDeadAction is looked up in the
			// five-parameter form first.
			method = type.GetMethod("InitIsPlayerDeadAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsPlayerDeadAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// A ResetIsPlayerDeadAction with the five-parameter list but a non-void return is
			// discarded. The one-parameter form below is then tried.
			method3 = type.GetMethod("ResetIsPlayerDeadAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitIsPlayerDeadAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			// Tick fallback for slot 6: TickIsPlayerDeadAction(Tree) returning BehaveResult.
			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsPlayerDeadAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsPlayerDeadAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Trace: the target has only a read-only BehaveResult property IsPlayerDeadAction and
			// no methods. The getter fills method2 and the setter lookup gives null, so slot 6
			// gets a Tick delegate but no Init and no Reset.
			property = type.GetProperty("IsPlayerDeadAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			// No Init delegate for slot 6 unless an InitIsPlayerDeadAction method of either form
			// was accepted.
			if (method != null)
			{
				if (useShort)
				{
					SetInitForward(6, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(6, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					// The getter of IsPlayerDeadAction is bound as TickForwardProperty for slot 6.
					SetTickForward(6, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(6, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(6, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(6, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(6, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetIsPlayerDeadAction bound as ResetForward for slot
					// 6.
					SetResetForward(6, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared before ResetAction, slot 7.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// ResetAction, slot 7. The prefixes Init, Tick and Reset are added to the action name,
			// so this action's Init method is InitResetAction.
			method = type.GetMethod("InitResetAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickResetAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// For this action the Reset method name repeats the word: ResetResetAction. A method
			// named plain ResetAction is not looked up as a method at all, though a property of
			// that name is consulted further down.
			method3 = type.GetMethod("ResetResetAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitResetAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// true only if InitResetAction(Tree) returning BehaveResult was accepted.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickResetAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetResetAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				// Trace: ResetResetAction(Tree) returning void is present and the five-parameter
				// form is absent. method3 is set here, useShort3 becomes true, and slot 7 gets a
				// ResetForwardShort.
				useShort3 = method3 != null;
			}

			// Property ResetAction, not ResetResetAction, supplies the fallback getter and setter
			// for slot 7.
			property = type.GetProperty("ResetAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// Init for slot 7 in its one-parameter form.
					SetInitForward(7, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(7, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(7, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(7, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(7, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					// The setter of property ResetAction is bound as ResetForwardProperty for slot
					// 7. This happens only when no ResetResetAction method was accepted.
					SetResetForward(7, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(7, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(7, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for RandomWalkAction, slot 8.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// RandomWalkAction, slot 8. InitRandomWalkAction is looked up with the full (Tree,
			// String, Single, IAgent, Object) parameter list.
			method = type.GetMethod("InitRandomWalkAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			// TickRandomWalkAction with the same parameters must return BehaveResult to be kept.
			method2 = type.GetMethod("TickRandomWalkAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			method3 = type.GetMethod("ResetRandomWalkAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitRandomWalkAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			// Entered only if the five-parameter TickRandomWalkAction failed. An overload
			// TickRandomWalkAction(Tree) is then the second choice.
			if (method2 == null)
			{
				method2 = type.GetMethod("TickRandomWalkAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetRandomWalkAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property RandomWalkAction is only a fallback. If both Tick and Reset methods exist,
			// this lookup has no effect on slot 8.
			property = type.GetProperty("RandomWalkAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					SetInitForward(8, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter InitRandomWalkAction bound as TickForward for slot 8.
					SetInitForward(8, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(8, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(8, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickRandomWalkAction bound as TickForward for slot 8. This is
					// the path when neither useProperty nor useShort2 was set.
					SetTickForward(8, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(8, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					// One-parameter void ResetRandomWalkAction bound as ResetForwardShort for slot
					// 8.
					SetResetForward(8, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(8, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for IsAtGrabRangeAction, slot 9.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsAtGrabRangeAction, slot 9. The five-parameter Init comes first.
			method = type.GetMethod("InitIsAtGrabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsAtGrabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetIsAtGrabRangeAction must be void, unlike its Init and Tick siblings.
			method3 = type.GetMethod("ResetIsAtGrabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitIsAtGrabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// Init form flag for slot 9. It stays false when the five-parameter
				// InitIsAtGrabRangeAction was accepted.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsAtGrabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsAtGrabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property IsAtGrabRangeAction of type BehaveResult, used to fill slot 9's Tick and
			// Reset where no method matched.
			property = type.GetProperty("IsAtGrabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					// Trace: the target has both a getter-only property IsAtGrabRangeAction and a
					// five-parameter TickIsAtGrabRangeAction. method2 is already set, this branch
					// is skipped, and the method wins.
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitIsAtGrabRangeAction bound for slot 9.
					SetInitForward(9, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(9, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(9, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(9, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickIsAtGrabRangeAction bound as TickForward for slot 9.
					SetTickForward(9, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(9, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(9, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetIsAtGrabRangeAction bound as ResetForward for slot
					// 9.
					SetResetForward(9, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for IsGrabedAction, slot 10.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsGrabedAction, slot 10. The name is matched exactly as spelled, so a member spelled
			// any other way is not found.
			method = type.GetMethod("InitIsGrabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsGrabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			method3 = type.GetMethod("ResetIsGrabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				// One-parameter InitIsGrabedAction(Tree) is the fallback for slot 10's Init and
				// must still return BehaveResult.
				method = type.GetMethod("InitIsGrabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsGrabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsGrabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property IsGrabedAction can supply slot 10's Tick via its getter and its Reset via
			// its setter.
			property = type.GetProperty("IsGrabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					// useProperty2 is set even if GetSetMethod returned null. The method3 null
					// check below then skips registration.
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// Init for slot 10 bound as TickForwardShort when only the Tree-only overload
					// exists.
					SetInitForward(10, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(10, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					// Getter of IsGrabedAction bound as TickForwardProperty for slot 10.
					SetTickForward(10, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(10, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(10, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(10, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					// One-parameter void ResetIsGrabedAction bound as ResetForwardShort for slot
					// 10.
					SetResetForward(10, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(10, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for ShakeOffAction, slot 11.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// ShakeOffAction, slot 11. The five-parameter Init lookup comes first.
			method = type.GetMethod("InitShakeOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickShakeOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetShakeOffAction, five-parameter, is kept only with a void return type.
			method3 = type.GetMethod("ResetShakeOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitShakeOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickShakeOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Records whether slot 11's Tick came from TickShakeOffAction(Tree).
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetShakeOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property ShakeOffAction is consulted last, for Tick and Reset only.
			property = type.GetProperty("ShakeOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitShakeOffAction registered for slot 11.
					SetInitForward(11, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(11, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(11, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(11, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickShakeOffAction registered for slot 11.
					SetTickForward(11, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(11, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(11, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetShakeOffAction registered for slot 11.
					SetResetForward(11, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for UnStunAction, slot 12.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// UnStunAction, slot 12. This is separate from StunAction in slot 5, because the exact
			// name InitUnStunAction is required.
			method = type.GetMethod("InitUnStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickUnStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetUnStunAction must return void in its five-parameter form.
			method3 = type.GetMethod("ResetUnStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitUnStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// Trace: the target declares both InitUnStunAction(Tree) and the five-parameter
				// overload, both returning BehaveResult. The five-parameter one was already
				// accepted, this block is skipped, and useShort stays false.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickUnStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetUnStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property UnStunAction fills whichever of slot 12's Tick or Reset is still null.
			property = type.GetProperty("UnStunAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					SetInitForward(12, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter InitUnStunAction bound as TickForward for slot 12.
					SetInitForward(12, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(12, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					// One-parameter TickUnStunAction bound as TickForwardShort for slot 12.
					SetTickForward(12, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(12, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(12, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(12, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetUnStunAction bound as ResetForward for slot 12.
					SetResetForward(12, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for IsAtStabRangeAction, slot 13.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsAtStabRangeAction, slot 13. The same search order applies: five-parameter form,
			// then one-parameter form, then property.
			method = type.GetMethod("InitIsAtStabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsAtStabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			method3 = type.GetMethod("ResetIsAtStabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				// The Tree-only InitIsAtStabRangeAction is tried only because the five-parameter
				// form was absent or returned the wrong type.
				method = type.GetMethod("InitIsAtStabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsAtStabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsAtStabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property IsAtStabRangeAction of type BehaveResult is the fallback source for slot
			// 13.
			property = type.GetProperty("IsAtStabRangeAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					// Getter used as slot 13's Tick only when no TickIsAtStabRangeAction method
					// was accepted.
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitIsAtStabRangeAction bound for slot 13.
					SetInitForward(13, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(13, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					// Getter of IsAtStabRangeAction bound as TickForwardProperty for slot 13.
					SetTickForward(13, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(13, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(13, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(13, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					// One-parameter void ResetIsAtStabRangeAction bound as ResetForwardShort for
					// slot 13.
					SetResetForward(13, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(13, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for IsStabedAction, slot 14.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsStabedAction, slot 14. The name is matched exactly as written.
			method = type.GetMethod("InitIsStabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsStabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// Five-parameter ResetIsStabedAction must return void.
			method3 = type.GetMethod("ResetIsStabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitIsStabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsStabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 14.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsStabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property IsStabedAction is the last resort for slot 14's Tick and Reset.
			property = type.GetProperty("IsStabedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					// Setter fallback for slot 14. Null when the property has no public setter.
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					SetInitForward(14, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter InitIsStabedAction bound as TickForward for slot 14.
					SetInitForward(14, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(14, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(14, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickIsStabedAction bound as TickForward for slot 14.
					SetTickForward(14, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					// Setter of IsStabedAction bound as ResetForwardProperty for slot 14.
					SetResetForward(14, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(14, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(14, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for IsPlayerGrabingDoorAction, slot 15.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsPlayerGrabingDoorAction, slot 15. The five-parameter Init is tried first.
			method = type.GetMethod("InitIsPlayerGrabingDoorAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsPlayerGrabingDoorAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// The void rule for Reset also applies to slot 15.
			method3 = type.GetMethod("ResetIsPlayerGrabingDoorAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitIsPlayerGrabingDoorAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				// Tree-only TickIsPlayerGrabingDoorAction, tried when the five-parameter Tick was
				// not accepted.
				method2 = type.GetMethod("TickIsPlayerGrabingDoorAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsPlayerGrabingDoorAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property IsPlayerGrabingDoorAction supplies the remaining slot 15 members, if it
			// exists with type BehaveResult.
			property = type.GetProperty("IsPlayerGrabingDoorAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitIsPlayerGrabingDoorAction bound for slot 15.
					SetInitForward(15, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(15, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(15, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(15, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickIsPlayerGrabingDoorAction bound for slot 15.
					SetTickForward(15, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(15, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(15, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetIsPlayerGrabingDoorAction bound for slot 15.
					SetResetForward(15, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for IsDoorLockedAction, slot 16.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsDoorLockedAction, slot 16. The lookup starts with InitIsDoorLockedAction taking
			// (Tree, String, Single, IAgent, Object).
			method = type.GetMethod("InitIsDoorLockedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsDoorLockedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetIsDoorLockedAction with that same parameter list is kept only if it returns
			// void.
			method3 = type.GetMethod("ResetIsDoorLockedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitIsDoorLockedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsDoorLockedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 16.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsDoorLockedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Trace: the target exposes only a BehaveResult property IsDoorLockedAction with
			// public get and set. method2 becomes the getter and method3 the setter, so slot 16
			// gets TickForwardProperty and ResetForwardProperty but no Init.
			property = type.GetProperty("IsDoorLockedAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitIsDoorLockedAction bound for slot 16.
					SetInitForward(16, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(16, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					// Getter of IsDoorLockedAction bound as TickForwardProperty for slot 16.
					SetTickForward(16, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(16, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(16, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					// Setter of IsDoorLockedAction bound as ResetForwardProperty for slot 16.
					SetResetForward(16, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(16, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(16, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for UsePunch1Action, slot 17.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// UsePunch1Action, slot 17. This is distinct from DisablePunch1Action (18) and
			// Punch1Action (28) because each lookup uses the full exact name.
			method = type.GetMethod("InitUsePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickUsePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// Five-parameter ResetUsePunch1Action must return void.
			method3 = type.GetMethod("ResetUsePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitUsePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// Init form flag for slot 17.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickUsePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetUsePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property UsePunch1Action, the fallback for slot 17.
			property = type.GetProperty("UsePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitUsePunch1Action bound for slot 17.
					SetInitForward(17, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(17, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(17, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(17, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickUsePunch1Action bound for slot 17.
					SetTickForward(17, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(17, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(17, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetUsePunch1Action bound for slot 17.
					SetResetForward(17, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for DisablePunch1Action, slot 18.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// DisablePunch1Action, slot 18. The five-parameter Init lookup comes first.
			method = type.GetMethod("InitDisablePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickDisablePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetDisablePunch1Action must return void.
			method3 = type.GetMethod("ResetDisablePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitDisablePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickDisablePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 18.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetDisablePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property DisablePunch1Action fills slot 18's Tick and Reset where no method was
			// accepted.
			property = type.GetProperty("DisablePunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitDisablePunch1Action bound for slot 18.
					SetInitForward(18, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(18, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(18, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					// One-parameter TickDisablePunch1Action bound for slot 18.
					SetTickForward(18, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(18, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(18, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					// One-parameter void ResetDisablePunch1Action bound for slot 18.
					SetResetForward(18, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(18, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for LockPlayerControlsAction, slot 19.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// LockPlayerControlsAction, slot 19. This is separate from UnlockPlayerControlsAction
			// in slot 24.
			method = type.GetMethod("InitLockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickLockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// Five-parameter ResetLockPlayerControlsAction must return void.
			method3 = type.GetMethod("ResetLockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitLockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickLockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 19.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetLockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property LockPlayerControlsAction is the fallback for slot 19.
			property = type.GetProperty("LockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitLockPlayerControlsAction bound for slot 19.
					SetInitForward(19, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(19, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(19, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(19, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickLockPlayerControlsAction bound for slot 19.
					SetTickForward(19, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(19, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(19, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetLockPlayerControlsAction bound for slot 19.
					SetResetForward(19, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for SpawnBehindAction, slot 20.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// SpawnBehindAction, slot 20. The five-parameter Init lookup comes first.
			method = type.GetMethod("InitSpawnBehindAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickSpawnBehindAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetSpawnBehindAction must return void.
			method3 = type.GetMethod("ResetSpawnBehindAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitSpawnBehindAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// Init form flag for slot 20.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickSpawnBehindAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetSpawnBehindAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property SpawnBehindAction is the fallback for slot 20.
			property = type.GetProperty("SpawnBehindAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					SetInitForward(20, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter InitSpawnBehindAction bound as TickForward for slot 20.
					SetInitForward(20, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(20, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(20, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickSpawnBehindAction bound as TickForward for slot 20.
					SetTickForward(20, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(20, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(20, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetSpawnBehindAction bound as ResetForward for slot
					// 20.
					SetResetForward(20, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for IsPlayerFacingAction, slot 21.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsPlayerFacingAction, slot 21. The five-parameter Init lookup comes first.
			method = type.GetMethod("InitIsPlayerFacingAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsPlayerFacingAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetIsPlayerFacingAction must return void.
			method3 = type.GetMethod("ResetIsPlayerFacingAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitIsPlayerFacingAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsPlayerFacingAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 21.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsPlayerFacingAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property IsPlayerFacingAction is the fallback for slot 21.
			property = type.GetProperty("IsPlayerFacingAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitIsPlayerFacingAction bound for slot 21.
					SetInitForward(21, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(21, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					// Getter of IsPlayerFacingAction bound as TickForwardProperty for slot 21.
					SetTickForward(21, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(21, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(21, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(21, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(21, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetIsPlayerFacingAction bound for slot 21.
					SetResetForward(21, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for Punch3Action, slot 22.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// Punch3Action, slot 22. The five-parameter Init lookup comes first.
			method = type.GetMethod("InitPunch3Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickPunch3Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetPunch3Action must return void.
			method3 = type.GetMethod("ResetPunch3Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitPunch3Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// Init form flag for slot 22.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickPunch3Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetPunch3Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property Punch3Action is the fallback for slot 22.
			property = type.GetProperty("Punch3Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitPunch3Action bound for slot 22.
					SetInitForward(22, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(22, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(22, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(22, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickPunch3Action bound for slot 22.
					SetTickForward(22, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(22, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(22, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetPunch3Action bound for slot 22.
					SetResetForward(22, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for RotatePlayerAction, slot 23.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// RotatePlayerAction, slot 23. The five-parameter Init lookup comes first.
			method = type.GetMethod("InitRotatePlayerAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickRotatePlayerAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetRotatePlayerAction must return void.
			method3 = type.GetMethod("ResetRotatePlayerAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitRotatePlayerAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickRotatePlayerAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 23.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetRotatePlayerAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property RotatePlayerAction is the fallback for slot 23.
			property = type.GetProperty("RotatePlayerAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitRotatePlayerAction bound for slot 23.
					SetInitForward(23, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(23, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(23, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(23, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickRotatePlayerAction bound for slot 23.
					SetTickForward(23, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(23, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(23, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetRotatePlayerAction bound for slot 23.
					SetResetForward(23, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for UnlockPlayerControlsAction, slot 24.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// UnlockPlayerControlsAction, slot 24. Its members are looked up independently of
			// LockPlayerControlsAction in slot 19.
			method = type.GetMethod("InitUnlockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickUnlockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetUnlockPlayerControlsAction must return void.
			method3 = type.GetMethod("ResetUnlockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitUnlockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickUnlockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 24.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetUnlockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property UnlockPlayerControlsAction is the fallback for slot 24.
			property = type.GetProperty("UnlockPlayerControlsAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitUnlockPlayerControlsAction bound for slot 24.
					SetInitForward(24, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(24, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(24, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(24, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickUnlockPlayerControlsAction bound for slot 24.
					SetTickForward(24, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(24, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(24, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetUnlockPlayerControlsAction bound for slot 24.
					SetResetForward(24, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for SetIsInAttackAction, slot 25.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// SetIsInAttackAction, slot 25. Here Set is part of the action name, so the Init
			// method sought is InitSetIsInAttackAction.
			method = type.GetMethod("InitSetIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickSetIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetSetIsInAttackAction must return void.
			method3 = type.GetMethod("ResetSetIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitSetIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickSetIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 25.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetSetIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property SetIsInAttackAction is the fallback for slot 25. The setter of the
			// IsInAttackAction property belongs to slot 26, not here.
			property = type.GetProperty("SetIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitSetIsInAttackAction bound for slot 25.
					SetInitForward(25, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(25, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(25, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(25, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickSetIsInAttackAction bound for slot 25.
					SetTickForward(25, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(25, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(25, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetSetIsInAttackAction bound for slot 25.
					SetResetForward(25, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for IsInAttackAction, slot 26.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// IsInAttackAction, slot 26. This is looked up separately from SetIsInAttackAction in
			// slot 25.
			method = type.GetMethod("InitIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetIsInAttackAction must return void.
			method3 = type.GetMethod("ResetIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 26.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetIsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Trace: a property IsInAttackAction with public get and set, but no methods. Slot 26
			// gets its Tick from the getter and its Reset from the setter.
			property = type.GetProperty("IsInAttackAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitIsInAttackAction bound for slot 26.
					SetInitForward(26, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(26, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					// Getter of IsInAttackAction bound as TickForwardProperty for slot 26.
					SetTickForward(26, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(26, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetTickForward(26, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					// Setter of IsInAttackAction bound as ResetForwardProperty for slot 26.
					SetResetForward(26, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(26, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					SetResetForward(26, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for CanThrowOffAction, slot 27.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// CanThrowOffAction, slot 27. The five-parameter Init lookup comes first.
			method = type.GetMethod("InitCanThrowOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickCanThrowOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetCanThrowOffAction must return void.
			method3 = type.GetMethod("ResetCanThrowOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitCanThrowOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickCanThrowOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				// Tick form flag for slot 27.
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetCanThrowOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property CanThrowOffAction is the fallback for slot 27.
			property = type.GetProperty("CanThrowOffAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitCanThrowOffAction bound for slot 27.
					SetInitForward(27, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(27, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(27, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(27, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickCanThrowOffAction bound for slot 27.
					SetTickForward(27, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(27, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(27, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetCanThrowOffAction bound for slot 27.
					SetResetForward(27, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
			// Flags cleared for Punch1Action, slot 28, the last slot this method fills.
			useShort = false;
			useShort2 = false;
			useShort3 = false;
			useProperty = false;
			useProperty2 = false;
			// Punch1Action, slot 28. This is distinct from UsePunch1Action (17) and
			// DisablePunch1Action (18), since names must match exactly.
			method = type.GetMethod("InitPunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method = null;
			}

			method2 = type.GetMethod("TickPunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
			{
				method2 = null;
			}

			// ResetPunch1Action must return void.
			method3 = type.GetMethod("ResetPunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree), typeof(global::System.String), typeof(global::System.Single), typeof(global::Behave.Runtime.IAgent), typeof(global::System.Object)}, null);
			if (method3 == null || method3.ReturnType != typeof(void))
			{
				method3 = null;
			}

			if (method == null)
			{
				method = type.GetMethod("InitPunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method == null || method.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method = null;
				}
				// Init form flag for slot 28.
				useShort = method != null;
			}

			if (method2 == null)
			{
				method2 = type.GetMethod("TickPunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method2 == null || method2.ReturnType != typeof(global::Behave.Runtime.BehaveResult))
				{
					method2 = null;
				}
				useShort2 = method2 != null;
			}

			if (method3 == null)
			{
				method3 = type.GetMethod("ResetPunch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, new global::System.Type[]{typeof(global::Behave.Runtime.Tree)}, null);
				if (method3 == null || method3.ReturnType != typeof(void))
				{
					method3 = null;
				}
				useShort3 = method3 != null;
			}

			// Property Punch1Action is the fallback for slot 28.
			property = type.GetProperty("Punch1Action", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.InvokeMethod, null, typeof(global::Behave.Runtime.BehaveResult), new global::System.Type[]{}, null);
			if (property != null)
			{
				if (method2 == null)
				{
					method2 = property.GetGetMethod();
					useProperty = true;
				}
				if (method3 == null)
				{
					method3 = property.GetSetMethod();
					useProperty2 = true;
				}
			}

			if (method != null)
			{
				if (useShort)
				{
					// One-parameter InitPunch1Action bound for slot 28.
					SetInitForward(28, method.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					SetInitForward(28, method.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method2 != null)
			{
				if (useProperty)
				{
					SetTickForward(28, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardProperty), target) as global::Behave.Runtime.TickForwardProperty);
				}
				else if (useShort2)
				{
					SetTickForward(28, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForwardShort), target) as global::Behave.Runtime.TickForwardShort);
				}
				else
				{
					// Five-parameter TickPunch1Action bound for slot 28.
					SetTickForward(28, method2.CreateDelegate(typeof(global::Behave.Runtime.TickForward), target) as global::Behave.Runtime.TickForward);
				}
			}
			if (method3 != null)
			{
				if (useProperty2)
				{
					SetResetForward(28, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardProperty), target) as global::Behave.Runtime.ResetForwardProperty);
				}
				else if (useShort3)
				{
					SetResetForward(28, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForwardShort), target) as global::Behave.Runtime.ResetForwardShort);
				}
				else
				{
					// Five-parameter void ResetPunch1Action bound for slot 28. This is the last
					// delegate this method can pass to the tree.
					SetResetForward(28, method3.CreateDelegate(typeof(global::Behave.Runtime.ResetForward), target) as global::Behave.Runtime.ResetForward);
				}
			}
		}
	}
}
