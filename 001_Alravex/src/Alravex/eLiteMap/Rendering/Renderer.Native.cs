using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Rendering
{
    public partial class Renderer
    {
        // ArrowRenderer: the engine entries in NativeEngineBridge.11.cs lines 623-662, the run of wrappers whose shapes follow the calls there in order.
        // DynamicMapRenderer: the engine entries in NativeEngineBridge.11.cs lines 583-610, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr MapView_Tiles_Dynamic_Create(NativeEngineBridge bridge, NativeObject target) => bridge.GetSize(target);
        internal static void MapView_Tiles_Dynamic_AddMap(NativeEngineBridge bridge, NativeObject target, NativeObject other) => bridge.Attach2(target, other);
        internal static void MapView_Tiles_Dynamic_Invalidate(NativeEngineBridge bridge, NativeObject target) => bridge.Flush(target);
        // FlashRenderer: the engine entries in NativeEngineBridge.ValueAccessors.cs line 698, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr MapView_FlashRenderer_Create(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntPtrValue6(target);
        // FreehandRenderer: the engine entries in NativeEngineBridge.11.cs lines 675-756, the run of wrappers whose shapes follow the calls there in order.
        // GraphicsRenderer: its own entries (NativeEngineBridge.Display.cs); lines 361-385 of NativeEngineBridge.2.cs are in the Map run.
        internal static IntPtr MapView_GraphicsRenderer_Create(NativeEngineBridge bridge, NativeObject target) => bridge.GraphicsRendererCreate(target);
        internal static void MapView_GraphicsRenderer_RemoveElement(NativeEngineBridge bridge, NativeObject target, int value) => bridge.GraphicsRendererRemoveElement(target, value);
        internal static void MapView_GraphicsRenderer_RemoveAllElements(NativeEngineBridge bridge, NativeObject target) => bridge.GraphicsRendererRemoveAllElements(target);
        // GroupRenderer: the engine entries in NativeEngineBridge.11.cs lines 769-809, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr MapRenderer_Create(NativeEngineBridge bridge, NativeObject target) => bridge.GetCapacity2(target);
        internal static void MapRenderer_AddRenderer(NativeEngineBridge bridge, NativeObject target, NativeObject other) => bridge.Merge(target, other);
        internal static void MapRenderer_RemoveAllRenderer(NativeEngineBridge bridge, NativeObject target) => bridge.Validate(target);
        // ImageServiceRenderer: the engine entries in NativeEngineBridge.11.cs lines 37-188, the run of wrappers whose shapes follow the calls there in order.
        internal static int[] MapView_ImageServiceRenderer_GetLayerIds(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntArray2(target);
        internal static void MapView_ImageServiceRenderer_SetLayerIds(NativeEngineBridge bridge, NativeObject target, int[] values) => bridge.SetIntArray2(target, values);
        internal static float MapView_ImageServiceRenderer_GetQuality(NativeEngineBridge bridge, NativeObject target) => bridge.GetFloat3(target);
        internal static void MapView_ImageServiceRenderer_SetQuality(NativeEngineBridge bridge, NativeObject target, float value) => bridge.SetFloat3(target, value);
        internal static bool MapView_ImageServiceRenderer_GetTrackingMode(NativeEngineBridge bridge, NativeObject target) => bridge.QueryFlag(target);
        internal static void MapView_ImageServiceRenderer_SetTrackingMode(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.SetFlag2(target, value);
        internal static int MapView_ImageServiceRenderer_GetRequestMode(NativeEngineBridge bridge, NativeObject target) => bridge.GetCount4(target);
        internal static void MapView_ImageServiceRenderer_SetRequestMode(NativeEngineBridge bridge, NativeObject target, int count) => bridge.SetCount2(target, count);
        // LocationRenderer: the engine entries in NativeEngineBridge.11.cs lines 267-345, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr MapView_PositionRenderer_Create(NativeEngineBridge bridge, NativeObject target) => bridge.GetBaseHandle(target);
        internal static void MapView_PositionRenderer_SetLocation(NativeEngineBridge bridge, NativeObject target, double xMin, double yMin, double xMax, double yMax) => bridge.SetBounds(target, xMin, yMin, xMax, yMax);
        internal static int MapView_PositionRenderer_GetFillColor(NativeEngineBridge bridge, NativeObject target) => bridge.GetKind(target);
        internal static void MapView_PositionRenderer_SetFillColor(NativeEngineBridge bridge, NativeObject target, int kind) => bridge.SetKind(target, kind);
        internal static int MapView_PositionRenderer_GetOutlineColor(NativeEngineBridge bridge, NativeObject target) => bridge.GetLevel2(target);
        internal static void MapView_PositionRenderer_SetOutlineColor(NativeEngineBridge bridge, NativeObject target, int level) => bridge.SetLevel2(target, level);
        internal static IntPtr MapView_PositionRenderer_GetMarkerSymbol(NativeEngineBridge bridge, NativeObject target) => bridge.GetTarget2(target);
        // MaskRenderer: the engine entries in NativeEngineBridge.ValueAccessors.cs lines 1123-1147, the run of wrappers whose shapes follow the calls there in order.
        internal static IntPtr MaskRenderer_Create(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntPtrValue11(target);
        internal static void MaskRenderer_SetMaskFailColor(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetIntValue11(target, value);
        // Renderer: the engine entries in NativeEngineBridge.8.cs lines 143-249, the run of wrappers whose shapes follow the calls there in order.
        internal static bool MapView_Renderer_GetVisible(NativeEngineBridge bridge, NativeObject target) => bridge.IsObjectEnabled(target);
        internal static void MapView_Renderer_SetVisible(NativeEngineBridge bridge, NativeObject target, bool value) => bridge.SetObjectEnabled(target, value);
        internal static int MapView_Renderer_GetPriority(NativeEngineBridge bridge, NativeObject target) => bridge.GetObjectIndex(target);
        internal static void MapView_Renderer_SetPriority(NativeEngineBridge bridge, NativeObject target, int value) => bridge.SetObjectIndex(target, value);
        // TileRenderer: the engine entries in NativeEngineBridge.2.cs line 806, the run of wrappers whose shapes follow the calls there in order.
        internal static void TileRenderer_Cancel(NativeEngineBridge bridge, NativeObject target) => bridge.Trigger(target);
        // Entries that no wrapper of the other slices has the shape of (NativeEngineBridge.Display.cs).
        internal static void MapView_Tiles_Dynamic_RemoveMap(NativeEngineBridge bridge, NativeObject target, NativeObject map) => bridge.MapView_Tiles_Dynamic_RemoveMap(target, map);
        internal static void MapView_FlashRenderer_SetElement(NativeEngineBridge bridge, NativeObject target, NativeObject geometry, int duration) => bridge.MapView_FlashRenderer_SetElement(target, geometry, duration);
        internal static void MapView_GraphicsRenderer_AddElement(NativeEngineBridge bridge, NativeObject target, int id, NativeObject symbol, NativeObject element, bool isLabel) => bridge.MapView_GraphicsRenderer_AddElement(target, id, symbol, element, isLabel);
        internal static void MapRenderer_RemoveRenderer(NativeEngineBridge bridge, NativeObject target, NativeObject renderer) => bridge.MapRenderer_RemoveRenderer(target, renderer);
        internal static IntPtr ImageServiceRenderer_Create(NativeEngineBridge bridge, NativeObject service, NativeObject mapView, int priority) => bridge.ImageServiceRenderer_Create(service, mapView, priority);
        internal static void MapView_ImageServiceRenderer_SetProperties(NativeEngineBridge bridge, NativeObject target, int[] layerIds, System.Collections.Generic.Dictionary<int, NativeObject> layerDefs, NativeObject[] dynamicLayers, bool flag) => bridge.MapView_ImageServiceRenderer_SetProperties(target, layerIds, layerDefs, dynamicLayers, flag);
        internal static void MapView_PositionRenderer_SetMarkerSymbol(NativeEngineBridge bridge, NativeObject target, NativeObject symbol) => bridge.MapView_PositionRenderer_SetMarkerSymbol(target, symbol);
        internal static IntPtr MapBoxRenderer_Create(NativeEngineBridge bridge, NativeObject service, NativeObject mapView) => bridge.MapBoxRenderer_Create(service, mapView);
        internal static void MaskRenderer_SetMask(NativeEngineBridge bridge, NativeObject target, NativeObject geometry) => bridge.MaskRenderer_SetMask(target, geometry);
        internal static IntPtr MapView_Tiles_Service_Create(NativeEngineBridge bridge, NativeObject service, NativeObject mapView, double dpi) => bridge.MapView_Tiles_Service_Create(service, mapView, dpi);
        internal static IntPtr VectorMapRenderer_Create(NativeEngineBridge bridge, NativeObject map, NativeObject mapView) => bridge.VectorMapRenderer_Create(map, mapView);
    }
}
