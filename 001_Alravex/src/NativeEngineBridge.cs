/*
 * Wraps a native engine's function table for managed callers, and receives callbacks from that
 * engine. Each public method calls an interop helper with three things: a stored function pointer
 * field, the bridge's own nativeHandle, and arguments converted to native form. It then converts
 * the native result back with a reader such as NativeStringReader, ByteArrayDecoder or
 * NativeDoubleArrayReader. Methods that take a NativeObject turn it into a raw handle, then call
 * CallScopeReleaser.Release(this) and GC.KeepAlive in a finally block. RegisterRenderCallback must
 * run before BindRenderCallback, which hands native code the callback pointer and a GCHandle that
 * InvokeRenderCallback frees when it is called.
 */
using Alravex.eLiteMap.Engine;
using System;
using System.Runtime.InteropServices;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// Entry point that native code calls through renderCallbackPointer. contextHandle is the
    /// GCHandle value that BindRenderCallback allocated. kind picks what is forwarded: 0 forwards
    /// request, 1 forwards converted error data with IntPtr.Zero as the request, and 2 forwards
    /// neither. Any other kind matches no case, so nothing is dispatched, but the handle is still
    /// freed in the finally block.
    /// </summary>
    private static void InvokeRenderCallback(IntPtr contextHandle, IntPtr request, int kind)
    {
        // Given a default value before the try so the local is definitely assigned even if the
        // cast below throws.
        RenderCallbackState state = default(RenderCallbackState);
        // Rebuilds the GCHandle from the raw value; the finally block frees it, so a given context
        // value is released by the first callback that receives it.
        GCHandle handle = GCHandle.FromIntPtr(contextHandle);
        try
        {
            NativeContext context = (NativeContext)handle.Target;
            // The state stored inside the context is taken out by HandleTargetCaster and cast
            // through object to RenderCallbackState.
            state = (RenderCallbackState)(object)HandleTargetCaster.GetTarget(context);
            switch (kind)
            {
                case 0:
                    // The last argument is a boolean that is true when entry 0 of the embedded
                    // integer table is nonzero. Cases 0 and 1 read entry 0, and case 2 reads entry
                    // 1.
                    RenderCallbackDispatch.Invoke(state, request, null, EmbeddedArrayLoader.GetInt32(0) != 0);
                    return;
                case 1:
                    // Looks up the bridge from the context and passes its errorCodeGetter and
                    // nativeHandle to ErrorCodeReader. The result is then turned by
                    // NativeBufferConverter into the third argument.
                    RenderCallbackDispatch.Invoke(state, IntPtr.Zero, NativeBufferConverter.Convert(NativeContextAccessor.GetBridge(context), ErrorCodeReader.Read(NativeContextAccessor.GetBridge(context).errorCodeGetter, NativeContextAccessor.GetBridge(context).nativeHandle)), EmbeddedArrayLoader.GetInt32(0) != 0);
                    return;
                case 2:
                    // Passes no request and no converted data; only the flag from table entry 1
                    // reaches the dispatcher.
                    RenderCallbackDispatch.Invoke(state, IntPtr.Zero, null, EmbeddedArrayLoader.GetInt32(1) != 0);
                    return;
            }
        }
        catch (Exception ex)
        {
            // The exception is reported to the current runtime and swallowed, so it never unwinds
            // back into the native caller, which cannot handle a managed exception.
            global::ExceptionReporter.Report(NativeRuntime.GetCurrent(), ex);
            return;
        }
        finally
        {
            // Runs after a dispatch, after an exception and when no case matched. The GCHandle is
            // therefore released no matter which way the callback ends.
            handle.Free();
        }
    }

    /// <summary>
    /// renderCallback keeps the delegate reachable. Without it, only the raw function pointer would
    /// survive, the GC could collect the delegate, and a later native call through
    /// renderCallbackPointer would jump into freed code.
    /// </summary>
    private void RegisterRenderCallback()
    {
        renderCallback = new RenderCallback(InvokeRenderCallback);
        // The pointer stays valid only while renderCallback holds the delegate, so both fields
        // must be kept together.
        renderCallbackPointer = Marshal.GetFunctionPointerForDelegate<RenderCallback>(renderCallback);
    }

    /// <summary>
    /// Registers the render callback for target together with a context built by
    /// CallbackHandleFactory from this bridge and state. If RegisterRenderCallback has not run,
    /// renderCallbackPointer still holds its default value IntPtr.Zero.
    /// </summary>
    public void BindRenderCallback(NativeObject target, RenderCallbackState state)
    {
        try
        {
            // The GCHandle is allocated inline and its raw value passed to native code. This
            // method never frees it; InvokeRenderCallback frees it when native code calls back
            // with that value.
            BindCallbackInterop.Invoke(bindRenderCallbackFn, nativeHandle, NativeHandleConverter.ToHandle(target), renderCallbackPointer, GCHandle.ToIntPtr(GCHandle.Alloc(CallbackHandleFactory.Create(this, state))));
        }
        finally
        {
            // Runs whether the native call returns or throws. Every method here that takes a
            // NativeObject ends the same way.
            CallScopeReleaser.Release(this);
            // Keeps target reachable until after the native call, because the handle from
            // NativeHandleConverter.ToHandle is not tracked by the GC.
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Event counterpart of InvokeRenderCallback, with the same handle lifetime rules. kind 0
    /// forwards decoded bytes and text, 1 forwards converted error data, and 2 forwards only the
    /// flag. Other values dispatch nothing but still free the handle.
    /// </summary>
    private static void InvokeEventCallback(IntPtr contextHandle, IntPtr data, IntPtr text, int kind)
    {
        EventCallbackState state = default(EventCallbackState);
        GCHandle handle = GCHandle.FromIntPtr(contextHandle);
        try
        {
            NativeContext context = (NativeContext)handle.Target;
            // Extracts EventCallbackState from the context the same way the render path does.
            state = (EventCallbackState)(object)HandleTargetCaster.GetTarget(context);
            switch (kind)
            {
                case 0:
                    // data and text are converted while the callback is still running, so they are
                    // read before control returns to native code.
                    EventDispatchInterop.Invoke(state, ByteArrayDecoder.Decode(data), NativeStringReader.Read(text), null, EmbeddedArrayLoader.GetInt32(0) != 0);
                    return;
                case 1:
                    // Same error path as render case 1: the bridge's error code is read and
                    // converted, and both byte and string arguments are null.
                    EventDispatchInterop.Invoke(state, null, null, NativeBufferConverter.Convert(NativeContextAccessor.GetBridge(context), ErrorCodeReader.Read(NativeContextAccessor.GetBridge(context).errorCodeGetter, NativeContextAccessor.GetBridge(context).nativeHandle)), EmbeddedArrayLoader.GetInt32(0) != 0);
                    return;
                case 2:
                    // Only the flag from table entry 1 is passed; all three data arguments are
                    // null.
                    EventDispatchInterop.Invoke(state, null, null, null, EmbeddedArrayLoader.GetInt32(1) != 0);
                    return;
            }
        }
        catch (Exception ex)
        {
            // Swallowed after reporting so no managed exception crosses into the native caller.
            global::ExceptionReporter.Report(NativeRuntime.GetCurrent(), ex);
            return;
        }
        finally
        {
            // Frees the GCHandle on every path through this callback.
            handle.Free();
        }
    }

    /// <summary>
    /// eventCallback must outlive every native use of eventCallbackPointer, or the GC could collect
    /// the delegate behind it.
    /// </summary>
    private void RegisterEventCallback()
    {
        eventCallback = new EventCallback(InvokeEventCallback);
        eventCallbackPointer = Marshal.GetFunctionPointerForDelegate<EventCallback>(eventCallback);
    }

    /// <summary>
    /// Calls that take no NativeObject go straight to their interop helper with nativeHandle,
    /// without CallScopeReleaser or KeepAlive. index is forwarded unchanged.
    /// </summary>
    public IntPtr QueryPointer(int index) => QueryPointerInterop.Invoke(queryPointerFn, nativeHandle, index);

    /// <summary>
    /// pointer is forwarded as given; this bridge does not track which pointers were returned by
    /// QueryPointer.
    /// </summary>
    public void ReleasePointer(IntPtr pointer) => ReleasePointerInterop.Invoke(releasePointerFn, nativeHandle, pointer);

    /// <summary>
    /// Takes only the bridge's own handle, so there is no argument conversion and no cleanup block.
    /// </summary>
    public void Flush() => FlushInterop.Invoke(flushFn, nativeHandle);

    /// <summary>
    /// index and value are forwarded unchanged, with no range check on this side.
    /// </summary>
    public void SetPointerParam(int index, IntPtr value) => SetPointerParamInterop.Invoke(setPointerParamFn, nativeHandle, index, value);

    /// <summary>
    /// flags is forwarded as a raw uint; its bits are not interpreted here.
    /// </summary>
    public void SetFlags(uint flags) => SetFlagsInterop.Invoke(setFlagsFn, nativeHandle, flags);

    /// <summary>
    /// The native result is turned into a managed long array by QueryLongArrayResultInterop.Read.
    /// </summary>
    public long[] QueryLongArray() => QueryLongArrayResultInterop.Read(QueryLongArrayInterop.Invoke(queryLongArrayFn, nativeHandle));

    /// <summary>
    /// The returned native string pointer is read into a managed string by NativeStringReader.
    /// </summary>
    public string QueryName() => NativeStringReader.Read(QueryNameInterop.Invoke(queryNameFn, nativeHandle));

    /// <summary>
    /// key is converted by Marker035.ToNative before the call, and the returned pointer is decoded
    /// into bytes by ByteArrayDecoder.
    /// </summary>
    public byte[] QueryBytes(string key) => ByteArrayDecoder.Decode(QueryBytesInterop.Invoke(queryBytesFn, nativeHandle, Marker035.ToNative(key)));

    /// <summary>
    /// data is encoded by ByteArrayEncoder before the call, and the native uint result is returned
    /// unchanged.
    /// </summary>
    public uint SubmitBytes(byte[] data) => SubmitBytesInterop.Invoke(submitBytesFn, nativeHandle, ByteArrayEncoder.Encode(data));

    public string QueryDescription() => NativeStringReader.Read(QueryDescriptionInterop.Invoke(queryDescriptionFn, nativeHandle));

    /// <summary>
    /// handle is passed through untouched; releasing it twice is left to the native side to detect,
    /// if it does.
    /// </summary>
    public void ReleaseHandle(IntPtr handle) => ReleaseHandleInterop.Invoke(releaseHandleFn, nativeHandle, handle);

    public int QueryInt(IntPtr handle) => QueryIntInterop.Invoke(queryIntFn, nativeHandle, handle);

    /// <summary>
    /// offset is forwarded as a plain int alongside handle; no address arithmetic happens in
    /// managed code.
    /// </summary>
    public IntPtr QueryOffset(IntPtr handle, int offset) => QueryOffsetInterop.Invoke(queryOffsetFn, nativeHandle, handle, offset);

    /// <summary>
    /// Typical NativeObject wrapper: convert target to a handle, call the native function, then in
    /// the finally block release the call scope and keep target alive until the call has returned.
    /// </summary>
    public IntPtr QueryAddress(NativeObject target)
    {
        try
        {
            return QueryAddressInterop.Invoke(queryAddressFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// kind and flag are forwarded unchanged; the returned IntPtr is handed to the caller without
    /// any wrapping.
    /// </summary>
    public IntPtr CreateHandle(NativeObject target, int kind, bool flag)
    {
        try
        {
            return CreateHandleInterop.Invoke(createHandleFn, nativeHandle, NativeHandleConverter.ToHandle(target), kind, flag);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public IntPtr GetNativeHandle(NativeObject target)
    {
        try
        {
            return GetNativeHandleInterop.Invoke(getNativeHandleFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// args is written to native form by NativeArrayWriter in the same expression as the call, so
    /// no managed copy is kept afterwards.
    /// </summary>
    public void SetArguments(NativeObject target, object[] args)
    {
        try
        {
            SetArgumentsInterop.Invoke(setArgumentsFn, nativeHandle, NativeHandleConverter.ToHandle(target), NativeArrayWriter.Write(args));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The returned pointer is read by NativeStringReader before the finally block releases the
    /// call scope.
    /// </summary>
    public string GetNativeName(NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(GetNativeNameInterop.Invoke(getNativeNameFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// name is converted by Marker035.ToNative, the same conversion used for every string argument
    /// in this class.
    /// </summary>
    public void SetNativeName(NativeObject target, string name)
    {
        try
        {
            SetNativeNameInterop.Invoke(setNativeNameFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(name));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public IntPtr GetNativeRef(NativeObject target)
    {
        try
        {
            return GetNativeRefInterop.Invoke(getNativeRefFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// handle is already a raw IntPtr, so it is passed without NativeHandleConverter. The finally
    /// block still releases the call scope.
    /// </summary>
    public int GetStatus(IntPtr handle)
    {
        try
        {
            return GetStatusInterop.Invoke(getStatusFn, nativeHandle, handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(handle);
        }
    }

    /// <summary>
    /// The count is returned as the native function gives it; no clamping is done here.
    /// </summary>
    public int GetCount(NativeObject target)
    {
        try
        {
            return GetCountInterop.Invoke(getCountFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// index is forwarded as given; bounds, if any, are checked only by native code.
    /// </summary>
    public IntPtr GetItemAt(NativeObject target, int index)
    {
        try
        {
            return GetItemAtInterop.Invoke(getItemAtFn, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public IntPtr GetParent(NativeObject target)
    {
        try
        {
            return GetParentInterop.Invoke(getParentFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// names is encoded by NativeStringArrayEncoder, and index is passed before the array,
    /// following the native argument order.
    /// </summary>
    public void SetNames(NativeObject target, int index, string[] names)
    {
        try
        {
            SetNamesInterop.Invoke(setNamesFn, nativeHandle, NativeHandleConverter.ToHandle(target), index, NativeStringArrayEncoder.Encode(names));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Here flags comes after the encoded array, unlike SetNames where the index comes before it.
    /// </summary>
    public void SetNamesWithFlags(NativeObject target, string[] names, int flags)
    {
        try
        {
            SetNamesWithFlagsInterop.Invoke(setNamesWithFlagsFn, nativeHandle, NativeHandleConverter.ToHandle(target), NativeStringArrayEncoder.Encode(names), flags);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The native result is read into a managed double array by NativeDoubleArrayReader.
    /// </summary>
    public double[] GetVector(NativeObject target)
    {
        try
        {
            return NativeDoubleArrayReader.Read(GetVectorInterop.Invoke(getVectorFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The five doubles are passed in the same order they are given, with no validation or
    /// reordering.
    /// </summary>
    public void SetRect(NativeObject target, double first, double second, double third, double fourth, double fifth)
    {
        try
        {
            SetRectInterop.Invoke(setRectFn, nativeHandle, NativeHandleConverter.ToHandle(target), first, second, third, fourth, fifth);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public int GetIndex(NativeObject target)
    {
        try
        {
            return GetIndexInterop.Invoke(getIndexFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetIndex(NativeObject target, int index)
    {
        try
        {
            SetIndexInterop.Invoke(setIndexFn, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The mask is returned as a raw uint and is not decoded here.
    /// </summary>
    public uint GetMask(NativeObject target)
    {
        try
        {
            return GetMaskInterop.Invoke(getMaskFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public uint GetFlags(NativeObject target)
    {
        try
        {
            return GetFlagsInterop.Invoke(getFlagsFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// low and high are forwarded as given; nothing checks that low does not exceed high.
    /// </summary>
    public void SetRange(NativeObject target, uint low, uint high)
    {
        try
        {
            SetRangeInterop.Invoke(setRangeFn, nativeHandle, NativeHandleConverter.ToHandle(target), low, high);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public uint GetMinimum(NativeObject target)
    {
        try
        {
            return GetMinimumInterop.Invoke(getMinimumFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public uint GetMaximum(NativeObject target)
    {
        try
        {
            return GetMaximumInterop.Invoke(getMaximumFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// minimum and maximum are forwarded unchanged, with no ordering check on the managed side.
    /// </summary>
    public void SetLimits(NativeObject target, uint minimum, uint maximum)
    {
        try
        {
            SetLimitsInterop.Invoke(setLimitsFn, nativeHandle, NativeHandleConverter.ToHandle(target), minimum, maximum);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public int GetLevel(NativeObject target)
    {
        try
        {
            return GetLevelInterop.Invoke(getLevelFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetLevel(NativeObject target, int level)
    {
        try
        {
            SetLevelInterop.Invoke(setLevelFn, nativeHandle, NativeHandleConverter.ToHandle(target), level);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public int GetPriority(NativeObject target)
    {
        try
        {
            return GetPriorityInterop.Invoke(getPriorityFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetPriority(NativeObject target, int priority)
    {
        try
        {
            SetPriorityInterop.Invoke(setPriorityFn, nativeHandle, NativeHandleConverter.ToHandle(target), priority);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Both objects are converted to handles and both are kept alive, because native code receives
    /// two untracked handles.
    /// </summary>
    public void Attach(NativeObject target, NativeObject child)
    {
        try
        {
            AttachInterop.Invoke(attachFn, nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleConverter.ToHandle(child));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
            GC.KeepAlive(child);
        }
    }

    /// <summary>
    /// The three strings are converted in argument order, and the native result is read by
    /// NativeObjectArrayReader. No NativeObject is involved, so the finally block only releases the
    /// call scope.
    /// </summary>
    public object[] QueryTriple(string first, string second, string third)
    {
        try
        {
            return NativeObjectArrayReader.Read(QueryTripleInterop.Invoke(queryTripleFn, nativeHandle, Marker035.ToNative(first), Marker035.ToNative(second), Marker035.ToNative(third)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Plain call with only nativeHandle; the pointer is returned without interpretation.
    /// </summary>
    public IntPtr GetDefaultPointer() => GetDefaultPointerInterop.Invoke(getDefaultPointerFn, nativeHandle);

    public bool IsEnabled(NativeObject target)
    {
        try
        {
            return IsEnabledInterop.Invoke(isEnabledFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetEnabled(NativeObject target, bool enabled)
    {
        try
        {
            SetEnabledInterop.Invoke(setEnabledFn, nativeHandle, NativeHandleConverter.ToHandle(target), enabled);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Returns the raw pointer from native code; its lifetime is not managed by this class.
    /// </summary>
    public IntPtr GetTarget(NativeObject target)
    {
        try
        {
            return GetTargetInterop.Invoke(getTargetFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Needs no target, so it has no finally block.
    /// </summary>
    public IntPtr GetRoot() => GetRootInterop.Invoke(getRootFn, nativeHandle);

    public IntPtr GetChild(NativeObject target)
    {
        try
        {
            return GetChildInterop.Invoke(getChildFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public string GetLabel(NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(GetLabelInterop.Invoke(getLabelFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetLabel(NativeObject target, string label)
    {
        try
        {
            SetLabelInterop.Invoke(setLabelFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(label));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// opacity is forwarded as given; no range is enforced in managed code.
    /// </summary>
    public void SetOpacity(NativeObject target, double opacity)
    {
        try
        {
            SetOpacityInterop.Invoke(setOpacityFn, nativeHandle, NativeHandleConverter.ToHandle(target), opacity);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetOpacity(NativeObject target)
    {
        try
        {
            return GetOpacityInterop.Invoke(getOpacityFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetScale(NativeObject target, double scale)
    {
        try
        {
            SetScaleInterop.Invoke(setScaleFn, nativeHandle, NativeHandleConverter.ToHandle(target), scale);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetScale(NativeObject target)
    {
        try
        {
            return GetScaleInterop.Invoke(getScaleFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Plain call with no argument conversion and no call-scope release.
    /// </summary>
    public IntPtr GetCursor() => GetCursorInterop.Invoke(getCursorFn, nativeHandle);

    public IntPtr GetBounds(NativeObject target)
    {
        try
        {
            return GetBoundsInterop.Invoke(getBoundsFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetRotation(NativeObject target, double rotation)
    {
        try
        {
            SetRotationInterop.Invoke(setRotationFn, nativeHandle, NativeHandleConverter.ToHandle(target), rotation);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetRotation(NativeObject target)
    {
        try
        {
            return GetRotationInterop.Invoke(getRotationFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetDepth(NativeObject target, double depth)
    {
        try
        {
            SetDepthInterop.Invoke(setDepthFn, nativeHandle, NativeHandleConverter.ToHandle(target), depth);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetDepth(NativeObject target)
    {
        try
        {
            return GetDepthInterop.Invoke(getDepthFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Takes no object argument, unlike GetTexture below.
    /// </summary>
    public IntPtr GetDefaultTexture() => GetDefaultTextureInterop.Invoke(getDefaultTextureFn, nativeHandle);

    public IntPtr GetTexture(NativeObject target)
    {
        try
        {
            return GetTextureInterop.Invoke(getTextureFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Returns the double produced by native code unchanged.
    /// </summary>
    public double GetAlpha(NativeObject target)
    {
        try
        {
            return GetAlphaInterop.Invoke(getAlphaFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetAlpha(NativeObject target, double alpha)
    {
        try
        {
            SetAlphaInterop.Invoke(setAlphaFn, nativeHandle, NativeHandleConverter.ToHandle(target), alpha);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetSpeed(NativeObject target)
    {
        try
        {
            return GetSpeedInterop.Invoke(getSpeedFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetSpeed(NativeObject target, double speed)
    {
        try
        {
            SetSpeedInterop.Invoke(setSpeedFn, nativeHandle, NativeHandleConverter.ToHandle(target), speed);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The returned pointer is passed back raw, like the other IntPtr getters here.
    /// </summary>
    public IntPtr GetMaterial(NativeObject target)
    {
        try
        {
            return GetMaterialInterop.Invoke(getMaterialFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetLayer(NativeObject target, int layer)
    {
        try
        {
            SetLayerInterop.Invoke(setLayerFn, nativeHandle, NativeHandleConverter.ToHandle(target), layer);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public int GetLayer(NativeObject target)
    {
        try
        {
            return GetLayerInterop.Invoke(getLayerFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// width and height are forwarded in that order, without validation.
    /// </summary>
    public void SetSize(NativeObject target, double width, double height)
    {
        try
        {
            SetSizeInterop.Invoke(setSizeFn, nativeHandle, NativeHandleConverter.ToHandle(target), width, height);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Read through NativeDoubleArrayReader, the same way as GetVector.
    /// </summary>
    public double[] GetSizeVector(NativeObject target)
    {
        try
        {
            return NativeDoubleArrayReader.Read(GetSizeVectorInterop.Invoke(getSizeVectorFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// tag goes through Marker035.ToNative; the matching GetTag reads the result back through
    /// NativeStringReader.
    /// </summary>
    public void SetTag(NativeObject target, string tag)
    {
        try
        {
            SetTagInterop.Invoke(setTagFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(tag));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public string GetTag(NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(GetTagInterop.Invoke(getTagFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// flag is forwarded together with weight; GetWeight takes the same flag, so reads and writes
    /// can name the same variant.
    /// </summary>
    public void SetWeight(NativeObject target, double weight, bool flag)
    {
        try
        {
            SetWeightInterop.Invoke(setWeightFn, nativeHandle, NativeHandleConverter.ToHandle(target), weight, flag);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// flag is passed through so the native side chooses which weight to return.
    /// </summary>
    public double GetWeight(NativeObject target, bool flag)
    {
        try
        {
            return GetWeightInterop.Invoke(getWeightFn, nativeHandle, NativeHandleConverter.ToHandle(target), flag);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public bool IsVisible(NativeObject target)
    {
        try
        {
            return IsVisibleInterop.Invoke(isVisibleFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetVisible(NativeObject target, bool visible)
    {
        try
        {
            SetVisibleInterop.Invoke(setVisibleFn, nativeHandle, NativeHandleConverter.ToHandle(target), visible);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Forwards only the target handle; any state change happens in native code.
    /// </summary>
    public void Reset(NativeObject target)
    {
        try
        {
            ResetInterop.Invoke(resetFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public int GetCapacity(NativeObject target)
    {
        try
        {
            return GetCapacityInterop.Invoke(getCapacityFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// index is forwarded unchanged; nothing checks it against GetCapacity here.
    /// </summary>
    public IntPtr GetSlot(NativeObject target, int index)
    {
        try
        {
            return GetSlotInterop.Invoke(getSlotFn, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public bool IsLocked(NativeObject target)
    {
        try
        {
            return IsLockedInterop.Invoke(isLockedFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetLocked(NativeObject target, bool locked)
    {
        try
        {
            SetLockedInterop.Invoke(setLockedFn, nativeHandle, NativeHandleConverter.ToHandle(target), locked);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The native double is returned as is, with no unit conversion.
    /// </summary>
    public double GetTime(NativeObject target)
    {
        try
        {
            return GetTimeInterop.Invoke(getTimeFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetTime(NativeObject target, double time)
    {
        try
        {
            SetTimeInterop.Invoke(setTimeFn, nativeHandle, NativeHandleConverter.ToHandle(target), time);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public IntPtr GetSource(NativeObject target)
    {
        try
        {
            return GetSourceInterop.Invoke(getSourceFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// offset is forwarded directly to native code, with no bounds check.
    /// </summary>
    public void SetOffset(NativeObject target, double offset)
    {
        try
        {
            SetOffsetInterop.Invoke(setOffsetFn, nativeHandle, NativeHandleConverter.ToHandle(target), offset);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetOffset(NativeObject target)
    {
        try
        {
            return GetOffsetInterop.Invoke(getOffsetFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Plain call with only nativeHandle; no cleanup is needed because no object handle is passed.
    /// </summary>
    public IntPtr GetEmpty() => GetEmptyInterop.Invoke(getEmptyFn, nativeHandle);

    /// <summary>
    /// focus is forwarded as a bool; any marshaling of it is done by SetFocusInterop.
    /// </summary>
    public void SetFocus(NativeObject target, bool focus)
    {
        try
        {
            SetFocusInterop.Invoke(setFocusFn, nativeHandle, NativeHandleConverter.ToHandle(target), focus);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public bool HasFocus(NativeObject target)
    {
        try
        {
            return HasFocusInterop.Invoke(hasFocusFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetStep(NativeObject target)
    {
        try
        {
            return GetStepInterop.Invoke(getStepFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetStep(NativeObject target, double step)
    {
        try
        {
            SetStepInterop.Invoke(setStepFn, nativeHandle, NativeHandleConverter.ToHandle(target), step);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetLimit(NativeObject target)
    {
        try
        {
            return GetLimitInterop.Invoke(getLimitFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetLimit(NativeObject target, double limit)
    {
        try
        {
            SetLimitInterop.Invoke(setLimitFn, nativeHandle, NativeHandleConverter.ToHandle(target), limit);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Plain native call; the returned IntPtr is not wrapped.
    /// </summary>
    public IntPtr GetIdentity() => GetIdentityInterop.Invoke(getIdentityFn, nativeHandle);

    public bool IsActive(NativeObject target)
    {
        try
        {
            return IsActiveInterop.Invoke(isActiveFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetActive(NativeObject target, bool active)
    {
        try
        {
            SetActiveInterop.Invoke(setActiveFn, nativeHandle, NativeHandleConverter.ToHandle(target), active);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The ratio is returned unchanged from native code.
    /// </summary>
    public double GetRatio(NativeObject target)
    {
        try
        {
            return GetRatioInterop.Invoke(getRatioFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetRatio(NativeObject target, double ratio)
    {
        try
        {
            SetRatioInterop.Invoke(setRatioFn, nativeHandle, NativeHandleConverter.ToHandle(target), ratio);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetGain(NativeObject target)
    {
        try
        {
            return GetGainInterop.Invoke(getGainFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetGain(NativeObject target, double gain)
    {
        try
        {
            SetGainInterop.Invoke(setGainFn, nativeHandle, NativeHandleConverter.ToHandle(target), gain);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public bool IsReady(NativeObject target)
    {
        try
        {
            return IsReadyInterop.Invoke(isReadyFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetReady(NativeObject target, bool ready)
    {
        try
        {
            SetReadyInterop.Invoke(setReadyFn, nativeHandle, NativeHandleConverter.ToHandle(target), ready);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public IntPtr GetOwner(NativeObject target)
    {
        try
        {
            return GetOwnerInterop.Invoke(getOwnerFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Plain call with no NativeObject, so there is no KeepAlive or release.
    /// </summary>
    public IntPtr GetRegistry() => GetRegistryInterop.Invoke(getRegistryFn, nativeHandle);

    public bool IsOpen(NativeObject target)
    {
        try
        {
            return IsOpenInterop.Invoke(isOpenFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetOpen(NativeObject target, bool open)
    {
        try
        {
            SetOpenInterop.Invoke(setOpenFn, nativeHandle, NativeHandleConverter.ToHandle(target), open);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public double GetVolume(NativeObject target)
    {
        try
        {
            return GetVolumeInterop.Invoke(getVolumeFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// volume is passed straight through, and no range is enforced here.
    /// </summary>
    public void SetVolume(NativeObject target, double volume)
    {
        try
        {
            SetVolumeInterop.Invoke(setVolumeFn, nativeHandle, NativeHandleConverter.ToHandle(target), volume);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public bool IsMuted(NativeObject target)
    {
        try
        {
            return IsMutedInterop.Invoke(isMutedFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetMuted(NativeObject target, bool muted)
    {
        try
        {
            SetMutedInterop.Invoke(setMutedFn, nativeHandle, NativeHandleConverter.ToHandle(target), muted);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public bool IsPaused(NativeObject target)
    {
        try
        {
            return IsPausedInterop.Invoke(isPausedFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    public void SetPaused(NativeObject target, bool paused)
    {
        try
        {
            SetPausedInterop.Invoke(setPausedFn, nativeHandle, NativeHandleConverter.ToHandle(target), paused);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Takes no NativeObject, but still releases the call scope in its finally block, unlike the
    /// other parameterless one-liners.
    /// </summary>
    public IntPtr GetSnapshot()
    {
        try
        {
            return GetSnapshotInterop.Invoke(getSnapshotFn, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The revision value comes straight from native code.
    /// </summary>
    public int GetRevision(NativeObject target)
    {
        try
        {
            return GetRevisionInterop.Invoke(getRevisionFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// revision is forwarded as given. As in every wrapper above, the call scope is released and
    /// target kept alive once the call ends.
    /// </summary>
    public void SetRevision(NativeObject target, int revision)
    {
        try
        {
            SetRevisionInterop.Invoke(setRevisionFn, nativeHandle, NativeHandleConverter.ToHandle(target), revision);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
}
