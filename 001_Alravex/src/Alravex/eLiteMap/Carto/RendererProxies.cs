/*
 * Static forwarders that give the renderer classes their engine calls. Each member fetches the
 * bridge from NativeRuntime.GetBridge() on every call, passes the renderer and its arguments
 * through unchanged, and returns whatever the bridge returns. Creators take no arguments and hand
 * back a raw IntPtr. Getters for symbols, color ramps and thumbnails also return IntPtr handles,
 * while the matching setters take a NativeObject. No state is held here, so once a renderer handle
 * exists its accessors may be called in any order.
 */
using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Carto
{
    // Engine entries of the renderer classes in Renderers.cs. Each member is one call of the
    // bridge wrapper of its shape, from the run of wrappers whose shapes follow the class's members
    // in order; a member with no wrapper in that run has its own bridge entry.

    // The engine entries in NativeEngineBridge.2.cs lines 818-1049.
    internal static class RenderingEngine
    {
        /// <summary>
        /// Returns the new cluster renderer's handle as a bare IntPtr; wrapping it in a renderer
        /// object is done by whoever calls this.
        /// </summary>
        internal static IntPtr CreateClusterRendererEx() => NativeRuntime.GetBridge().GetIntPtr20();
    }

    // The engine entries in NativeEngineBridge.2.cs lines 818-1049.
    internal static class ClusterRendererEx
    {
        /// <summary>
        /// Every accessor below takes the renderer as a NativeObject wrapper rather than a raw
        /// pointer; strings, doubles, ints and bools cross the bridge as plain values with no
        /// checks or conversion here.
        /// </summary>
        internal static string GetClusterSymbolSizeFactorExpression(NativeObject renderer) => NativeRuntime.GetBridge().GetString9(renderer);
        internal static void SetClusterSymbolSizeFactorExpression(NativeObject renderer, string value) => NativeRuntime.GetBridge().SetString6(renderer, value);
        /// <summary>
        /// The symbol comes back as a bare IntPtr, not a Symbol, while the setter below takes the
        /// symbol as a NativeObject, so a caller reading a symbol must wrap the handle before it
        /// can pass it back in.
        /// </summary>
        internal static IntPtr GetClusterSymbol(NativeObject renderer) => NativeRuntime.GetBridge().GetIntPtr21(renderer);
        internal static void SetClusterSymbol(NativeObject renderer, NativeObject value) => NativeRuntime.GetBridge().ClusterRendererSetClusterSymbol(renderer, value);
        internal static double GetClusterRadius(NativeObject renderer) => NativeRuntime.GetBridge().GetDouble12(renderer);
        internal static void SetClusterRadius(NativeObject renderer, double value) => NativeRuntime.GetBridge().SetDouble10(renderer, value);
        /// <summary>
        /// The clusterizer type travels as a plain int with no range check here, so any value the
        /// caller gives reaches the engine unchanged.
        /// </summary>
        internal static int GetClusterizerType(NativeObject renderer) => NativeRuntime.GetBridge().GetInt7(renderer);
        internal static void SetClusterizerType(NativeObject renderer, int value) => NativeRuntime.GetBridge().SetInt5(renderer, value);
        internal static bool GetDrawEdges(NativeObject renderer) => NativeRuntime.GetBridge().GetBool10(renderer);
        internal static void SetDrawEdges(NativeObject renderer, bool value) => NativeRuntime.GetBridge().SetBool10(renderer, value);
        internal static bool GetDrawFeatures(NativeObject renderer) => NativeRuntime.GetBridge().GetBool11(renderer);
        internal static void SetDrawFeatures(NativeObject renderer, bool value) => NativeRuntime.GetBridge().SetBool11(renderer, value);
        internal static IntPtr GetEdgeSymbol(NativeObject renderer) => NativeRuntime.GetBridge().GetIntPtr22(renderer);
        internal static void SetEdgeSymbol(NativeObject renderer, NativeObject value) => NativeRuntime.GetBridge().ClusterRendererSetEdgeSymbol(renderer, value);
        internal static bool GetRoundClusterSize(NativeObject renderer) => NativeRuntime.GetBridge().GetBool12(renderer);
        internal static void SetRoundClusterSize(NativeObject renderer, bool value) => NativeRuntime.GetBridge().SetBool12(renderer, value);
        internal static bool GetScaleText(NativeObject renderer) => NativeRuntime.GetBridge().GetBool13(renderer);
        internal static void SetScaleText(NativeObject renderer, bool value) => NativeRuntime.GetBridge().SetBool13(renderer, value);
        internal static bool GetShowTinyText(NativeObject renderer) => NativeRuntime.GetBridge().GetBool14(renderer);
        internal static void SetShowTinyText(NativeObject renderer, bool value) => NativeRuntime.GetBridge().SetBool14(renderer, value);
        internal static bool GetDrawSingleFeatureClusters(NativeObject renderer) => NativeRuntime.GetBridge().GetBool15(renderer);
        internal static void SetDrawSingleFeatureClusters(NativeObject renderer, bool value) => NativeRuntime.GetBridge().SetBool15(renderer, value);
        internal static bool GetDrawSingleFeatureCharts(NativeObject renderer) => NativeRuntime.GetBridge().GetBool16(renderer);
        internal static void SetDrawSingleFeatureCharts(NativeObject renderer, bool value) => NativeRuntime.GetBridge().SetBool16(renderer, value);
        /// <summary>
        /// Charts move as a whole object array in both directions; this class has no per-chart add
        /// or remove, so the array given to SetCharts is handed to the bridge as one unit.
        /// </summary>
        internal static object[] GetCharts(NativeObject renderer) => NativeRuntime.GetBridge().GetObjectArray(renderer);
        internal static void SetCharts(NativeObject renderer, object[] charts) => NativeRuntime.GetBridge().SetObjectArray(renderer, charts);
        /// <summary>
        /// Both expressions are strings passed through as given; nothing here parses or validates
        /// them.
        /// </summary>
        internal static string GetFeatureValueExpression(NativeObject renderer) => NativeRuntime.GetBridge().GetString10(renderer);
        internal static void SetFeatureValueExpression(NativeObject renderer, string value) => NativeRuntime.GetBridge().SetString7(renderer, value);
        internal static string GetGroupByExpression(NativeObject renderer) => NativeRuntime.GetBridge().GetString11(renderer);
        internal static void SetGroupByExpression(NativeObject renderer, string value) => NativeRuntime.GetBridge().SetString8(renderer, value);
    }

    // The engine entries in NativeEngineBridge.3.cs lines 250-429.
    internal static class HeatmapRendererEx
    {
        /// <summary>
        /// Returns the new heatmap renderer's handle from a no-argument bridge call, in the same
        /// way as the cluster renderer creator.
        /// </summary>
        internal static IntPtr NewHeatmapRenderer() => NativeRuntime.GetBridge().GetCurrentHandle();
        /// <summary>
        /// The kernel function is an int code, read and written without any range check.
        /// </summary>
        internal static int GetKernelFunction(NativeObject renderer) => NativeRuntime.GetBridge().GetIndex2(renderer);
        internal static void SetKernelFunction(NativeObject renderer, int value) => NativeRuntime.GetBridge().SetIndex2(renderer, value);
        /// <summary>
        /// The color ramp comes back as an IntPtr handle, while its setter takes the ramp as a
        /// NativeObject.
        /// </summary>
        internal static IntPtr GetColorRamp(NativeObject renderer) => NativeRuntime.GetBridge().GetParentHandle(renderer);
        internal static void SetColorRamp(NativeObject renderer, NativeObject value) => NativeRuntime.GetBridge().HeatmapRendererSetColorRamp(renderer, value);
        internal static string GetKernelSizeExpression(NativeObject renderer) => NativeRuntime.GetBridge().GetDescription(renderer);
        internal static void SetKernelSizeExpression(NativeObject renderer, string value) => NativeRuntime.GetBridge().SetDescription(renderer, value);
        internal static string GetKernelWeightExpression(NativeObject renderer) => NativeRuntime.GetBridge().GetKey(renderer);
        internal static void SetKernelWeightExpression(NativeObject renderer, string value) => NativeRuntime.GetBridge().SetKey(renderer, value);
        // The bound is picked by index, as the engine reads the flag: 1 for the minimum, 0 for the maximum.
        internal static double GetMinMaxValue(NativeObject renderer, bool min) => NativeRuntime.GetBridge().GetValueAt(renderer, min ? 1 : 0);
        /// <summary>
        /// Uses the same flag-to-index mapping as the getter: SetMinMaxValue(r, 5.0, true) passes
        /// index 1, and GetMinMaxValue(r, true) also passes index 1, while false passes 0 in both.
        /// </summary>
        internal static void SetMinMaxValue(NativeObject renderer, double value, bool min) => NativeRuntime.GetBridge().SetValueAt(renderer, value, min ? 1 : 0);
        /// <summary>
        /// The scale-dependent flag is a plain bool pair with no conversion.
        /// </summary>
        internal static bool GetScaleDependent(NativeObject renderer) => NativeRuntime.GetBridge().IsEnabled2(renderer);
        internal static void SetScaleDependent(NativeObject renderer, bool value) => NativeRuntime.GetBridge().SetEnabled2(renderer, value);
        /// <summary>
        /// The normalization algorithm and the model are both int codes passed through unchanged.
        /// </summary>
        internal static int GetNormalizationAlgorithm(NativeObject renderer) => NativeRuntime.GetBridge().GetWidth(renderer);
        internal static void SetNormalizationAlgorithm(NativeObject renderer, int value) => NativeRuntime.GetBridge().SetWidth(renderer, value);
        internal static int GetModel(NativeObject renderer) => NativeRuntime.GetBridge().GetHeight(renderer);
        internal static void SetModel(NativeObject renderer, int value) => NativeRuntime.GetBridge().SetHeight(renderer, value);
        /// <summary>
        /// The hexagon radius is a double passed as given; nothing here rejects zero or negative
        /// values.
        /// </summary>
        internal static double GetHexagonRadius(NativeObject renderer) => NativeRuntime.GetBridge().GetScale2(renderer);
        internal static void SetHexagonRadius(NativeObject renderer, double value) => NativeRuntime.GetBridge().SetScale2(renderer, value);
    }

    // The engine entries in NativeEngineBridge.4.cs lines 1445-1490; the legend entries are the same
    // for every ILegendInfo (see NativeLegendSymbolAssigner).
    internal static class LegendRasterRendererEx
    {
        /// <summary>
        /// The count and the two indexed getters below walk the legend items; the index is not
        /// checked against GetItemCount here and reaches the bridge as given.
        /// </summary>
        internal static int GetItemCount(NativeObject renderer) => NativeRuntime.GetBridge().GetInt13(renderer);
        internal static IntPtr GetItemSymbol(NativeObject renderer, int index) => NativeRuntime.GetBridge().GetIntPtrAt22(renderer, index);
        internal static string GetItemLabel(NativeObject renderer, int index) => NativeRuntime.GetBridge().GetStringAt4(renderer, index);
        /// <summary>
        /// All five drawing settings go to the bridge in one call, in the order given: dpi, item
        /// height, item gap, background color as an int, and the order flag. The thumbnail comes
        /// back as an IntPtr handle.
        /// </summary>
        internal static IntPtr GetThumbnail(NativeObject renderer, int dpi, int itemHeight, int itemGap, int backgroundColor, bool reverseOrder) => NativeRuntime.GetBridge().GetIntPtrWithFlag(renderer, dpi, itemHeight, itemGap, backgroundColor, reverseOrder);
    }

    // The engine entries in NativeEngineBridge.3.cs lines 641-752.
    internal static class SingleBandRasterRendererEx
    {
        /// <summary>
        /// Returns the new single-band raster renderer's handle from a no-argument bridge call.
        /// </summary>
        internal static IntPtr SingleBandRasterRenderer_CreateSingleBandRasterRenderer() => NativeRuntime.GetBridge().GetSessionHandle();
        // The flag picks the default entry.
        internal static object[] GetClassEntries(NativeObject renderer, bool isDefault) => NativeRuntime.GetBridge().GetMarkedItems(renderer, isDefault);
        /// <summary>
        /// Takes the same isDefault flag as GetClassEntries. The entry is an object array handed
        /// over as given.
        /// </summary>
        internal static void AddClassEntry(NativeObject renderer, object[] entry, bool isDefault) => NativeRuntime.GetBridge().SetMarkedItems(renderer, entry, isDefault);
        /// <summary>
        /// Takes only the renderer, with no isDefault flag, unlike the two members above.
        /// </summary>
        internal static void ClearClassEntries(NativeObject renderer) => NativeRuntime.GetBridge().ResetObject(renderer);
        /// <summary>
        /// The display band index and the mode are int values passed through with no bounds check.
        /// </summary>
        internal static int GetDisplayBandIndex(NativeObject renderer) => NativeRuntime.GetBridge().GetOrder(renderer);
        internal static void SetDisplayBandIndex(NativeObject renderer, int value) => NativeRuntime.GetBridge().SetOrder(renderer, value);
        internal static int GetMode(NativeObject renderer) => NativeRuntime.GetBridge().GetPriority2(renderer);
        internal static void SetMode(NativeObject renderer, int value) => NativeRuntime.GetBridge().SetPriority2(renderer, value);
    }

    // The engine entries in NativeEngineBridge.3.cs lines 553-631.
    internal static class RasterRendererEx
    {
        /// <summary>
        /// The transformation mask moves as a whole object array in both directions.
        /// </summary>
        internal static object[] GetTransformationMask(NativeObject renderer) => NativeRuntime.GetBridge().GetItems(renderer);
        internal static void SetTransformationMask(NativeObject renderer, object[] mask) => NativeRuntime.GetBridge().SetItems(renderer, mask);
        internal static bool IsMakeNegative(NativeObject renderer) => NativeRuntime.GetBridge().GetFlag(renderer);
        internal static void SetMakeNegative(NativeObject renderer, bool value) => NativeRuntime.GetBridge().SetFlag(renderer, value);
        /// <summary>
        /// No-data values are read and written as one double array in a single call, not value by
        /// value.
        /// </summary>
        internal static double[] GetNoDataValues(NativeObject renderer) => NativeRuntime.GetBridge().GetValues(renderer);
        internal static void SetNoDataValues(NativeObject renderer, double[] values) => NativeRuntime.GetBridge().SetValues(renderer, values);
        /// <summary>
        /// Gamma is read and written per channel. In both members the channel is passed to the
        /// bridge as the index argument without a check, and in the setter it comes after the
        /// value.
        /// </summary>
        internal static double GetGamma(NativeObject renderer, int channel) => NativeRuntime.GetBridge().GetNumberAt(renderer, channel);
        internal static void SetGamma(NativeObject renderer, double value, int channel) => NativeRuntime.GetBridge().SetNumberAt(renderer, value, channel);
    }
}
