// Replaces the Behave runtime: Debugging, the register of live trees that the Behave debugger watched.
using System.Runtime.CompilerServices;

namespace Behave.Runtime
{
	public static class Debugging
	{
		class Entry { public IAgent agent; public int activeComponent = -1; }

		// Weak keys: registering never keeps a tree alive, so its finalizer still runs and unregisters it.
		static readonly ConditionalWeakTable<Tree, Entry> live = new ConditionalWeakTable<Tree, Entry>();

		public static void Register(Tree tree, IAgent agent) { live.AddOrUpdate(tree, new Entry { agent = agent }); }

		// Runs from finalizers (on the finalizer thread): the table is thread-safe and Remove does not throw for a tree.
		public static void Unregister(Tree tree) { if (tree != null) live.Remove(tree); }

		// Each node tick of a registered tree: keeps the component it is on.
		public static void Update(Tree tree)
		{
			Entry entry;
			if (live.TryGetValue(tree, out entry)) entry.activeComponent = tree.ActiveComponent;
		}
	}
}
