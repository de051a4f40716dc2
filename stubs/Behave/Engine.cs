// Replaces the Behave runtime: the Behave.Engine namespace, which BTBehaviourLibraryC0T2.ShortResetAndPropertyTickForward.cs imports and uses nothing from.
namespace Behave.Engine
{
	// Another assembly sees a namespace only when it holds a type.
	internal static class Namespace { }
}
