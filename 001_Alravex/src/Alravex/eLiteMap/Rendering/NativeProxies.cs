using System;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Rendering
{
    // The sketch renderers' engine entries, under the names ArrowRenderer and FreehandRenderer call them by.
    internal static class Api
    {
        // ArrowRenderer: the engine entries in NativeEngineBridge.11.cs lines 623-662, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr EltARCreate(NativeEngineBridge bridge, NativeObject target) => bridge.GetVersion2(target);
        internal static void EltARBegin(NativeEngineBridge bridge, NativeObject target, int index, double scale) => bridge.SetScale(target, index, scale);
        internal static IntPtr EltARGetGeometry(NativeEngineBridge bridge, NativeObject target) => bridge.GetExtent2(target);
        internal static void EltARSetStyle(NativeEngineBridge bridge, NativeObject target, int index, double weight) => bridge.SetWeight(target, index, weight);

        // FreehandRenderer: the engine entries in NativeEngineBridge.11.cs lines 675-756, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr EltFRCreate(NativeEngineBridge bridge, NativeObject target) => bridge.GetAnchor(target);
        internal static void EltFRBegin(NativeEngineBridge bridge, NativeObject target, int mode, double value, bool enabled, int flags) => bridge.ApplyOptions(target, mode, value, enabled, flags);
        internal static IntPtr EltFREnd(NativeEngineBridge bridge, NativeObject target) => bridge.GetLayer2(target);
        internal static IntPtr EltFRGetRawGeometry(NativeEngineBridge bridge, NativeObject target) => bridge.GetStatus(target);
        internal static void EltFRSetStyle(NativeEngineBridge bridge, NativeObject target, int index, double value, int flags) => bridge.ConfigureLayer(target, index, value, flags);
        internal static bool EltFRIsDrawing(NativeEngineBridge bridge, NativeObject target) => bridge.IsVisible4(target);
        internal static void EltFRSetIsDrawing(NativeEngineBridge bridge, NativeObject target, bool visible) => bridge.SetVisible4(target, visible);
    }

    internal static class GeometryHandleConversion
    {
        /// <summary>
        /// Wraps a geometry handle the caller owns.
        /// </summary>
        internal static Geometry.Geometry ToGeometry(this IntPtr handle) => handle.ToClass<Geometry.Geometry>();
    }
}
