using System;

internal partial class RefCountedNativeHandle
{
    // The engine's counted-object entries, under the names the handle calls them by: the block
    // after CommitObject in NativeEngineBridge.8.cs.

    private static IntPtr elRefCountedObjectCreate() => NativeRuntime.GetBridge().GetActiveHandle();

    private static void elRefCountedObjectCancel(RefCountedNativeHandle handle) => NativeRuntime.GetBridge().DisposeObject(handle);

    private static bool elRefCountedObjectIsAlive(RefCountedNativeHandle handle) => NativeRuntime.GetBridge().IsObjectValid(handle);
}
