using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Drawing
{
    // The engine entries in NativeEngineBridge.ValueAccessors.cs lines 1381-1576, the run of wrappers whose shapes follow these members in order.
    public partial class FontDef
    {
        private static IntPtr NewInstance() => NativeRuntime.GetBridge().GetIntPtrNoArg15();
        private string StGet() => NativeRuntime.GetBridge().GetStringValue1(this);  // no run of wrappers fits; GetStringValue1 is a free wrapper of this shape
        private void StSet(string value) => NativeRuntime.GetBridge().FontDefSetSt(this, value);  // no run of wrappers fits; its own entry (NativeEngineBridge.Display.cs)
        private int ColorGet() => NativeRuntime.GetBridge().GetIntValue16(this);
        private void ColorSet(int value) => NativeRuntime.GetBridge().SetIntValue14(this, value);
        private int StyleGet() => NativeRuntime.GetBridge().GetIntValue17(this);
        private void StyleSet(int value) => NativeRuntime.GetBridge().SetIntValue15(this, value);
        private double OrientationGet() => NativeRuntime.GetBridge().GetDoubleValue18(this);
        private void OrientationSet(double value) => NativeRuntime.GetBridge().SetDoubleValue18(this, value);
        private int BackgroundColorGet() => NativeRuntime.GetBridge().GetIntValue18(this);
        private void BackgroundColorSet(int value) => NativeRuntime.GetBridge().SetIntValue16(this, value);
        private int VerticalAlignmentGet() => NativeRuntime.GetBridge().GetIntValue4(this);  // no run of wrappers fits; GetIntValue4 is a free wrapper of this shape
        private void VerticalAlignmentSet(int value) => NativeRuntime.GetBridge().SetIntValue4(this, value);  // the setter beside GetIntValue4
        private int HorizontalAlignmentGet() => NativeRuntime.GetBridge().GetIntValue5(this);  // no run of wrappers fits; GetIntValue5 is a free wrapper of this shape
        private void HorizontalAlignmentSet(int value) => NativeRuntime.GetBridge().SetIntValue5(this, value);  // the setter beside GetIntValue5
        private double CharacterSpacingGet() => NativeRuntime.GetBridge().FontDefGetCharacterSpacing(this);  // no run of wrappers fits; its own entry (NativeEngineBridge.Display.cs)
        private void CharacterSpacingSet(double value) => NativeRuntime.GetBridge().SetDoubleValue15(this, value);  // no run of wrappers fits; SetDoubleValue15 is a free wrapper of this shape
        private double[] MeasureTextNative(double value, string name) => NativeRuntime.GetBridge().GetDoubleArrayByName1(this, value, name);  // no run of wrappers fits; GetDoubleArrayByName1 is the free wrapper of this shape
    }

}
