/*
 * Loads the embedded behaviour library lazily and maps tree types to their tree classes. Data
 * reads the "LibraryData" byte resource from this assembly on first access, Library parses those
 * bytes once, and the static helpers reach both through one lazily created instance.
 * InstantiateTree and Type map between TreeType and the four tree classes in both directions, and
 * IsAction and IsDecorator split node ids into the ranges of the ActionType and DecoratorType
 * enums.
 */
using Behave.Runtime;
using Behave.Assets;
using System.Reflection;
using Tree = Behave.Runtime.Tree;

public partial class BLBehaviourLibrary : IBehaveAsset
{
    private byte[] data;
    private Library libraryAsset;
    private static BLBehaviourLibrary m_Instance;
    
    public byte[] Data
    {
        get
        {
            if (data == null)
            {
                data = Behave.Runtime.Resources.GetByteResource("LibraryData", Assembly.GetExecutingAssembly());
            }
            
            return data;
        }
        // The setter discards any assigned value, so Data only ever holds what the getter loaded
        // from the resource.
        set
        {
        }
    }
    
    public Library Library
    {
        get
        {
            if (libraryAsset == null)
            {
                // Parsed only once; later calls return the cached Library without reading Data
                // again.
                libraryAsset = Library.LoadFromData(Data);
            }

            return libraryAsset;
        }
    }
    
    private static BLBehaviourLibrary Instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = new BLBehaviourLibrary();
            }
            
            return m_Instance;
        }
    }
    
    public static object TreeAssetData(int collectionIDX, int treeIDX, Tree tree)
    {
        // The tree argument is not used; the result depends only on the two indexes, e.g. (0, 2)
        // gives the third tree of the first collection.
        return Instance.Library.Collections[collectionIDX].Trees[treeIDX];
    }
    
    public static Tree InstantiateTree(TreeType treeType, IAgent agent)
    {
        switch (treeType)
        {
        case TreeType.EnemyBehaviour_JudeEnemyTreeV2:
            return new BTBehaviourLibraryC0T0(agent);
        case TreeType.EnemyBehaviour_VeltetraTree:
            return new BTBehaviourLibraryC0T1(agent);
        case TreeType.EnemyBehaviour_RebecaTree:
            return new BTBehaviourLibraryC0T2(agent);
        case TreeType.EnemyBehaviour_SyneliaTree:
            return new BTBehaviourLibraryC0T3(agent);
        default:
            // TreeType.Unknown and any other unmapped value yield null, so callers must check the
            // result before using it.
            return null;
        }
    }
    
    public static TreeType Type(Tree tree)
    {
        if (tree is BTBehaviourLibraryC0T0)
        {
            return TreeType.EnemyBehaviour_JudeEnemyTreeV2;
        }
        if (tree is BTBehaviourLibraryC0T1)
        {
            return TreeType.EnemyBehaviour_VeltetraTree;
        }
        if (tree is BTBehaviourLibraryC0T2)
        {
            return TreeType.EnemyBehaviour_RebecaTree;
        }
        if (tree is BTBehaviourLibraryC0T3)
        {
            return TreeType.EnemyBehaviour_SyneliaTree;
        }
        return TreeType.Unknown;
    }
    
    public static bool IsAction(int id)
    {
        // Covers ActionType values Flap (1) through Unknown (74).
        return ((id >= 1)
                    && (id <= 74));
    }
    
    public static bool IsDecorator(int id)
    {
        // Only id 75, DecoratorType.Unknown, counts as a decorator.
        return ((id >= 75)
                    && (id <= 75));
    }
}
