/*
 * Forwards each engine read, write and factory call of the feature renderer, label renderer,
 * labeling options, feature layer and group layer to the bridge that NativeRuntime.GetBridge
 * returns at the moment of the call. The bridge is never stored here. Getters take the wrapped
 * NativeObject and return the bridge's value unchanged. Setters pass the object and the new value
 * straight through. Create entries take no object and return a raw IntPtr for the caller to wrap,
 * as pointer-returning getters do. Only the identity getter and the extent reader do work on the
 * managed side: one returns the wrapper's own handle, the other turns bounds into an Envelope.
 */
using System;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Carto
{
    // Engine entries of the feature layer, feature renderer, group layer and labeling classes. Each
    // member is one call of the bridge wrapper of its shape, from the run of wrappers whose shapes
    // follow the class's members in order; a member with no wrapper in that run has its own bridge
    // entry.
    internal static partial class CartoPINVOKE
    {
        // FeatureRenderer: NativeEngineBridge.4.cs lines 244-349.
        internal static double FeatureRenderer_MaximumScale_get(NativeObject renderer) => NativeRuntime.GetBridge().GetDouble22(renderer);
        /// <summary>
        /// The maximum scale goes to the bridge exactly as given, with no range check and no
        /// comparison against the minimum scale on this side.
        /// </summary>
        internal static void FeatureRenderer_MaximumScale_set(NativeObject renderer, double value) => NativeRuntime.GetBridge().SetDouble22(renderer, value);
        /// <summary>
        /// The minimum scale has its own pair of double entries, and nothing here compares it with
        /// the maximum scale.
        /// </summary>
        internal static double FeatureRenderer_MinimumScale_get(NativeObject renderer) => NativeRuntime.GetBridge().GetDouble32(renderer);
        internal static void FeatureRenderer_MinimumScale_set(NativeObject renderer, double value) => NativeRuntime.GetBridge().SetDouble32(renderer, value);
        /// <summary>
        /// Opacity crosses as a float, unlike the double scale values, and is not clamped here.
        /// </summary>
        internal static float FeatureRenderer_get_opacity(NativeObject renderer) => NativeRuntime.GetBridge().GetFloat22(renderer);
        internal static void FeatureRenderer_opacity(NativeObject renderer, float value) => NativeRuntime.GetBridge().SetFloat22(renderer, value);
        /// <summary>
        /// The blend mode crosses as a plain int, so any enumeration a caller uses is cast to int
        /// on the way in and back on the way out.
        /// </summary>
        internal static int FeatureRenderer_get_blend_mode(NativeObject renderer) => NativeRuntime.GetBridge().GetInt32(renderer);
        internal static void FeatureRenderer_blend_mode(NativeObject renderer, int value) => NativeRuntime.GetBridge().SetInt32(renderer, value);

        // LabelRenderer: NativeEngineBridge.4.cs lines 917-993.
        internal static IntPtr LabelRenderer_CreateIRWLabelRenderer() => NativeRuntime.GetBridge().GetIntPtr5();
        /// <summary>
        /// The label expression comes back as a managed string, ready to use without further
        /// conversion.
        /// </summary>
        internal static string LabelRenderer_get_expression(NativeObject renderer) => NativeRuntime.GetBridge().GetString52(renderer);
        /// <summary>
        /// The flag travels in the same bridge call as the expression, so each write chooses it
        /// afresh and nothing here keeps it between writes.
        /// </summary>
        internal static void LabelRenderer_expression(NativeObject renderer, string value, bool asFieldNameOnParseError) => NativeRuntime.GetBridge().SetStringWithFlag(renderer, value, asFieldNameOnParseError);
        /// <summary>
        /// Returns the options as a raw handle rather than a managed object, so a caller wraps it
        /// before passing it to the LabelingOptions entries below.
        /// </summary>
        internal static IntPtr LabelRenderer_get_labeling_options(NativeObject renderer) => NativeRuntime.GetBridge().GetIntPtr62(renderer);
        /// <summary>
        /// Unlike the getter, the setter takes the wrapped options object instead of a pointer.
        /// </summary>
        internal static void LabelRenderer_labeling_options(NativeObject renderer, NativeObject value) => NativeRuntime.GetBridge().LabelRendererLabelingOptions(renderer, value);

        // LabelingOptions: NativeEngineBridge.4.cs lines 625-902.
        internal static IntPtr LabelingOptions_CreateIRWLabelingOptions() => NativeRuntime.GetBridge().GetIntPtr3();
        /// <summary>
        /// The duplicate strategy is a plain int, with no check here that it is a known value.
        /// </summary>
        internal static int LabelingOptions_get_duplicate_strategy(NativeObject options) => NativeRuntime.GetBridge().GetInt42(options);
        internal static void LabelingOptions_duplicate_strategy(NativeObject options, int value) => NativeRuntime.GetBridge().SetInt42(options, value);
        internal static int LabelingOptions_get_line_label_orientation(NativeObject options) => NativeRuntime.GetBridge().GetInt52(options);
        internal static void LabelingOptions_line_label_orientation(NativeObject options, int value) => NativeRuntime.GetBridge().SetInt52(options, value);
        /// <summary>
        /// The priorities are read and written as one whole int array per bridge call, and there is
        /// no entry for a single element.
        /// </summary>
        internal static int[] LabelingOptions_get_point_priorities(NativeObject options) => NativeRuntime.GetBridge().GetIntArray(options);
        internal static void LabelingOptions_point_priorities(NativeObject options, int[] value) => NativeRuntime.GetBridge().SetIntArray(options, value);
        /// <summary>
        /// A single boolean for the whole options object, passed through without conversion.
        /// </summary>
        internal static bool LabelingOptions_is_polygon_allow_labels_outside(NativeObject options) => NativeRuntime.GetBridge().GetBool42(options);
        internal static void LabelingOptions_polygon_allow_labels_outside(NativeObject options, bool value) => NativeRuntime.GetBridge().SetBool42(options, value);
        internal static int LabelingOptions_get_polygon_label_placement(NativeObject options) => NativeRuntime.GetBridge().GetInt62(options);
        internal static void LabelingOptions_polygon_label_placement(NativeObject options, int value) => NativeRuntime.GetBridge().SetInt62(options, value);
        /// <summary>
        /// Priority is one int for the whole options object, separate from the per-position point
        /// priorities above.
        /// </summary>
        internal static int LabelingOptions_get_priority(NativeObject options) => NativeRuntime.GetBridge().GetInt72(options);
        internal static void LabelingOptions_priority(NativeObject options, int value) => NativeRuntime.GetBridge().SetInt7(options, value);
        /// <summary>
        /// The offset is a double, sent to the bridge with no range check on this side.
        /// </summary>
        internal static double LabelingOptions_get_offset(NativeObject options) => NativeRuntime.GetBridge().GetDouble42(options);
        internal static void LabelingOptions_offset(NativeObject options, double value) => NativeRuntime.GetBridge().SetDouble42(options, value);
        /// <summary>
        /// The geometry strategy is a plain int, passed through unchanged.
        /// </summary>
        internal static int LabelingOptions_get_geometry_strategy(NativeObject options) => NativeRuntime.GetBridge().GetInt8(options);
        internal static void LabelingOptions_geometry_strategy(NativeObject options, int value) => NativeRuntime.GetBridge().SetInt8(options, value);
        /// <summary>
        /// The callout comes back as a raw handle, while the setter takes a wrapper, the same
        /// pattern as the labeling options on the renderer.
        /// </summary>
        internal static IntPtr LabelingOptions_callout_getter(NativeObject options) => NativeRuntime.GetBridge().GetIntPtr4(options);
        internal static void LabelingOptions_callout_setter(NativeObject options, NativeObject value) => NativeRuntime.GetBridge().LabelingOptionsCalloutSetter(options, value);
        /// <summary>
        /// The wrap length goes through as given, and nothing here rejects zero or negative values.
        /// </summary>
        internal static int LabelingOptions_get_auto_wrap_length(NativeObject options) => NativeRuntime.GetBridge().GetInt9(options);
        internal static void LabelingOptions_auto_wrap_length(NativeObject options, int value) => NativeRuntime.GetBridge().SetInt9(options, value);

        // FeatureLayer: NativeEngineBridge.6.cs lines 242-353.
        internal static IntPtr FeatureLayer_CreateIRWShapelibFeatureLayer() => NativeRuntime.GetBridge().GetPointerValue11();
        /// <summary>
        /// Although it sits with the feature layer entries, it accepts any NativeObject; the guid
        /// string is passed through with no format check here.
        /// </summary>
        internal static void RefCountedNativeObject_SetGuid(NativeObject layer, string guid) => NativeRuntime.GetBridge().RefCountedNativeObjectSetGuid(layer, guid);
        // The pointer the engine matches a renderer by is the wrapper's own handle.
        internal static IntPtr RefCountedNativeObject_this_getter(NativeObject obj) => obj.GetHandle();
        /// <summary>
        /// Builds a layer from a feature class; embeddedSymbolsBehavior is passed as a bare int and
        /// the result is a raw handle for the caller to wrap.
        /// </summary>
        internal static IntPtr FeatureLayerFromFeatureClass(NativeObject featureClass, int embeddedSymbolsBehavior) => NativeRuntime.GetBridge().GetPointerValue12(featureClass, embeddedSymbolsBehavior);
        /// <summary>
        /// The identifiable flag is read here and written by the setter that follows, both as plain
        /// booleans.
        /// </summary>
        internal static bool FeatureLayer_get_is_identifaible(NativeObject layer) => NativeRuntime.GetBridge().GetBoolValue(layer);
        internal static void FeatureLayer_is_identifaible(NativeObject layer, bool value) => NativeRuntime.GetBridge().SetBoolValue(layer, value);
        /// <summary>
        /// With FeatureLayer_Renderers_get, this lets a caller walk the renderers by index; the
        /// index is not checked here, so the caller keeps it below this count.
        /// </summary>
        internal static int FeatureLayer_renderer_count(NativeObject layer) => NativeRuntime.GetBridge().FeatureLayerRendererCount(layer);
        internal static IntPtr FeatureLayer_Renderers_get(NativeObject layer, int index) => NativeRuntime.GetBridge().GetPointerValue15(layer, index);
        /// <summary>
        /// Looks up a symbol by a long object id and returns it as a raw handle.
        /// </summary>
        internal static IntPtr FeatureLayer_GetSymbolByOid(NativeObject layer, long oid) => NativeRuntime.GetBridge().GetPointerByKey(layer, oid);
        /// <summary>
        /// The feature class comes back as a handle, while the setter below takes the wrapper.
        /// </summary>
        internal static IntPtr FeatureLayer_feature_class_getter(NativeObject layer) => NativeRuntime.GetBridge().GetPointerValue13(layer);
        internal static void FeatureLayer_feature_class_setter(NativeObject layer, NativeObject value) => NativeRuntime.GetBridge().SetObjectReference(layer, value);
        /// <summary>
        /// The drawing tolerance as stored; FeatureLayer_GetTolerance below is the variant that
        /// also takes a transformation.
        /// </summary>
        internal static double FeatureLayer_DrawingTolerance_get(NativeObject layer) => NativeRuntime.GetBridge().GetDoubleValue(layer);
        internal static void FeatureLayer_DrawingTolerance_set(NativeObject layer, double value) => NativeRuntime.GetBridge().SetDoubleValue(layer, value);
        /// <summary>
        /// Decides whether the tolerance above follows the map scale; it is read and written as a
        /// plain boolean.
        /// </summary>
        internal static bool FeatureLayer_get_is_tolerance_dependent_on_map_scale(NativeObject layer) => NativeRuntime.GetBridge().GetBoolValue22(layer);
        internal static void FeatureLayer_is_tolerance_dependent_on_map_scale(NativeObject layer, bool value) => NativeRuntime.GetBridge().SetBoolValue22(layer, value);
        /// <summary>
        /// Adding takes the renderer wrapper itself.
        /// </summary>
        internal static void FeatureLayer_add_renderer(NativeObject layer, NativeObject renderer) => NativeRuntime.GetBridge().FeatureLayerAddRenderer(layer, renderer);
        /// <summary>
        /// Removal takes a bare pointer; passing RefCountedNativeObject_this_getter(renderer)
        /// supplies the same handle the wrapper holds, which is how the engine matches it.
        /// </summary>
        internal static void FeatureLayer_remove_renderer(NativeObject layer, IntPtr renderer) => NativeRuntime.GetBridge().FeatureLayerRemoveRenderer(layer, renderer);
        /// <summary>
        /// The feature class name comes back as a handle, and its setter takes a wrapper.
        /// </summary>
        internal static IntPtr FeatureLayer_feature_class_name_getter(NativeObject layer) => NativeRuntime.GetBridge().GetPointerValue14(layer);
        internal static void FeatureLayer_feature_class_name_setter(NativeObject layer, NativeObject value) => NativeRuntime.GetBridge().FeatureLayerFeatureClassNameSetter(layer, value);
        /// <summary>
        /// Save and load take only the layer and return nothing, so no success result reaches this
        /// side.
        /// </summary>
        internal static void FeatureLayer_SerializerSave(NativeObject layer) => NativeRuntime.GetBridge().FeatureLayerSerializerSave(layer);
        internal static void FeatureLayer_SerializerLoad(NativeObject layer) => NativeRuntime.GetBridge().FeatureLayerSerializerLoad(layer);
        /// <summary>
        /// Returns the tolerance as computed for the given transformation, in contrast to the
        /// stored DrawingTolerance.
        /// </summary>
        internal static double FeatureLayer_GetTolerance(NativeObject layer, NativeObject transformation) => NativeRuntime.GetBridge().FeatureLayerGetTolerance(layer, transformation);
        // The spatial reference and extent are read from the layer's data source, as for RasterLayer.
        internal static IntPtr FeatureLayer_get_spatial_reference(NativeObject source) => NativeRuntime.GetBridge().DataSourceGetSpatialReference(source);
        /// <summary>
        /// The same spatial reference object goes both to the bridge, to compute the bounds, and to
        /// cqd.ToEnvelope, to build the result.
        /// </summary>
        internal static Envelope FeatureLayer_get_extent(NativeObject source, SpatialReference spatialReference) => cqd.ToEnvelope(NativeRuntime.GetBridge().DataSourceGetExtent(source, spatialReference), spatialReference);
        /// <summary>
        /// The filter object is handed to the engine to adjust; no filter is returned.
        /// </summary>
        internal static void FeatureLayer_UpdateFilterForSymbol(NativeObject layer, NativeObject filter) => NativeRuntime.GetBridge().FeatureLayerUpdateFilterForSymbol(layer, filter);

        // GroupLayer: NativeEngineBridge.6.cs lines 62-66.
        internal static IntPtr GroupLayer_CreateIRWGroupLayer() => NativeRuntime.GetBridge().GetPointerValue2();
        /// <summary>
        /// The group's layers come back as one raw handle.
        /// </summary>
        internal static IntPtr GroupLayer_GetLayers(NativeObject layer) => NativeRuntime.GetBridge().GetPointerValue3(layer);
    }
}
