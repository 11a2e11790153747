/*
 * Connects native trigger factories and triggers to managed ITriggerFactory and ITrigger
 * implementations, and ties an IDisposable's lifetime to a native cursor. Each wrapper registers
 * itself with a static callback table through a weak GC handle. Native code calls a callback with
 * that handle, which is resolved back to the wrapper and forwarded to the managed object. The
 * factory callback wraps each trigger it gets in a TriggerHandle, whose row callbacks rebuild an
 * operation from the native handle, let the trigger change it, and marshal it back. Exceptions are
 * logged and turned into a zero result.
 */
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;

using System;
using System.Runtime.InteropServices;

internal class TriggerFactoryHandle
    : RefCountedNativeObject
{
    readonly ITriggerFactory _triggerFactory;

    public TriggerFactoryHandle(ITriggerFactory triggerFactory)
        : base(IntPtr.Zero)
    {
        _triggerFactory = triggerFactory;
        // The weak handle does not keep this wrapper alive from the native side; Handle is set
        // after base construction because the native object is created around the director handle.
        this.Handle = Cs2Cpp.CreateTriggerFactory(NativeHandles.AllocateHandle(this, s_callbacks, GCHandleType.Weak));
    }

    public ITriggerFactory Factory => _triggerFactory;

    /// <summary>
    /// Returns a reference-counted TriggerHandle for the new trigger, or zero when the factory
    /// returns null or anything throws.
    /// </summary>
    static IntPtr CreateTrigger(IntPtr directorHandle, IntPtr tableHandle)
    {
        try
        {
            var director = NativeHandles.GetGCHandle<TriggerFactoryHandle>(directorHandle);
            var table = tableHandle.ToObject<Table>();
            var trigger = director.Factory.CreateTrigger(table);

            if (trigger != null)
                return InteropService.ReferenceCount(new TriggerHandle(trigger));


            // When no trigger is created, the table wrapper is released here.
            table.Dispose();
            return IntPtr.Zero;
        }
        catch (Exception ex)
        {
            EventLogService.LogError(ex);
            return IntPtr.Zero;
        }
    }

    static IntPtr s_callbacks = Callback.CallbackHolder
        .AddCallback(new NativeCreateTrigger(CreateTrigger)).Build();


    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate IntPtr NativeCreateTrigger(IntPtr director, IntPtr table);
}


internal class TriggerHandle
    : RefCountedNativeObject
{
    readonly ITrigger _trigger;

    public TriggerHandle(ITrigger trigger)
        : base(IntPtr.Zero)
    {
        _trigger = trigger;
        // Same pattern as the factory: the weak director handle is allocated first, then the
        // native trigger is built around it.
        this.Handle = Cs2Cpp.CreateTrigger(NativeHandles.AllocateHandle(this, s_callbacks, GCHandleType.Weak));
    }

    /// <summary>
    /// Registered in the first slot and forwards to ITrigger.OnSelect; the returned handle is the
    /// operation from ToNative, including the trigger's edits.
    /// </summary>
    static IntPtr OnInsert(IntPtr directorHandle, IntPtr opHandle)
    {
        try
        {
            var director = NativeHandles.GetGCHandle<TriggerHandle>(directorHandle);
            var op = TriggerRowOperation.FromNative(opHandle);

            director._trigger.OnSelect(op);

            // OnComplete is cleared for selects, so a handler's completion callback is never
            // registered and no GC handle is allocated.
            op.OnComplete = null;
            return op.ToNative();
        }
        catch (Exception ex)
        {
            EventLogService.LogError(ex);
            return IntPtr.Zero;
        }
    }

    /// <summary>
    /// Second slot; forwards the row operation to ITrigger.OnInsert, keeping any OnComplete the
    /// trigger sets.
    /// </summary>
    static IntPtr OnUpdate(IntPtr directorHandle, IntPtr opHandle)
    {
        try
        {
            var director = NativeHandles.GetGCHandle<TriggerHandle>(directorHandle);
            var op = TriggerRowOperation.FromNative(opHandle);

            director._trigger.OnInsert(op);

            return op.ToNative();
        }
        catch (Exception ex)
        {
            EventLogService.LogError(ex);
            return IntPtr.Zero;
        }
    }

    /// <summary>
    /// The object id is passed unchanged to ITrigger.OnUpdate alongside the rebuilt row.
    /// </summary>
    static IntPtr OnUpdateByOid(IntPtr directorHandle, long oid, IntPtr opHandle)
    {
        try
        {
            var director = NativeHandles.GetGCHandle<TriggerHandle>(directorHandle);
            var op = TriggerRowOperation.FromNative(opHandle);

            director._trigger.OnUpdate(oid, op);

            return op.ToNative();
        }
        catch (Exception ex)
        {
            EventLogService.LogError(ex);
            return IntPtr.Zero;
        }
    }

    /// <summary>
    /// Rebuilds the delete operation from its filter handle and returns the filter and flags after
    /// ITrigger.OnDelete.
    /// </summary>
    static IntPtr OnDelete(IntPtr directorHandle, IntPtr opHandle)
    {
        try
        {
            var director = NativeHandles.GetGCHandle<TriggerHandle>(directorHandle);
            var op = TriggerDeleteOperation.FromNative(opHandle);

            director._trigger.OnDelete(op);

            return op.ToNative();
        }
        catch (Exception ex)
        {
            EventLogService.LogError(ex);
            return IntPtr.Zero;
        }
    }

    /// <summary>
    /// AfterInsert, AfterUpdate and AfterDelete forward to OnBeginTransaction, OnCommitTransaction
    /// and OnRollbackTransaction; they return nothing, so failures are only logged.
    /// </summary>
    static void AfterInsert(IntPtr handle)
    {
        try
        {
            var director = NativeHandles.GetGCHandle<TriggerHandle>(handle);

            director._trigger.OnBeginTransaction();
        }
        catch (Exception ex)
        {
            EventLogService.LogError(ex);
        }
    }

    static void AfterUpdate(IntPtr handle)
    {
        try
        {
            var director = NativeHandles.GetGCHandle<TriggerHandle>(handle);

            director._trigger.OnCommitTransaction();
        }
        catch (Exception ex)
        {
            EventLogService.LogError(ex);
        }
    }

    static void AfterDelete(IntPtr handle)
    {
        try
        {
            var director = NativeHandles.GetGCHandle<TriggerHandle>(handle);

            director._trigger.OnRollbackTransaction();
        }
        catch (Exception ex)
        {
            EventLogService.LogError(ex);
        }
    }

    /// <summary>
    /// The order of registration must match the slots the native trigger calls, which is the order
    /// of ITrigger: select, insert, update and delete, then the transaction notifications.
    /// </summary>
    static IntPtr s_callbacks = Callback.CallbackHolder
           .AddCallback(new NativeRowCallback(OnInsert))
           .AddCallback(new NativeRowCallback(OnUpdate))
           .AddCallback(new NativeUpdateCallback(OnUpdateByOid))
           .AddCallback(new NativeRowCallback(OnDelete))
           .AddCallback(new NativeNotifyCallback(AfterInsert))
           .AddCallback(new NativeNotifyCallback(AfterUpdate))
           .AddCallback(new NativeNotifyCallback(AfterDelete)).Build();


    /// <summary>
    /// Matches the select, insert and delete slots: the director comes first, then the operation
    /// handle, and the result is a handle.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate IntPtr NativeRowCallback(IntPtr director, IntPtr op);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate IntPtr NativeUpdateCallback(IntPtr director, long oid, IntPtr op);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void NativeNotifyCallback(IntPtr director);
}


/// <summary>
/// A cursor whose native destruction also disposes an attached context, which may be null; reading
/// and navigation go straight to the native cursor.
/// </summary>
internal class DisposableCursor
    : Cursor
{
    IDisposable _context;

    internal DisposableCursor(IntPtr handle, IDisposable context)
        : base(handle)
    {
        _context = context;
    }

    protected override bool OnDestroy(IntPtr handle)
    {
        // The context is disposed before the base destroys the native handle.
        _context?.Dispose();
        return base.OnDestroy(handle);
    }

    public override bool MoveNext() => Cs2Cpp.MoveNext(this);

    public override object GetValue(int index) => Cs2Cpp.GetField(this, index);

    public override int GetFieldIndex(string name) => Cs2Cpp.FindField(this, name);

    public override void Reset() => Cs2Cpp.Reset(this);

}
