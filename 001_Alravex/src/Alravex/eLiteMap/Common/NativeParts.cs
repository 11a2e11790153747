/*
 * Private static forwarders that the Name and ThreadPool partial classes call to reach the engine.
 * Each fetches the bridge on every call and passes its arguments through unchanged.
 */
using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Common
{
    public partial class Name
    {
        private static object elDataSourceOpen(NativeObject name) => NativeRuntime.GetBridge().OpenDataSource(name);
    }

    // The engine entries in NativeEngineBridge.8.cs lines 632-671.
    public static partial class ThreadPool
    {
        private static void elThreadPoolResize(int size) => NativeRuntime.GetBridge().SetGlobalCounter(size);
        private static void elThreadPoolSetApartmentState(int apartmentState) => NativeRuntime.GetBridge().SetGlobalMode(apartmentState);
        /// <summary>
        /// The callback and data pointers are passed on together; the data pointer is not read
        /// here, only forwarded with its callback.
        /// </summary>
        private static void elThreadPoolPostIdleTask(IntPtr callback, IntPtr data) => NativeRuntime.GetBridge().SetGlobalRange(callback, data);
        private static void elThreadPoolPostToAllIdleThreads(IntPtr callback, IntPtr data) => NativeRuntime.GetBridge().SetGlobalBounds(callback, data);
        // An exception thrown by a task is handed to the engine's error report.
        private static void elExceptionRaise(Exception exception) => NativeRuntime.GetBridge().ReportException(exception);
    }
}
