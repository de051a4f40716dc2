// Replaces the Behave runtime: the Tree base of the generated trees, BehaveResult, the forward delegates and IAgent.
namespace Behave.Runtime
{
	public enum BehaveResult { Running, Success, Failure }

	// Handlers that ReflectForwards binds from the agent: full signature, sender only, or a BehaveResult property.
	public delegate BehaveResult TickForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate BehaveResult TickForwardShort(Tree sender);
	public delegate BehaveResult TickForwardProperty();
	public delegate void ResetForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate void ResetForwardShort(Tree sender);
	public delegate void ResetForwardProperty(BehaveResult value);

	public interface IAgent
	{
		BehaveResult Tick(Tree sender, bool init);
		void Reset(Tree sender);
		int SelectTopPriority(Tree sender, params int[] IDs);
	}

	// Named only by a using alias (BTBehaviourLibraryC0T2.ShortInitAndTickForward.cs).
	public class Action { }

	public abstract class Tree
	{
		IAgent agent;

		// Called by the generated constructor; the agent is the one Tick() ticks the tree with.
		protected void Init(IAgent agent) { this.agent = agent; }

		// Ticks the tree as its own root (BTImplementation.AIUpdate).
		public BehaveResult Tick() { return Tick(agent, this, null); }

		public abstract int ActiveContext { get; }
		public abstract float Frequency { get; }
		public abstract int ActiveID { get; }
		public abstract int LastTicked { get; }
		public abstract int LastTickedAction { get; set; }
		public abstract int LastTickedDecorator { get; set; }
		public abstract float LastTickTime { get; }
		public abstract string Name { get; }
		public abstract int ActiveComponent { get; }
		public abstract bool TickInit { get; }
		public abstract bool DebugAvailable { get; }
		public abstract object AssetData { get; }
		public abstract object ActiveAssetComponent { get; }
		public abstract object ActiveReferenceTree { get; }

		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);
		public abstract void Reset(IAgent agent, Tree sender, object data);
		public abstract BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data);
		public abstract void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data);

		public abstract void SetInitForward(int id, TickForward init);
		public abstract void SetInitForward(int id, TickForwardShort init);
		public abstract void SetTickForward(int id, TickForward tick);
		public abstract void SetTickForward(int id, TickForwardShort tick);
		public abstract void SetTickForward(int id, TickForwardProperty tick);
		public abstract void SetResetForward(int id, ResetForward reset);
		public abstract void SetResetForward(int id, ResetForwardShort reset);
		public abstract void SetResetForward(int id, ResetForwardProperty reset);
		public abstract void ReflectForwards(object target);
		public abstract void ResetForwards();
	}
}
