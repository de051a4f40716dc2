// Replaces the Behave runtime: IBehaveAsset, in the global namespace, where BLBehaviourLibrary (using Behave.Runtime) and BehaveAsset (using Behave.Assets) both find it.
public interface IBehaveAsset
{
	byte[] Data { get; set; }
}
