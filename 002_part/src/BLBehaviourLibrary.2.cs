using Behave.Runtime;

public partial class BLBehaviourLibrary : IBehaveAsset
{
}
