using System;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// The name of an object held in a workspace, known without opening it.
    /// </summary>
    public class WorkspaceObjectName : Common.Name
    {
        internal WorkspaceObjectName(IntPtr handle)
            : base(handle)
        { }
    }

    /// <summary>
    /// The name of a workspace; Open gives the workspace.
    /// </summary>
    // Type code: the free slot before DatasetName (3027), as the engine's list is not in the tree.
    [TypeCodeAttribute(3026)]
    public class WorkspaceName : Common.Name
    {
        internal WorkspaceName(IntPtr handle)
            : base(handle)
        { }
    }

    /// <summary>
    /// The name of a view over tables of a workspace.
    /// </summary>
    // Type code: the free slot after TableName (3030) and its subclasses, as the engine's list is not in the tree.
    [TypeCodeAttribute(3033)]
    public class ViewName : TableName
    {
        internal ViewName(IntPtr handle)
            : base(handle)
        { }
    }
}
