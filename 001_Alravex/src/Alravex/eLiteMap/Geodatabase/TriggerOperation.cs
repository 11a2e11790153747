/*
 * Holds a Cancel flag and an optional completion action that native code reports back to.
 */
namespace Alravex.eLiteMap.Geodatabase
{
    using Alravex.eLiteMap.Engine;

    using System;
    using System.Runtime.InteropServices;

    public class TriggerOperation
    {
        public Action<bool> OnComplete { get; set; }

        public bool Cancel { get; set; }

        static void OnOperationComplete(IntPtr handle, bool success)
        {
            var context = GCHandle.FromIntPtr(handle);

            // The handle is freed even when the action throws, and the exception goes no further.
            try { (context.Target as Action<bool>).Invoke(success); }
            catch (Exception) { }
            finally { context.Free(); }
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void NativeCompleteCallback(IntPtr directorHandle, [MarshalAs(UnmanagedType.Bool)] bool success);

        NativeCompleteCallback _onOperationCompleteCallback = OnOperationComplete;

        /// <summary>
        /// Returns a zero pair when there is nothing to notify or the operation is cancelled, so no
        /// GC handle is allocated; otherwise a Normal GCHandle holds the action, and
        /// OnOperationComplete frees it.
        /// </summary>
        internal Tuple<IntPtr, IntPtr> CreateNativeHandles()
        {
            if (this.OnComplete == null || this.Cancel)
                return new Tuple<IntPtr, IntPtr>(IntPtr.Zero, IntPtr.Zero);

            var callback = Marshal.GetFunctionPointerForDelegate(_onOperationCompleteCallback);
            var context = GCHandle.ToIntPtr(GCHandle.Alloc(this.OnComplete));

            return new Tuple<IntPtr, IntPtr>(callback, context);
        }
    }
}
