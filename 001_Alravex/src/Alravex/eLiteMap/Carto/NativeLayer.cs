/*
 * Maps the managed Layer, the layer collection, the KML import result and the legend operations to
 * engine calls on a NativeEngineBridge that the caller passes in, instead of fetching the bridge
 * itself. Each member forwards its arguments in order and returns the bridge's result unchanged.
 * Members that return handles give raw IntPtr values for the caller to wrap; an import result is
 * instead read and then released through NativeLayerImportResult. NativeLayerCollection is
 * declared after the namespace closes, so it lives in the global namespace.
 */
using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Carto
{
    // Engine entries of Layer, LayerCollection and the legend classes. The first argument is the
    // engine instance (NativeRuntime); each member is one call of the bridge wrapper of its shape,
    // from the run of wrappers whose shapes follow the class's members in order. A member with no
    // wrapper in that run has its own bridge entry; where no run is known, the next unused wrapper of
    // that shape in slice order is taken.
    // Layer: NativeEngineBridge.5.cs line 894 to NativeEngineBridge.6.cs line 23.
    internal static class NativeLayer
    {
        /// <summary>
        /// The name uses the bridge's GetTooltip/SetTooltip pair; the wrapper names do not describe
        /// the layer property, so trace a property by the member name here.
        /// </summary>
        internal static string Name(NativeEngineBridge controller, NativeObject layer) => controller.GetTooltip(layer);
        internal static void SetName(NativeEngineBridge controller, NativeObject layer, string value) => controller.SetTooltip(layer, value);
        /// <summary>
        /// The Uid string passes through unchanged, and no uniqueness check is made here.
        /// </summary>
        internal static string Uid(NativeEngineBridge controller, NativeObject layer) => controller.GetIdentifier(layer);
        internal static void SetUid(NativeEngineBridge controller, NativeObject layer, string value) => controller.SetIdentifier(layer, value);
        /// <summary>
        /// Maximum and minimum scale are separate doubles, and nothing here orders one against the
        /// other.
        /// </summary>
        internal static double MaximumScale(NativeEngineBridge controller, NativeObject layer) => controller.GetWeight(layer);
        internal static void SetMaximumScale(NativeEngineBridge controller, NativeObject layer, double value) => controller.SetWeight(layer, value);
        internal static double MinimumScale(NativeEngineBridge controller, NativeObject layer) => controller.GetThreshold(layer);
        internal static void SetMinimumScale(NativeEngineBridge controller, NativeObject layer, double value) => controller.SetThreshold(layer, value);
        /// <summary>
        /// The properties come back as a raw handle, and there is no setter for them here.
        /// </summary>
        internal static IntPtr Properties(NativeEngineBridge controller, NativeObject layer) => controller.GetCursorHandle2(layer);
        /// <summary>
        /// The scale is handed to the engine, which answers; the MinimumScale and MaximumScale
        /// values are not compared on this side.
        /// </summary>
        internal static bool IsActiveOnScale(NativeEngineBridge controller, NativeObject layer, double scale) => controller.IsBelow(layer, scale);
        /// <summary>
        /// The expanded flag is a plain boolean pair.
        /// </summary>
        internal static bool IsExpanded(NativeEngineBridge controller, NativeObject layer) => controller.IsLocked3(layer);
        internal static void SetIsExpanded(NativeEngineBridge controller, NativeObject layer, bool value) => controller.SetLocked3(layer, value);
        /// <summary>
        /// Visibility is read and written as a boolean, independent of IsActiveOnScale.
        /// </summary>
        internal static bool IsVisible(NativeEngineBridge controller, NativeObject layer) => controller.IsReady2(layer);
        internal static void SetIsVisible(NativeEngineBridge controller, NativeObject layer, bool value) => controller.SetReady2(layer, value);
        /// <summary>
        /// IsValid can only be read; there is no setter.
        /// </summary>
        internal static bool IsValid(NativeEngineBridge controller, NativeObject layer) => controller.IsHidden(layer);
        /// <summary>
        /// The id is a plain int, and SetId does no uniqueness check.
        /// </summary>
        internal static int Id(NativeEngineBridge controller, NativeObject layer) => controller.GetIndexOrder(layer);
        internal static void SetId(NativeEngineBridge controller, NativeObject layer, int value) => controller.SetIndexOrder(layer, value);
        /// <summary>
        /// Takes no layer; the returned import-result handle is read through
        /// NativeLayerImportResult and then freed with its Destroy.
        /// </summary>
        internal static IntPtr KmlImport(NativeEngineBridge controller, string fileName, NativeObject output, NativeObject context, string featureClassPrefix, bool splitFeatureClasses) => controller.LayerKmlImport(fileName, output, context, featureClassPrefix, splitFeatureClasses);
        /// <summary>
        /// Opacity crosses as a float, while ReferenceScale below is a double.
        /// </summary>
        internal static float Opacity(NativeEngineBridge controller, NativeObject layer) => controller.GetScaleFactor(layer);
        internal static void SetOpacity(NativeEngineBridge controller, NativeObject layer, float value) => controller.SetScaleFactor(layer, value);
        internal static double ReferenceScale(NativeEngineBridge controller, NativeObject layer) => controller.GetDelay(layer);
        internal static void SetReferenceScale(NativeEngineBridge controller, NativeObject layer, double value) => controller.SetDelay(layer, value);
        /// <summary>
        /// The blend mode is an int, as on the feature renderer.
        /// </summary>
        internal static int BlendMode(NativeEngineBridge controller, NativeObject layer) => controller.GetIntValue(layer);
        internal static void SetBlendMode(NativeEngineBridge controller, NativeObject layer, int value) => controller.SetIntValue(layer, value);
    }

    // The KML import result: NativeEngineBridge.5.cs lines 873-891.
    internal static class NativeLayerImportResult
    {
        /// <summary>
        /// Total gives the count as an int for the import result handle.
        /// </summary>
        internal static int Total(NativeEngineBridge controller, IntPtr importResult) => controller.GetHandleKind(importResult);
        /// <summary>
        /// Destroy takes the same handle that Total and Layer read from, so it comes after them.
        /// </summary>
        internal static IntPtr Layer(NativeEngineBridge controller, IntPtr importResult) => controller.ResolveHandle(importResult);
        internal static void Destroy(NativeEngineBridge controller, IntPtr importResult) => controller.DestroyKmlImportResult(importResult);
    }

    // One set of legend entries serves every ILegendInfo, the raster legend included.
    internal static class NativeLegendSymbolAssigner
    {
        /// <summary>
        /// Bounds the index passed to ItemSymbol and ItemLabel, which do no check of their own
        /// here.
        /// </summary>
        internal static int ItemCount(NativeEngineBridge controller, NativeObject assigner) => controller.GetInt13(assigner);
        internal static IntPtr ItemSymbol(NativeEngineBridge controller, NativeObject assigner, int index) => controller.GetIntPtrAt22(assigner, index);
        /// <summary>
        /// A label at the same index as a symbol belongs to the same legend entry.
        /// </summary>
        internal static string ItemLabel(NativeEngineBridge controller, NativeObject assigner, int index) => controller.GetStringAt4(assigner, index);
    }

    internal static class NativeLayerLegendInfo
    {
        /// <summary>
        /// All five settings pass through unchanged, the background colour as a bare int, and the
        /// thumbnail comes back as a raw handle.
        /// </summary>
        internal static IntPtr LayerLegendThumbnailCreate(NativeEngineBridge controller, NativeObject legendInfo, int dpi, int itemHeight, int itemGap, int backgroundColor, bool reverseOrder) => controller.GetIntPtrWithFlag(legendInfo, dpi, itemHeight, itemGap, backgroundColor, reverseOrder);
    }
}

// LayerCollection: NativeEngineBridge.6.cs lines 31-50.
internal static class NativeLayerCollection
{
    /// <summary>
    /// Count below bounds this index, and no check is done here.
    /// </summary>
    internal static IntPtr Item(NativeEngineBridge controller, Alravex.eLiteMap.Engine.NativeObject collection, int index) => controller.GetPointerValue(collection, index);
    internal static void Add(NativeEngineBridge controller, Alravex.eLiteMap.Engine.NativeObject collection, Alravex.eLiteMap.Engine.NativeObject layer) => controller.LayerCollectionAdd(collection, layer);
    /// <summary>
    /// Clear reaches the engine through the generic InvokeVoidOperation wrapper.
    /// </summary>
    internal static void Clear(NativeEngineBridge controller, Alravex.eLiteMap.Engine.NativeObject collection) => controller.InvokeVoidOperation(collection);
    internal static int Count(NativeEngineBridge controller, Alravex.eLiteMap.Engine.NativeObject collection) => controller.GetIntValue22(collection);
    /// <summary>
    /// Removal takes the layer wrapper, unlike FeatureLayer_remove_renderer, which takes a pointer.
    /// </summary>
    internal static void Remove(NativeEngineBridge controller, Alravex.eLiteMap.Engine.NativeObject collection, Alravex.eLiteMap.Engine.NativeObject layer) => controller.LayerCollectionRemove(collection, layer);
    /// <summary>
    /// Note the order of arguments: the layer comes before the position.
    /// </summary>
    internal static void Insert(NativeEngineBridge controller, Alravex.eLiteMap.Engine.NativeObject collection, Alravex.eLiteMap.Engine.NativeObject layer, int index) => controller.LayerCollectionInsert(collection, layer, index);
}
