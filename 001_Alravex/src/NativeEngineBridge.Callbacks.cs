using System;
using System.Runtime.InteropServices;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// Receives the end of a render request: the engine's result handle, the error, or the
    /// cancellation.
    /// </summary>
    internal delegate void RenderCallbackState(IntPtr handle, Exception error, bool canceled);

    /// <summary>
    /// Receives the end of an event request: the data and its mime type, the error, or the
    /// cancellation.
    /// </summary>
    internal delegate void EventCallbackState(byte[] data, string mimeType, Exception error, bool cancelled);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    private delegate void RenderCallback(IntPtr contextHandle, IntPtr request, int kind);

    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    private delegate void EventCallback(IntPtr contextHandle, IntPtr data, IntPtr text, int kind);

    private RenderCallback renderCallback;

    private IntPtr renderCallbackPointer;

    private EventCallback eventCallback;

    private IntPtr eventCallbackPointer;

    /// <summary>
    /// What the GCHandle of a bound callback holds: the bridge the binding went through and the
    /// managed state that receives the result.
    /// </summary>
    private sealed class NativeContext
    {
        internal readonly NativeEngineBridge Bridge;

        internal readonly object State;

        internal NativeContext(NativeEngineBridge bridge, object state)
        {
            Bridge = bridge;
            State = state;
        }
    }

    private static class CallbackHandleFactory
    {
        internal static NativeContext Create(NativeEngineBridge bridge, object state) => new NativeContext(bridge, state);
    }

    private static class HandleTargetCaster
    {
        internal static object GetTarget(NativeContext context) => context.State;
    }

    private static class NativeContextAccessor
    {
        internal static NativeEngineBridge GetBridge(NativeContext context) => context.Bridge;
    }

    private static class RenderCallbackDispatch
    {
        internal static void Invoke(RenderCallbackState state, IntPtr handle, Exception error, bool canceled) => state(handle, error, canceled);
    }

    private static class EventDispatchInterop
    {
        internal static void Invoke(EventCallbackState state, byte[] data, string mimeType, Exception error, bool cancelled) => state(data, mimeType, error, cancelled);
    }

    /// <summary>
    /// The exception for an engine error code, as ThrowIfFailed raises it.
    /// </summary>
    private static class NativeBufferConverter
    {
        internal static Exception Convert(NativeEngineBridge bridge, int code) => bridge.BuildException(code);
    }

    private static class NativeExceptionFactory
    {
        internal static Exception Create(NativeEngineBridge bridge, int code) => bridge.BuildException(code);
    }

    /// <summary>
    /// The last of BuildException's codes is the one ReportException sends for a DbmsException.
    /// </summary>
    private static class NativeFallbackExceptionFactory
    {
        internal static Exception Create(string message) => new Alravex.eLiteMap.Geodatabase.DbmsException(message);
    }

    private enum ExceptionState
    {
    }
}
