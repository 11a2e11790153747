using System;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.UI
{
    // File1: the engine entries in NativeEngineBridge.10.cs lines 1396-1448, the run of wrappers whose shapes follow the calls there in order.
    internal static class ListenerUnregisterer
    {
        internal static void Unregister(NativeEngineBridge bridge, NativeObject target, IntPtr pointer) => bridge.SetHandlePointer(target, pointer);
    }

    internal static class NativePointerSender
    {
        internal static void Send(NativeEngineBridge bridge, NativeObject target, long id, double first, double second) => bridge.SetLongDoubleDouble(target, id, first, second);
    }

    internal static class NativePointerUpSender
    {
        internal static void Send(NativeEngineBridge bridge, NativeObject target, long value) => bridge.SetLongAlt(target, value);
    }

    internal static class ListenerRegistrar
    {
        internal static IntPtr Register(NativeEngineBridge bridge, NativeObject target, IntPtr pointer) => bridge.GetHandleWithPointerBeta(target, pointer);
    }

    internal static class ClickToleranceSetter
    {
        internal static void Set(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetIntThree(target, value);
    }

    // The managed members the touch recognizer reaches under other names.
    internal static class NativeGuard
    {
        internal static bool IsInvalid(NativeObject nativeObject) => nativeObject.IsReleased;
    }

    internal static class ListenerReleaser
    {
        internal static void Release(TouchRecognizer.Wrapper wrapper) => wrapper.Release();
    }

    // The touch codes 0 to 8 reach the listener's members in the order ITouchListener declares them.
    internal static class TouchHitTester
    {
        internal static bool Invoke(ITouchListener listener, Point[] pointers) => listener.OnMultitouch(pointers);
    }

    internal static class TouchStateQuery
    {
        internal static bool Invoke(ITouchListener listener) => listener.OnEndMultitouch();
    }

    internal static class TouchLineTester
    {
        internal static bool Invoke(ITouchListener listener, Point[] pointers) => listener.OnClick(pointers);
    }

    internal static class TouchAreaTester
    {
        internal static bool Invoke(ITouchListener listener, Point[] pointers) => listener.OnDblClick(pointers);
    }

    internal static class TouchRegionTester
    {
        internal static bool Invoke(ITouchListener listener, Point[] pointers) => listener.OnLongClick(pointers);
    }

    internal static class TouchStateReader
    {
        internal static int Invoke(ITouchListener listener) => listener.GetPriority();
    }
}

namespace Alravex.eLiteMap.Identify
{
    // IdentifyHandler: the constructor is the static entry after the touch recognizer's run in
    // NativeEngineBridge.10.cs (line 1484); the other two have no wrapper of their shape
    // (NativeEngineBridge.Display.cs).
    internal static class IdentifyHandlerFactory
    {
        internal static IntPtr Create(NativeEngineBridge bridge) => bridge.GetHandleSeventeen();
    }

    internal static class HttpHandlerRegistrar
    {
        internal static void Register(NativeEngineBridge bridge, NativeObject handler, NativeObject server) => bridge.IdentifyHandlerRegisterHandlers(handler, server);
    }

    internal static class IdentifyRowSetter
    {
        internal static void Set(NativeEngineBridge bridge, NativeObject handler, NativeObject map, long oid, NativeObject featureLayer, NativeObject filesTable) => bridge.IdentifyHandlerSetIdentifyRow(handler, map, oid, featureLayer, filesTable);
    }
}
