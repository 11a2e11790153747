using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Display
{
    // Its own entry (NativeEngineBridge.Display.cs): GetIntPtrNoArg3, NativeEngineBridge.ValueAccessors.cs line 273, creates the GradientFillSymbol.
    public partial class ArrowMarkerSymbol
    {
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().ArrowMarkerSymbolCreate();  // no run of wrappers fits; its own entry (NativeEngineBridge.Display.cs)
    }

    // The engine entries in NativeEngineBridge.2.cs lines 253-277, the run of wrappers whose shapes follow these members in order.
    public partial class BarChartSymbol
    {
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().BarChartSymbolCreate();  // GetIntPtr2 creates the 3D hits; its own entry (NativeEngineBridge.Display.cs)
        private double SpacingGet() => NativeRuntime.GetBridge().GetDouble8(this);
        private void SpacingSet(double value) => NativeRuntime.GetBridge().SetDouble7(this, value);
        private double WidthGet() => NativeRuntime.GetBridge().GetDouble9(this);
        private void WidthSet(double value) => NativeRuntime.GetBridge().SetDouble8(this, value);
        private bool IsVerticalGet() => NativeRuntime.GetBridge().BarChartSymbolGetIsVertical(this);  // GetBool2 is in the Map run; its own entry (NativeEngineBridge.Display.cs)
        private void IsVerticalSet(bool value) => NativeRuntime.GetBridge().SetBoolValue4(this, value);  // no run of wrappers fits; SetBoolValue4 is a free wrapper of this shape
        private bool IsWidthScalableGet() => NativeRuntime.GetBridge().GetBoolValue3(this);  // no run of wrappers fits; GetBoolValue3 is a free wrapper of this shape
        private void IsWidthScalableSet(bool value) => NativeRuntime.GetBridge().SetBoolValue3(this, value);  // the setter beside GetBoolValue3
        private IntPtr AxisSymbolGet() => NativeRuntime.GetBridge().BarChartSymbolGetAxisSymbol(this);  // GetIntPtr7 is in the Map run; its own entry (NativeEngineBridge.Display.cs)
        private void AxisSymbolSet(NativeObject value) => NativeRuntime.GetBridge().Attach(this, value);  // no run of wrappers fits; Attach is a free wrapper of this shape
    }

    // The engine entries in NativeEngineBridge.ValueAccessors.cs lines 894-1071, the run of wrappers whose shapes follow these members in order.
    public partial class CartographicLineSymbol
    {
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().GetIntPtrNoArg10();
        private double[] TemplateGet() => NativeRuntime.GetBridge().GetDoubleArrayValue1(this);
        private void TemplateSet(double[] value) => NativeRuntime.GetBridge().SetDoubleArrayValue1(this, value);
        private double IntervalGet() => NativeRuntime.GetBridge().GetDoubleValue11(this);
        private void IntervalSet(double value) => NativeRuntime.GetBridge().SetDoubleValue10(this, value);
        private double OffsetGet() => NativeRuntime.GetBridge().GetDoubleValue12(this);
        private void OffsetSet(double value) => NativeRuntime.GetBridge().SetDoubleValue11(this, value);
    }

    // The engine entries in NativeEngineBridge.ValueAccessors.cs lines 106-185, the run of wrappers whose shapes follow these members in order.
    public partial class CentroidFillSymbol
    {
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().GetIntPtrNoArg4();  // no run of wrappers fits; GetIntPtrNoArg4 is a free wrapper of this shape
        private IntPtr MarkerSymbolGet() => NativeRuntime.GetBridge().GetIntPtrValue3(this);
        private void MarkerSymbolSet(NativeObject value) => NativeRuntime.GetBridge().SetObjectRef2(this, value);
        private bool DrawOnEveryPartGet() => NativeRuntime.GetBridge().GetBoolValue1(this);
        private void DrawOnEveryPartSet(bool value) => NativeRuntime.GetBridge().SetBoolValue1(this, value);
        private bool ForceDrawInsidePolygonGet() => NativeRuntime.GetBridge().GetBoolValue2(this);
        private void ForceDrawInsidePolygonSet(bool value) => NativeRuntime.GetBridge().SetBoolValue2(this, value);
    }

    // The engine entries in NativeEngineBridge.cs lines 537-1476; NativeEngineBridge.7.cs line 257, the run of wrappers whose shapes follow these members in order.
    public partial class CharacterMarkerVectorSymbol
    {
        private void SetGlyphNative(object font, int characterIndex) => NativeRuntime.GetBridge().CharacterMarkerVectorSymbolSetGlyph(this, font, characterIndex);
        private bool InitGlyphNative(Drawing.FontDef font, int character) => NativeRuntime.GetBridge().CharacterMarkerVectorSymbolInitGlyph(this, font, character);
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().GetSnapshot();
        private int HaloColorGet() => NativeRuntime.GetBridge().GetLevel(this);
        private void HaloColorSet(int value) => NativeRuntime.GetBridge().SetLevel(this, value);
        private int BackgroundColorGet() => NativeRuntime.GetBridge().GetPriority(this);
        private void BackgroundColorSet(int value) => NativeRuntime.GetBridge().SetPriority(this, value);
        private double HaloSizeGet() => NativeRuntime.GetBridge().GetOpacity(this);
        private void HaloSizeSet(double value) => NativeRuntime.GetBridge().SetOpacity(this, value);
        private bool TransparentGet() => NativeRuntime.GetBridge().IsEnabled(this);
        private void TransparentSet(bool value) => NativeRuntime.GetBridge().SetEnabled(this, value);
        private IntPtr ToSvgMarkerSymbolGet() => NativeRuntime.GetBridge().GetChild(this);
    }

    // The engine entries in NativeEngineBridge.cs lines 1011-1154, the run of wrappers whose shapes follow these members in order.
    public partial class ChartSymbol
    {
        private int GetSymbolCount() => NativeRuntime.GetBridge().GetCapacity(this);
        private IntPtr GetSymbol(int index) => NativeRuntime.GetBridge().GetSlot(this, index);
        private void ClearSymbolsNative() => NativeRuntime.GetBridge().Reset(this);
        private bool Display3dGet() => NativeRuntime.GetBridge().IsVisible(this);
        private void Display3dSet(bool value) => NativeRuntime.GetBridge().SetVisible(this, value);
        private double ThicknessGet() => NativeRuntime.GetBridge().GetTime(this);
        private void ThicknessSet(double value) => NativeRuntime.GetBridge().SetTime(this, value);
        private IntPtr LineSymbolGet() => NativeRuntime.GetBridge().GetSource(this);
        private double SizeGet() => NativeRuntime.GetBridge().GetOffset(this);
        private void SizeSet(double value) => NativeRuntime.GetBridge().SetOffset(this, value);
        private void AddSymbolNative(Symbol symbol) => NativeRuntime.GetBridge().SetObjectRef1(this, symbol);  // no run of wrappers fits; SetObjectRef1 is the free wrapper of this shape
        private void LineSymbolSet(Symbol value) => NativeRuntime.GetBridge().ChartSymbolSetLineSymbol(this, value);
    }

    // The engine entries in NativeEngineBridge.ValueAccessors.cs lines 1083-1111, the run of wrappers whose shapes follow these members in order.
    public partial class Decoration
    {
        private void AddDecorationNative(Symbol decoration) => NativeRuntime.GetBridge().DecorationAddDecoration(this, decoration);
        private int GetCount() => NativeRuntime.GetBridge().GetIntValue12(this);
        private IntPtr DecorationGet(int index) => NativeRuntime.GetBridge().GetIntPtrAt2(this, index);
        private void ClearNative() => NativeRuntime.GetBridge().InvokeValue1(this);
    }

    // The engine entries in NativeEngineBridge.3.cs lines 1305-1320, the run of wrappers whose shapes follow these members in order.
    public static partial class DisplayProperties
    {
        private static double DpiGet() => NativeRuntime.GetBridge().GetGlobalValue();
        private static void DpiSet(double value) => NativeRuntime.GetBridge().SetGlobalValue(value);
        private static double DipScaleGet() => NativeRuntime.GetBridge().GetGlobalScale();
        private static void DipScaleSet(double value) => NativeRuntime.GetBridge().SetGlobalScale(value);
    }

    // Its own entries (NativeEngineBridge.Display.cs): lines 503-538 of NativeEngineBridge.2.cs are the SimpleSymbolAssigner run.
    public partial class DynamicPictureMarkerSymbol
    {
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().DynamicPictureMarkerSymbolCreate();
        private string PictureExpressionGet() => NativeRuntime.GetBridge().DynamicPictureMarkerSymbolGetPictureExpression(this);
        private void PictureExpressionSet(string value) => NativeRuntime.GetBridge().DynamicPictureMarkerSymbolSetPictureExpression(this, value);
    }

    // The engine entries in NativeEngineBridge.ValueAccessors.cs lines 221-277, the run of wrappers whose shapes follow these members in order.
    public partial class GradientFillSymbol
    {
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().GetIntPtrNoArg3();  // the creator inside this run; GetIntPtrNoArg5 opens the TextFillSymbol run
        private double AngleGet() => NativeRuntime.GetBridge().GetDoubleValue2(this);
        private void AngleSet(double value) => NativeRuntime.GetBridge().SetDoubleValue2(this, value);
        private void ColorRampSet(NativeObject value) => NativeRuntime.GetBridge().SetObjectRef3(this, value);
        private int StyleGet() => NativeRuntime.GetBridge().GetIntValue1(this);
        private void StyleSet(int value) => NativeRuntime.GetBridge().SetIntValue1(this, value);
        private IntPtr ColorRampGet() => NativeRuntime.GetBridge().GetIntPtrValue4(this);
    }

    // Its own entries (NativeEngineBridge.Display.cs): GetIntPtr8 and GetIntPtr13 of NativeEngineBridge.2.cs are in the Map and SimpleSymbolAssigner runs.
    public partial class GradientLineSymbol
    {
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().GradientLineSymbolCreate();
        private IntPtr ColorRampGet() => NativeRuntime.GetBridge().GradientLineSymbolGetColorRamp(this);
        private void ColorRampSet(NativeObject value) => NativeRuntime.GetBridge().GradientLineSymbolSetColorRamp(this, value);
    }

    // The engine entries in NativeEngineBridge.2.cs lines 11-546, the run of wrappers whose shapes follow these members in order.
    public partial class MarkerFillSymbol
    {
        private void MarkerSymbolSet(Symbol value) => NativeRuntime.GetBridge().MarkerFillSymbolSetMarkerSymbol(this, value);
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().GetIntPtr15();
        private IntPtr MarkerSymbolGet() => NativeRuntime.GetBridge().MarkerFillSymbolGetMarkerSymbol(this);  // GetIntPtr9 is in the Map run; its own entry (NativeEngineBridge.Display.cs)
        private double HorizontalIntervalGet() => NativeRuntime.GetBridge().GetDouble(this);
        private void HorizontalIntervalSet(double value) => NativeRuntime.GetBridge().SetDouble(this, value);
        private double VerticalIntervalGet() => NativeRuntime.GetBridge().GetDouble2(this);
        private void VerticalIntervalSet(double value) => NativeRuntime.GetBridge().SetDouble2(this, value);
    }

    // The engine entries in NativeEngineBridge.3.cs line 172 and their own entries (NativeEngineBridge.Display.cs; 250-429 is the HeatmapRenderer run), the run of wrappers whose shapes follow these members in order.
    public partial class SvgMarkerSymbol
    {
        private void ImageSet(Drawing.SvgImage value) => NativeRuntime.GetBridge().SvgMarkerSymbolSetImage(this, value);
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().GetRootHandle();
        private IntPtr ImageGet() => NativeRuntime.GetBridge().GetIntPtr16(this);  // no run of wrappers fits; GetIntPtr16 is a free wrapper of this shape
        private bool SvgDrawingAttributesGet() => NativeRuntime.GetBridge().SvgMarkerSymbolGetSvgDrawingAttributes(this);
        private void SvgDrawingAttributesSet(bool value) => NativeRuntime.GetBridge().SvgMarkerSymbolSetSvgDrawingAttributes(this, value);
        private int OutlineColorGet() => NativeRuntime.GetBridge().SvgMarkerSymbolGetOutlineColor(this);
        private void OutlineColorSet(int value) => NativeRuntime.GetBridge().SvgMarkerSymbolSetOutlineColor(this, value);
        private double OutlineWidthGet() => NativeRuntime.GetBridge().SvgMarkerSymbolGetOutlineWidth(this);
        private void OutlineWidthSet(double value) => NativeRuntime.GetBridge().SvgMarkerSymbolSetOutlineWidth(this, value);
    }

}
