/*
 * Gives partial Carto classes their engine calls, each made through NativeRuntime.GetBridge at
 * call time. Instance members pass this as the object, and the static ones take the wrapper as an
 * argument. Constructor entries return a raw handle, and most take no argument. Getters and
 * setters forward values unchanged, with pointer getters returning handles and setters taking
 * wrappers. DisplayTable also holds Search, the one method with managed logic: it updates the
 * query filter, then wraps each row read with the table's name. DisplayTable further carries
 * composite-relation and feature-layer load and save entries as internal statics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;

namespace Alravex.eLiteMap.Carto
{
    // The engine entries of the Carto classes whose other half calls them by name. Each is one call
    // of the bridge wrapper of its shape, from the run of wrappers whose shapes follow the class's
    // members; a member with no wrapper in that run has its own bridge entry.

    // The engine entries in NativeEngineBridge.2.cs lines 720-771.
    public partial class ChartRenderer
    {
        /// <summary>
        /// Takes no arguments and returns a raw handle for the caller to wrap.
        /// </summary>
        private static IntPtr ChartRenderer_ctor() => NativeRuntime.GetBridge().GetIntPtr18();
        /// <summary>
        /// The expressions cross as one whole string array per call.
        /// </summary>
        private string[] GetExpressions() => NativeRuntime.GetBridge().GetStringArray(this);
        private void SetExpressions(string[] expressions) => NativeRuntime.GetBridge().SetStringArray(this, expressions);
        /// <summary>
        /// The overlap rule is a plain int, with no check here that it is a known value.
        /// </summary>
        private int GetOverlapRule() => NativeRuntime.GetBridge().GetInt6(this);
        private void SetOverlapRule(int value) => NativeRuntime.GetBridge().SetInt4(this, value);
        /// <summary>
        /// A plain boolean pair for drawing a line to the symbol.
        /// </summary>
        private bool GetDrawLineToSymbol() => NativeRuntime.GetBridge().GetBool7(this);
        private void SetDrawLineToSymbol(bool value) => NativeRuntime.GetBridge().SetBool7(this, value);
    }

    // Layout and its items: the engine entries in NativeEngineBridge.3.cs lines 881-1102.
    public partial class Layout
    {
        /// <summary>
        /// Takes no arguments and returns the new layout's raw handle.
        /// </summary>
        private static IntPtr Layout_ctor() => NativeRuntime.GetBridge().GetFirstHandle();
        /// <summary>
        /// The path and the qualifier pointer are passed as given, and nothing here checks that the
        /// file exists; the result is a raw handle.
        /// </summary>
        private static IntPtr LoadQpt(string path, IntPtr propertyQualifier) => NativeRuntime.GetBridge().FindHandle(path, propertyQualifier);
        /// <summary>
        /// The layout name is a plain string pair.
        /// </summary>
        private string GetName() => NativeRuntime.GetBridge().GetNote(this);
        private void SetName(string value) => NativeRuntime.GetBridge().SetNote(this, value);
        /// <summary>
        /// Returns object[] rather than LayoutPage[], so a reader converts each element; the setter
        /// takes typed pages.
        /// </summary>
        private object[] GetPages() => NativeRuntime.GetBridge().GetLayoutPages(this);
        private void SetPages(LayoutPage[] pages) => NativeRuntime.GetBridge().SetLayoutPages(this, pages);
    }

    public abstract partial class LayoutItem
    {
        /// <summary>
        /// A read gives one double for an index, while SetBounds sends two doubles with an index in
        /// a single call.
        /// </summary>
        private double GetBounds(int index) => NativeRuntime.GetBridge().GetBoundAt(this, index);
        private void SetBounds(double first, double second, int index) => NativeRuntime.GetBridge().SetBoundsAt(this, first, second, index);
        /// <summary>
        /// The background comes back as a handle, and its setter takes a wrapper.
        /// </summary>
        private IntPtr GetBackground() => NativeRuntime.GetBridge().GetCursorHandle(this);
        private void SetBackground(NativeObject value) => NativeRuntime.GetBridge().SetLayoutItemBackground(this, value);
        /// <summary>
        /// The properties can only be read; there is no setter here.
        /// </summary>
        private IntPtr GetProperties() => NativeRuntime.GetBridge().GetAnchorHandle(this);
    }

    public partial class LayoutPage
    {
        /// <summary>
        /// Takes no arguments and returns the page's raw handle.
        /// </summary>
        private static IntPtr LayoutPage_ctor() => NativeRuntime.GetBridge().GetLayoutRootHandle();
        /// <summary>
        /// As with layout pages, the items come back as object[] but are set as typed LayoutItem[].
        /// </summary>
        private object[] GetItems() => NativeRuntime.GetBridge().GetLayoutItems(this);
        private void SetItems(LayoutItem[] items) => NativeRuntime.GetBridge().SetLayoutItems(this, items);
    }

    public partial class LegendLayoutItem
    {
        /// <summary>
        /// Takes no arguments and returns the legend item's raw handle.
        /// </summary>
        private static IntPtr LegendLayoutItem_ctor() => NativeRuntime.GetBridge().GetRegistryHandle();
        /// <summary>
        /// Styles are addressed by index; the setter takes the style before the index.
        /// </summary>
        private IntPtr GetStyle(int index) => NativeRuntime.GetBridge().GetChildHandle(this, index);
        private void SetStyle(NativeObject style, int index) => NativeRuntime.GetBridge().SetLegendLayoutItemStyle(this, style, index);
    }

    public partial class MapLayoutItem
    {
        /// <summary>
        /// Only a constructor entry is given here.
        /// </summary>
        private static IntPtr MapLayoutItem_ctor() => NativeRuntime.GetBridge().GetMarkerHandle();
    }

    public partial class ScaleBarLayoutItem
    {
        /// <summary>
        /// Takes no arguments and returns the scale bar's raw handle.
        /// </summary>
        private static IntPtr ScaleBarLayoutItem_ctor() => NativeRuntime.GetBridge().GetLayerHandle();
        /// <summary>
        /// The segment height is a double, sent with no range check.
        /// </summary>
        private double GetSegmentHeight() => NativeRuntime.GetBridge().GetOpacity2(this);
        private void SetSegmentHeight(double value) => NativeRuntime.GetBridge().SetOpacity2(this, value);
    }

    public abstract partial class TextLayoutItem
    {
        /// <summary>
        /// The text symbol comes back as a handle, and LinkObjects sets it from a wrapper.
        /// </summary>
        private IntPtr GetTextSymbol() => NativeRuntime.GetBridge().GetTargetHandle(this);
        private void SetTextSymbol(NativeObject value) => NativeRuntime.GetBridge().LinkObjects(this, value);
    }

    // Relation: the engine entries in NativeEngineBridge.3.cs lines 41-158.
    public partial class Relation
    {
        /// <summary>
        /// The relation name is a plain string pair.
        /// </summary>
        private string GetName() => NativeRuntime.GetBridge().GetText(this);
        private void SetName(string value) => NativeRuntime.GetBridge().SetText(this, value);
        /// <summary>
        /// The ends of the relation are read as handles and set as wrappers, From and To alike.
        /// </summary>
        private IntPtr GetFrom() => NativeRuntime.GetBridge().GetHandle(this);
        private void SetFrom(NativeObject value) => NativeRuntime.GetBridge().SetObjectLink(this, value);
        private IntPtr GetTo() => NativeRuntime.GetBridge().GetLinkHandle(this);
        private void SetTo(NativeObject value) => NativeRuntime.GetBridge().SetLinkTarget(this, value);
        /// <summary>
        /// The trailing underscore keeps a parameterless GetType from hiding object.GetType; the
        /// type is a plain int.
        /// </summary>
        private int GetType_() => NativeRuntime.GetBridge().GetCount2(this);
        private void SetType(int value) => NativeRuntime.GetBridge().SetCount(this, value);
        /// <summary>
        /// The field names on each side are strings, with no check that the fields exist.
        /// </summary>
        private string GetFromFieldName() => NativeRuntime.GetBridge().GetName(this);
        private void SetFromFieldName(string value) => NativeRuntime.GetBridge().SetName(this, value);
        private string GetToFieldName() => NativeRuntime.GetBridge().GetTitle(this);
        private void SetToFieldName(string value) => NativeRuntime.GetBridge().SetTitle(this, value);
    }

    // CompositeRelation (through its using static of DisplayTable), DisplayRow and LayerSerializer:
    // the relation table entries in NativeEngineBridge.3.cs lines 181-240.
    public partial class DisplayTable
    {
        /// <summary>
        /// Internal and static, so other types can call it without a DisplayTable instance; it
        /// returns the new relation's handle.
        /// </summary>
        internal static IntPtr elCompositeRelationAllocate() => NativeRuntime.GetBridge().GetDefaultHandle();
        /// <summary>
        /// The relation table comes back as a handle, and its setter takes a wrapper.
        /// </summary>
        internal static IntPtr elCompositeRelationGetRelationTable(NativeObject relation) => NativeRuntime.GetBridge().GetItemHandle(relation);
        internal static void elCompositeRelationSetRelationTable(NativeObject relation, NativeObject table) => NativeRuntime.GetBridge().SetItemLink(relation, table);
        /// <summary>
        /// The from and to field names in the relation table are plain string pairs.
        /// </summary>
        internal static string elCompositeRelationGetFromFieldNameInRelTable(NativeObject relation) => NativeRuntime.GetBridge().GetLabel2(relation);
        internal static void elCompositeRelationSetFromFieldNameInRelTable(NativeObject relation, string value) => NativeRuntime.GetBridge().SetLabel2(relation, value);
        internal static string elCompositeRelationGetToFieldNameInRelTable(NativeObject relation) => NativeRuntime.GetBridge().GetCaption(relation);
        internal static void elCompositeRelationSetToFieldNameInRelTable(NativeObject relation, string value) => NativeRuntime.GetBridge().SetCaption(relation, value);
        // A row holds its values managed; releasing it disposes them.
        internal static void elRowRelease(Row row) => row.Dispose();

        /// <summary>
        /// Searches the table with the display table's filter applied (definition query, selection
        /// set and filter field); each row comes with this table's name. With recycling, one row
        /// object is reused for every row read.
        /// </summary>
        private IEnumerable<DisplayRow> Search(QueryFilter filter, bool recycling)
        {
            // UpdateFilter runs on the same filter object that GetRows then receives, so it must
            // come first; otherwise the search would run without the display table's conditions.
            UpdateFilter(filter);
            // Select wraps rows lazily as the caller enumerates, and reads Name at that moment;
            // with recycling, successive DisplayRows may share one row object, so copy what is
            // needed before moving on.
            return Table.GetRows(filter, recycling).Select(row => new DisplayRow(row, Name));
        }
        /// <summary>
        /// Returns the loaded layer as a raw handle.
        /// </summary>
        internal static IntPtr elLoadFeatureLayer(NativeObject featureClass) => NativeRuntime.GetBridge().GetHandle3(featureClass);
        /// <summary>
        /// The boolean result is the only sign of success available here.
        /// </summary>
        internal static bool elSaveFeatureLayer(NativeObject featureLayer) => NativeRuntime.GetBridge().TestObjectFlag(featureLayer);
    }

    public partial class DataLayer
    {
        /// <summary>
        /// Connect reports a boolean result, while disconnect returns nothing.
        /// </summary>
        private static bool elDataLayerConnect(NativeObject layer) => NativeRuntime.GetBridge().GetBoolFour(layer);
        private static void elDataLayerDisconnect(NativeObject layer) => NativeRuntime.GetBridge().ClearObjectFive(layer);
    }

    // The callouts: the engine entries in NativeEngineBridge.3.cs lines 1157-1292.
    public abstract partial class Callout
    {
        /// <summary>
        /// These take the callout as an argument instead of using this, so they work on whatever
        /// callout wrapper is passed in.
        /// </summary>
        private static bool elLineCalloutGetDrawAllParts(NativeObject callout) => NativeRuntime.GetBridge().IsLocked2(callout);
        private static void elLineCalloutSetDrawAllParts(NativeObject callout, bool value) => NativeRuntime.GetBridge().SetLocked2(callout, value);
    }

    public abstract partial class LineCallout
    {
        /// <summary>
        /// The line symbol comes back as a handle, and its setter takes a wrapper.
        /// </summary>
        private static IntPtr elLineCalloutGetLineSymbol(NativeObject callout) => NativeRuntime.GetBridge().GetClipHandle(callout);
        private static void elLineCalloutSetLineSymbol(NativeObject callout, NativeObject value) => NativeRuntime.GetBridge().SetLineCalloutLineSymbol(callout, value);
        /// <summary>
        /// The minimum length and the object offset are doubles, with no range check here.
        /// </summary>
        private static double elLineCalloutGetMinLength(NativeObject callout) => NativeRuntime.GetBridge().GetMinimum2(callout);
        private static void elLineCalloutSetMinLength(NativeObject callout, double value) => NativeRuntime.GetBridge().SetMinimum(callout, value);
        private static double elLineCalloutGetObjectOffset(NativeObject callout) => NativeRuntime.GetBridge().GetMaximum2(callout);
        private static void elLineCalloutSetObjectOffset(NativeObject callout, double value) => NativeRuntime.GetBridge().SetMaximum(callout, value);
    }

    public partial class SimpleLineCallout
    {
        /// <summary>
        /// Takes no arguments and returns the callout's raw handle.
        /// </summary>
        private static IntPtr elSimpleLineCalloutAllocate() => NativeRuntime.GetBridge().GetGridHandle();
        /// <summary>
        /// The vertical and horizontal anchors are plain ints.
        /// </summary>
        private static int elSimpleLineCalloutGetVerticalAnchor(NativeObject callout) => NativeRuntime.GetBridge().GetColumns(callout);
        private static void elSimpleLineCalloutSetVerticalAnchor(NativeObject callout, int value) => NativeRuntime.GetBridge().SetColumns(callout, value);
        private static int elSimpleLineCalloutGetHorizontalAnchor(NativeObject callout) => NativeRuntime.GetBridge().GetRows(callout);
        private static void elSimpleLineCalloutSetHorizontalAnchor(NativeObject callout, int value) => NativeRuntime.GetBridge().SetRows(callout, value);
        /// <summary>
        /// The label offset is a double, passed through unchanged.
        /// </summary>
        private static double elSimpleLineCalloutGetLabelOffset(NativeObject callout) => NativeRuntime.GetBridge().GetPadding(callout);
        private static void elSimpleLineCalloutSetLabelOffset(NativeObject callout, double value) => NativeRuntime.GetBridge().SetPadding(callout, value);
    }

    public partial class RasterLayerRasterDataset
    {
        /// <summary>
        /// The only constructor entry here that takes an argument: the layer whose dataset is
        /// wanted.
        /// </summary>
        private static IntPtr RasterLayerRasterDataset_ctor(NativeObject layer) => NativeRuntime.GetBridge().GetParent2(layer);
        /// <summary>
        /// Passes this and the filter, and returns the result as a raw handle for the caller to
        /// read.
        /// </summary>
        private IntPtr SearchNative(NativeObject filter) => NativeRuntime.GetBridge().SearchRasterLayerRasterDataset(this, filter);
    }
}
