using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Rendering
{
    public partial class Surface
    {
        // DXSurface: the engine entries in NativeEngineBridge.10.cs lines 982-1031, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr MapRenderSurface_Create(NativeEngineBridge bridge, IntPtr pointer, int first, int second) => bridge.GetHandleFromPointerPair(pointer, first, second);
        internal static IntPtr MapRenderSurface_CreateWithCoreWindow(NativeEngineBridge bridge, object source, int first, int second) => bridge.GetHandleFromObjectPair(source, first, second);
        internal static IntPtr MapRenderSurface_CreateOnSurface(NativeEngineBridge bridge, int first, int second) => bridge.GetHandleFromIntPair(first, second);
        internal static IntPtr MapRenderSurface_GetD3DBackBufferSurface(NativeEngineBridge bridge, NativeObject target) => bridge.GetHandleTwelve(target);
        // GLSurface: the engine entries in NativeEngineBridge.7.cs line 516, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr GLMapRenderSurface_Create(NativeEngineBridge bridge, IntPtr pointer) => bridge.GetHandleFromPointer(pointer);
        // Surface: the engine entries in NativeEngineBridge.10.cs lines 809-935; NativeEngineBridge.7.cs lines 51-826, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr Surface_SetOnNeedRefresh(NativeEngineBridge bridge, NativeObject target, IntPtr offset) => bridge.GetHandleWithOffset(target, offset);
        internal static void Surface_RemoveOnNeedRefresh(NativeEngineBridge bridge, NativeObject target, IntPtr handle) => bridge.SetHandleValue(target, handle);
        internal static bool Surface_Frame(NativeEngineBridge bridge, NativeObject target) => bridge.GetBoolTwo(target);
        internal static void Surface_Resize(NativeEngineBridge bridge, NativeObject target, int first, int second) => bridge.SetIntPair(target, first, second);
        internal static void Surface_RemoveAll(NativeEngineBridge bridge, NativeObject target) => bridge.ClearObjectOne(target);
        internal static void Surface_Stop(NativeEngineBridge bridge, NativeObject target) => bridge.ClearObjectTwo(target);
        // Entries that no wrapper of the other slices has the shape of (NativeEngineBridge.Display.cs).
        internal static void Surface_AddRenderer(NativeEngineBridge bridge, NativeObject target, NativeObject renderer) => bridge.Surface_AddRenderer(target, renderer);
        internal static void Surface_RemoveRenderer(NativeEngineBridge bridge, NativeObject target, NativeObject renderer) => bridge.Surface_RemoveRenderer(target, renderer);
    }
}
