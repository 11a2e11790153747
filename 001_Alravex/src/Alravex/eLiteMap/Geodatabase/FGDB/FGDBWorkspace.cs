/*
 * Opens a workspace at a path through the native bridge and wraps the returned handle with
 * Workspace.Create.
 */
namespace Alravex.eLiteMap.Geodatabase.FGDB
{
    public static class FGDBWorkspace
    {
        public static Workspace Open(string path, bool throwException)
        {
            return Workspace.Create(NativeRuntime.GetBridge().FGDBWorkspace_OpenNative(path, throwException));
        }
    }
}
