using System;
using System.Runtime.InteropServices;
using Alravex.eLiteMap.Engine;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// The end-of-call check every wrapper runs (through CallScopeReleaser): throws the engine's
    /// pending error, if any.
    /// </summary>
    internal void CheckLastError() => ThrowIfFailed();

    // The names NativeMarshaller uses for the engine allocator: the engine-level pointer entries
    // of NativeEngineBridge.cs.

    public IntPtr AllocateMem(int size) => QueryPointer(size);

    public void MemFree(IntPtr pointer) => ReleasePointer(pointer);

    // The engine settings and diagnostics SDK exposes: the engine's operating mode is the global
    // mode of NativeEngineBridge.8.cs, the rest are the engine-level entries of
    // NativeEngineBridge.cs and NativeEngineBridge.ReadsAndBinds.cs of the same shape.

    public int Profile
    {
        get => GetGlobalMode();
        set => SetGlobalFlags(value);  // the setter after GetGlobalMode; SetGlobalMode is the thread pool's apartment state
    }

    public void InitAndroid(IntPtr javaEnv, IntPtr assetManager, string tempFileDirectory) => BindHandles(javaEnv, assetManager, tempFileDirectory);

    public void TrimNativeMemory() => Flush();

    public long[] GetMallocInfo() => QueryLongArray();

    public string GetFullMallocInfo() => QueryName();

    // The two attachment table entries whose wrappers the slice lacks (the gaps before
    // GetStateHandle and after FindSibling in NativeEngineBridge.5.cs).


    private ReadNamedHandleFn attachmentTableCreateFn;

    private ReadHandleWithHandleBoolFn attachmentTableSearchFn;

    public IntPtr AttachmentTable_createInstance(NativeObject originTable, NativeObject attachmentTable)
    {
        try
        {
            return attachmentTableCreateFn(nativeHandle, NativeHandleConverter.ToHandle(originTable), NativeHandleConverter.ToHandle(attachmentTable));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(originTable);
            GC.KeepAlive(attachmentTable);
        }
    }

    public IntPtr AttachmentTable_search(NativeObject table, NativeObject filter, bool includeGlobalId)
    {
        try
        {
            return attachmentTableSearchFn(nativeHandle, NativeHandleConverter.ToHandle(table), NativeHandleConverter.ToHandle(filter), includeGlobalId);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
            GC.KeepAlive(filter);
        }
    }

    // The other attachment table entries: the block of NativeEngineBridge.5.cs from
    // GetStateHandle to ConnectNodes, in the order AttachmentTable calls them.

    public IntPtr AttachmentTable_getTable(NativeObject table) => GetStateHandle(table);

    public bool AttachmentTable_validateFields(NativeObject table, System.Collections.Generic.IEnumerable<NativeObject> fields) => AddChildren(table, fields);

    public IntPtr AttachmentTable_getRow(NativeObject table, long oid, bool includeGlobalId) => FindChild(table, oid, includeGlobalId);

    public IntPtr AttachmentTable_searchRows(NativeObject table, long oid, bool includeGlobalId) => FindSibling(table, oid, includeGlobalId);

    public void AttachmentTable_deleteRow(NativeObject table, long oid, long objectId) => SetRange(table, oid, objectId);

    public long AttachmentTable_addRowFromStream(NativeObject table, long originOid, string contentType, string name, long size, IntPtr stream, System.Collections.Generic.IEnumerable<object> keywordValues)
        => InvokeWithArgs(table, originOid, contentType, name, size, stream, keywordValues);

    public long AttachmentTable_addRow(NativeObject table, long originOid, string contentType, string name, long size, IntPtr stream, System.Collections.Generic.IEnumerable<object> keywordValues)
        => InvokeScripted(table, originOid, contentType, name, size, stream, keywordValues);

    public bool AttachmentTable_import(NativeObject table, NativeObject workspace, string displayName, NativeObject filter, NativeObject handle, bool hasZ, bool hasM, bool outputEnvelope)
        => ConnectNodes(table, workspace, displayName, filter, handle, hasZ, hasM, outputEnvelope);

    // The link NativeLinker makes between a wrapper and a handle: LinkHandles of NativeEngineBridge.9.cs
    // is the tile map service's detach, so this is its own entry.

    private BindHandleFn linkObjectHandleFn;

    public void LinkObjectHandle(NativeObject linked, IntPtr handle)
    {
        try
        {
            linkObjectHandleFn(nativeHandle, NativeHandleConverter.ToHandle(linked), handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(linked);
        }
    }
}
