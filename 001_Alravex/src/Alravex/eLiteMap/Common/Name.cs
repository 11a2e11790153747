/*
 * Holds two native facades. Name.Open returns whatever the native data-source call produces, as an
 * object. ThreadPool resizes the native pool, sets its apartment state and posts managed actions
 * to native threads. Actions cross to native code as GCHandle pointers through two fixed
 * callbacks: a one-shot path that frees its handle after running, and a broadcast path that uses a
 * weak handle and skips an action that has already been collected.
 */
using Alravex.eLiteMap.IO;
using System;
using System.Runtime.InteropServices;

namespace Alravex.eLiteMap.Common
{
    [TypeCodeAttribute(1501)]
    public partial class Name : StreamSerialize
    {
        internal Name(IntPtr handle) : base(handle) { }

        public object Open() { return elDataSourceOpen(this); }
    }
}

namespace Alravex.eLiteMap.Common
{
    public static partial class ThreadPool
    {
        public static void Resize(int size) { elThreadPoolResize(size); }
        /// <summary>
        /// The enum is passed as its integer: Undefined 0, STA 1, MTA 2.
        /// </summary>
        public static void SetApartmentState(ApartmentState apartmentState) { elThreadPoolSetApartmentState((int)apartmentState); }

        public enum ApartmentState
        {
            Undefined,
            STA,
            MTA
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void NativeIdleCallback(IntPtr data);

        /// <summary>
        /// Static fields keep these delegates reachable, so the function pointers given to native
        /// code stay valid for the life of the process.
        /// </summary>
        private static readonly NativeIdleCallback taskFinishedCBFuncRef = new NativeIdleCallback(taskFinishedCB);

        private static readonly NativeIdleCallback idleCBFuncRef = new NativeIdleCallback(idleCB);

        private static readonly IntPtr taskFinishedCBRef = Marshal.GetFunctionPointerForDelegate(taskFinishedCBFuncRef);

        private static readonly IntPtr idleCBRef = Marshal.GetFunctionPointerForDelegate(idleCBFuncRef);

        private static void taskFinishedCB(IntPtr data)
        {
            // The handle is freed in finally even when the action throws, so each posted action
            // runs at most once through this path. Exceptions are passed to the native side
            // instead of escaping into native code.
            var task = GCHandle.FromIntPtr(data);
            try
            {
                ((Action)task.Target).Invoke();
            }
            catch (Exception e)
            {
                elExceptionRaise(e);
            }
            finally
            {
                task.Free();
            }
        }

        private static void idleCB(IntPtr data)
        {
            try
            {
                var task = (Action)GCHandle.FromIntPtr(data).Target;
                // The weak handle's target is null once the action has been collected, and in that
                // case nothing runs. The handle is not freed here because the same pointer may
                // reach several threads.
                if (task != null)
                {
                    task();
                }
            }
            catch (Exception e)
            {
                elExceptionRaise(e);
            }
        }

        public static void PostIdleTask(Action task)
        {
            // A normal handle keeps the action alive until taskFinishedCB frees it.
            GCHandle handle = GCHandle.Alloc(task);
            elThreadPoolPostIdleTask(taskFinishedCBRef, GCHandle.ToIntPtr(handle));
        }

        public static void PostToAllIdleThreads(Action task)
        {
            // The weak handle does not keep the action alive, so the caller must hold a reference
            // to it for the action to run on every thread.
            GCHandle handle = GCHandle.Alloc(task, GCHandleType.Weak);
            elThreadPoolPostToAllIdleThreads(idleCBRef, GCHandle.ToIntPtr(handle));
        }
    }
}
