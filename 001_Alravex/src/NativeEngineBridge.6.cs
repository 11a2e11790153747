/*
 * Forwards operations on native engine objects to native procedures. Each method takes a
 * NativeObject and turns it into a handle with NativeHandleConverter. It then invokes a SlotNNN
 * delegate with the matching proc field and the shared nativeHandle, converting strings, arrays
 * and enums on the way in and results on the way out. Every method that takes obj makes its call
 * inside a try/finally that runs CallScopeReleaser.Release(this) and GC.KeepAlive(obj), whether
 * the call returns or throws. The four parameterless getters skip that block. GetQueryFields and
 * SetQueryFields are the only methods that flatten records themselves, using fixed offsets into
 * object lists.
 */
using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;

internal partial class NativeEngineBridge
{
    public int GetIntValue(NativeObject obj)
    {
        try
        {
            // The handle is built inside the try, so if NativeHandleConverter.ToHandle throws, the
            // finally still releases the call scope. GC.KeepAlive(obj) keeps obj reachable until
            // after the native call returns. Without it, obj could be collected or finalized while
            // native code may still be using its handle. Every method below that takes obj repeats
            // this shape.
            return Slot508.Invoke(getIntValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetIntValue(NativeObject obj, int value)
    {
        try
        {
            // value is passed through unchanged, with no range check on this side, so any int,
            // negative or zero included, reaches setIntValueProc as given.
            Slot509.Invoke(setIntValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public int GetIntValue22(NativeObject obj)
    {
        try
        {
            return Slot511.Invoke(getIntValue22Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue(NativeObject obj, int index)
    {
        try
        {
            // index is forwarded as is and is not bounds-checked here. Whatever
            // getPointerValueProc does with an out-of-range or negative index is what the caller
            // gets back as the IntPtr.
            return Slot512.Invoke(getPointerValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void InvokeVoidOperation(NativeObject obj)
    {
        try
        {
            // Sends only the object handle and returns nothing. The finally runs after the call
            // exactly as it does for the getters.
            Slot514.Invoke(invokeVoidOperationProc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue2()
    {
        // Unlike the methods that take obj, this call passes only nativeHandle and has no
        // try/finally, so CallScopeReleaser.Release is not called after it.
        return Slot516.Invoke(getPointerValue2Proc, nativeHandle);
    }
    public IntPtr GetPointerValue3(NativeObject obj)
    {
        try
        {
            return Slot517.Invoke(getPointerValue3Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue4(NativeObject obj)
    {
        try
        {
            return Slot518.Invoke(getPointerValue4Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue5()
    {
        // Same shape as GetPointerValue2: only nativeHandle goes to getPointerValue5Proc, and no
        // call-scope release follows.
        return Slot520.Invoke(getPointerValue5Proc, nativeHandle);
    }
    public string GetStringValue(NativeObject obj)
    {
        try
        {
            // The raw native result is turned into a managed string by NativeStringReader.Read
            // inside the return expression. That expression is evaluated before the finally runs,
            // so the string is read before CallScopeReleaser.Release is called.
            return NativeStringReader.Read(Slot521.Invoke(getStringValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetStringValue(NativeObject obj, string value)
    {
        try
        {
            // Marker035.FromString converts value before setStringValueProc is invoked, because C#
            // evaluates arguments left to right. The same conversion is used for every single
            // string argument in this file.
            Slot522.Invoke(setStringValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue6(NativeObject obj)
    {
        try
        {
            return Slot523.Invoke(getPointerValue6Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue7(NativeObject obj)
    {
        try
        {
            return Slot525.Invoke(getPointerValue7Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringValue22(NativeObject obj)
    {
        try
        {
            // Reads through getStringValue22Proc, a separate proc field from the one
            // SetStringValue22 writes through. Any link between the two is decided on the native
            // side.
            return NativeStringReader.Read(Slot527.Invoke(getStringValue22Proc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetStringValue22(NativeObject obj, string value)
    {
        try
        {
            Slot528.Invoke(setStringValue22Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public long[] GetLongArrayValue(NativeObject obj)
    {
        try
        {
            // QueryLongArrayResultInterop.Read builds the long[] from the native result. As with
            // the string getters, this happens inside the try, before the finally releases the
            // call scope.
            return QueryLongArrayResultInterop.Read(Slot530.Invoke(getLongArrayValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetLongArrayValue(NativeObject obj, long[] value)
    {
        try
        {
            // Slot531 converts the managed array first, and its result is the argument that
            // reaches setLongArrayValueProc. The conversion sits inside the try, so a failure
            // there still runs the finally.
            Slot532.Invoke(setLongArrayValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Slot531.Invoke(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringValue32(NativeObject obj)
    {
        try
        {
            return NativeStringReader.Read(Slot534.Invoke(getStringValue32Proc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetStringValue3(NativeObject obj, string value)
    {
        try
        {
            Slot535.Invoke(setStringValue3Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue8(NativeObject obj)
    {
        try
        {
            return Slot536.Invoke(getPointerValue8Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringValue42(NativeObject obj)
    {
        try
        {
            return NativeStringReader.Read(Slot538.Invoke(getStringValue42Proc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetStringValue4(NativeObject obj, string value)
    {
        try
        {
            Slot539.Invoke(setStringValue4Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public int GetIntValue32(NativeObject obj)
    {
        try
        {
            // Returns the int from getIntValue32Proc without any conversion on this side.
            return Slot540.Invoke(getIntValue32Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue9(NativeObject obj, int index)
    {
        try
        {
            return Slot541.Invoke(getPointerValue9Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue10(NativeObject obj, string name)
    {
        try
        {
            // name is converted with Marker035.FromString. GetIntByName, GetPointerByName,
            // HasNamedValue and GetObjectByName each look up by name through their own separate
            // native proc.
            return Slot542.Invoke(getPointerValue10Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(name));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetNamedPointerValue(NativeObject obj, string name, IntPtr value)
    {
        try
        {
            // The arguments reach setNamedPointerValueProc in the order handle, name, pointer. The
            // IntPtr value is passed straight through, so it must already be meaningful to the
            // native side.
            Slot543.Invoke(setNamedPointerValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(name), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringByKey(NativeObject obj, long key)
    {
        try
        {
            // key is a long passed unchanged. The result is read through NativeStringReader before
            // the finally runs, like the other string getters.
            return NativeStringReader.Read(Slot544.Invoke(getStringByKeyProc, nativeHandle, NativeHandleConverter.ToHandle(obj), key));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue11()
    {
        // Another parameterless getter: only nativeHandle is sent and no call-scope release
        // follows.
        return Slot546.Invoke(getPointerValue11Proc, nativeHandle);
    }
    public IntPtr GetPointerValue12(NativeObject obj, int index)
    {
        try
        {
            return Slot547.Invoke(getPointerValue12Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue13(NativeObject obj)
    {
        try
        {
            return Slot548.Invoke(getPointerValue13Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue14(NativeObject obj)
    {
        try
        {
            return Slot550.Invoke(getPointerValue14Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public bool GetBoolValue(NativeObject obj)
    {
        try
        {
            // The bool is returned as Slot553.Invoke gives it, with no conversion in this method.
            return Slot553.Invoke(getBoolValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetBoolValue(NativeObject obj, bool value)
    {
        try
        {
            Slot554.Invoke(setBoolValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public double GetDoubleValue(NativeObject obj)
    {
        try
        {
            // The double from getDoubleValueProc is returned unchanged. No rounding or validation
            // happens here.
            return Slot555.Invoke(getDoubleValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetDoubleValue(NativeObject obj, double value)
    {
        try
        {
            Slot556.Invoke(setDoubleValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public bool GetBoolValue22(NativeObject obj)
    {
        try
        {
            return Slot557.Invoke(getBoolValue22Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetBoolValue22(NativeObject obj, bool value)
    {
        try
        {
            Slot558.Invoke(setBoolValue22Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public double GetDoubleValue22(NativeObject obj)
    {
        try
        {
            return Slot559.Invoke(getDoubleValue22Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetDoubleValue22(NativeObject obj, double value)
    {
        try
        {
            Slot560.Invoke(setDoubleValue22Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerByKey(NativeObject obj, long key)
    {
        try
        {
            // key is a 64-bit value forwarded as is. The returned IntPtr is not wrapped or checked
            // here.
            return Slot561.Invoke(getPointerByKeyProc, nativeHandle, NativeHandleConverter.ToHandle(obj), key);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetObjectReference(NativeObject obj, NativeObject value)
    {
        try
        {
            // Both obj and value go through NativeHandleConverter.ToHandle. SetObjectReference2
            // below converts its value with NativeHandleNullable.ToHandle instead.
            Slot562.Invoke(setObjectReferenceProc, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeHandleConverter.ToHandle(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue15(NativeObject obj, int index)
    {
        try
        {
            return Slot563.Invoke(getPointerValue15Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue16()
    {
        // Parameterless like GetPointerValue2, so it runs outside any try/finally.
        return Slot566.Invoke(getPointerValue16Proc, nativeHandle);
    }
    public IntPtr GetPointerValue17(NativeObject obj)
    {
        try
        {
            return Slot567.Invoke(getPointerValue17Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetObjectReference2(NativeObject obj, NativeObject value)
    {
        try
        {
            // value is converted with NativeHandleNullable.ToHandle, the same converter
            // InvokeVoidWithObjectAndNames uses for its other argument, while obj still uses
            // NativeHandleConverter.
            Slot568.Invoke(setObjectReference2Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeHandleNullable.ToHandle(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue18(NativeObject obj)
    {
        try
        {
            return Slot569.Invoke(getPointerValue18Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue19(NativeObject obj)
    {
        try
        {
            return Slot571.Invoke(getPointerValue19Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public bool GetBoolValue32(NativeObject obj)
    {
        try
        {
            return Slot573.Invoke(getBoolValue32Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetBoolValue32(NativeObject obj, bool value)
    {
        try
        {
            Slot574.Invoke(setBoolValue32Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue20(NativeObject obj)
    {
        try
        {
            return Slot575.Invoke(getPointerValue20Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public int GetIntValue42(NativeObject obj)
    {
        try
        {
            return Slot576.Invoke(getIntValue42Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void ResetObject2(NativeObject obj)
    {
        try
        {
            // Sends only the object handle to resetObject2Proc. ResetObject22 further down uses a
            // different proc field.
            Slot577.Invoke(resetObject2Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetStringValue5(NativeObject obj, string value)
    {
        try
        {
            Slot578.Invoke(setStringValue5Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringValue5(NativeObject obj)
    {
        try
        {
            // Reads through getStringValue5Proc and converts the result with NativeStringReader,
            // matching the setter just above, which writes through setStringValue5Proc.
            return NativeStringReader.Read(Slot579.Invoke(getStringValue5Proc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetStringValue6(NativeObject obj, string value)
    {
        try
        {
            Slot580.Invoke(setStringValue6Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringValue6(NativeObject obj)
    {
        try
        {
            return NativeStringReader.Read(Slot581.Invoke(getStringValue6Proc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetStringValue7(NativeObject obj, string value)
    {
        try
        {
            Slot582.Invoke(setStringValue7Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringValue7(NativeObject obj)
    {
        try
        {
            return NativeStringReader.Read(Slot583.Invoke(getStringValue7Proc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue21(NativeObject obj)
    {
        try
        {
            return Slot585.Invoke(getPointerValue21Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetStringValue8(NativeObject obj, string value)
    {
        try
        {
            Slot586.Invoke(setStringValue8Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringValue8(NativeObject obj)
    {
        try
        {
            return NativeStringReader.Read(Slot587.Invoke(getStringValue8Proc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue22(NativeObject obj)
    {
        try
        {
            return Slot588.Invoke(getPointerValue22Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public long GetLongValue(NativeObject obj)
    {
        try
        {
            // Returns the 64-bit value from getLongValueProc unchanged.
            return Slot589.Invoke(getLongValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetLongValue(NativeObject obj, long value)
    {
        try
        {
            Slot590.Invoke(setLongValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public long GetLongValue2(NativeObject obj)
    {
        try
        {
            return Slot591.Invoke(getLongValue2Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetStringArrayValue(NativeObject obj, string[] values)
    {
        try
        {
            // NativeStringArrayEncoder.Encode packs the whole array into one argument. The same
            // encoder handles every string[] parameter in this file.
            Slot592.Invoke(setStringArrayValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeStringArrayEncoder.Encode(values));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string[] GetStringArrayValue(NativeObject obj)
    {
        try
        {
            // NativeStringArrayReader.Read rebuilds a string[] from the native result before the
            // finally releases the call scope.
            return NativeStringArrayReader.Read(Slot593.Invoke(getStringArrayValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IReadOnlyCollection<QueryField> GetQueryFields(NativeObject obj)
    {
        // ret is returned only when the try completes, because there is no catch. On success it is
        // a new list, which is empty when the native array is empty.
        List<QueryField> ret = null;
        // The native result is read as a flat object[] in which each field takes 16 consecutive
        // slots. Only offsets 0, 1, 4, 9, 12, 14 and 15 are used. For a 32-element array the loop
        // runs with i = 0 and i = 16, so the second field's Alias is ptrs[16] and its OrderBy is
        // ptrs[31]. Each slot is unboxed by a cast, so an element of another type throws
        // InvalidCastException, which leaves after the finally runs. AggregateFunction and
        // TypeHint are unboxed as int, then cast to their enums.
        try { var ptrs = NativeObjectArrayReader.Read(Slot594.Invoke(getQueryFieldsProc, nativeHandle, NativeHandleConverter.ToHandle(obj))); ret = new List<QueryField>(); for (int i = 0; i < ptrs.Length; i += 16) { QueryField n; ret.Add(n = new QueryField { Alias = (string)ptrs[i], Expression = (string)ptrs[i + 1], Select = (bool)ptrs[i + 4], GroupBy = (bool)ptrs[i + 9], AggregateFunction = (AggregateFunctionType)((int)ptrs[i + 14]), OrderBy = (OrderByType)ptrs[i + 15], TypeHint = (FieldType)((int)ptrs[i + 12]) }); } }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
        // Returned through the IReadOnlyCollection interface, so callers see the list as read-only
        // through that type.
        return ret;
    }
    public void SetQueryFields(NativeObject obj, IReadOnlyCollection<QueryField> value)
    {
        try
        {
            // A null collection is sent as IntPtr.Zero and the method returns at once. An empty
            // collection instead goes through Slot278 with an empty list, so the two cases reach
            // setQueryFieldsProc differently. The return inside the try still runs the finally.
            if (value == null) { Slot595.Invoke(setQueryFieldsProc, nativeHandle, NativeHandleConverter.ToHandle(obj), IntPtr.Zero); return; }
            // pms is a flat list with seven entries per field, in this order: aggregate function,
            // select, alias, order-by, group-by, expression, type hint. Two fields give 14
            // entries, and the second field starts at index 7.
            List<object> pms = new List<object>();
            // Enum members are cast to int before boxing, so the list holds plain ints. Slot278
            // turns the whole list into the single argument for setQueryFieldsProc. This
            // seven-entry write layout is separate from the 16-slot layout GetQueryFields reads,
            // so a change to one leaves the other as it is.
            foreach (QueryField field in value) { pms.Add((int)field.AggregateFunction); pms.Add(field.Select); pms.Add(field.Alias); pms.Add((int)field.OrderBy); pms.Add(field.GroupBy); pms.Add(field.Expression); pms.Add((int)field.TypeHint); }; Slot595.Invoke(setQueryFieldsProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Slot278.Invoke(pms));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetLongValue2(NativeObject obj, long value)
    {
        try
        {
            Slot596.Invoke(setLongValue2Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue23(NativeObject obj)
    {
        try
        {
            return Slot597.Invoke(getPointerValue23Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public bool GetBoolValue42(NativeObject obj)
    {
        try
        {
            return Slot599.Invoke(getBoolValue42Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetBoolValue42(NativeObject obj, bool value)
    {
        try
        {
            Slot600.Invoke(setBoolValue42Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public bool GetBoolValue52(NativeObject obj)
    {
        try
        {
            return Slot601.Invoke(getBoolValue52Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public object GetObjectByName(NativeObject obj, string name)
    {
        try
        {
            // The native result goes through Slot329.Invoke before it is returned, so callers get
            // the object Slot329 produces rather than the raw value. GetObjectByIndex uses the
            // same step.
            return Slot329.Invoke(Slot602.Invoke(getObjectByNameProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(name)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public object GetObjectByIndex(NativeObject obj, int index)
    {
        try
        {
            return Slot329.Invoke(Slot603.Invoke(getObjectByIndexProc, nativeHandle, NativeHandleConverter.ToHandle(obj), index));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public object[] GetObjectArrayValue(NativeObject obj)
    {
        try
        {
            // Uses NativeObjectArrayReader.Read, the reader GetQueryFields uses, but returns its
            // object[] as is, without regrouping.
            return NativeObjectArrayReader.Read(Slot604.Invoke(getObjectArrayValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public int GetIntByName(NativeObject obj, string name)
    {
        try
        {
            // name is converted with Marker035, and the int comes back unchanged from
            // getIntByNameProc.
            return Slot605.Invoke(getIntByNameProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(name));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void ResetObject22(NativeObject obj)
    {
        try
        {
            // A second reset taking only the object handle, routed to resetObject22Proc.
            Slot606.Invoke(resetObject22Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public int GetIntValue52(NativeObject obj)
    {
        try
        {
            return Slot608.Invoke(getIntValue52Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerValue24(NativeObject obj, int index)
    {
        try
        {
            return Slot609.Invoke(getPointerValue24Proc, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerByName(NativeObject obj, string name)
    {
        try
        {
            // Looks up by name like GetPointerValue10 but through its own proc field. The returned
            // IntPtr is not wrapped.
            return Slot610.Invoke(getPointerByNameProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(name));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringValue9(NativeObject obj)
    {
        try
        {
            return NativeStringReader.Read(Slot611.Invoke(getStringValue9Proc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public long InvokeLongWithArgs(NativeObject obj, string[] names, object[] parameters)
    {
        try
        {
            // names is encoded with NativeStringArrayEncoder and parameters with
            // NativeArrayWriter, each into one argument. Both encodings run before the native call
            // and inside the try.
            return Slot613.Invoke(invokeLongWithArgsProc, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeStringArrayEncoder.Encode(names), NativeArrayWriter.Write(parameters));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public long InvokeLongWithNames(NativeObject obj, string[] names, string[] values)
    {
        try
        {
            // Both arrays use the string encoder here, unlike InvokeLongWithArgs, whose second
            // array is object[] and goes through NativeArrayWriter.
            return Slot614.Invoke(invokeLongWithNamesProc, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeStringArrayEncoder.Encode(names), NativeStringArrayEncoder.Encode(values));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public long InvokeLongWithNamesAndArgs(NativeObject obj, string[] names, string[] values, object[] parameters)
    {
        try
        {
            // Three arrays are passed in the order names, values, parameters, and the long result
            // is returned unchanged.
            return Slot615.Invoke(invokeLongWithNamesAndArgsProc, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeStringArrayEncoder.Encode(names), NativeStringArrayEncoder.Encode(values), NativeArrayWriter.Write(parameters));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void InvokeVoidWithKeyAndArgs(NativeObject obj, long key, string[] names, object[] parameters)
    {
        try
        {
            // key is placed before the encoded names and parameters. Nothing is returned.
            Slot616.Invoke(invokeVoidWithKeyAndArgsProc, nativeHandle, NativeHandleConverter.ToHandle(obj), key, NativeStringArrayEncoder.Encode(names), NativeArrayWriter.Write(parameters));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void InvokeVoidWithNameAndArgs(NativeObject obj, string name, string[] names, object[] parameters)
    {
        try
        {
            // name is a single string converted with Marker035 and is separate from the names
            // array that follows it.
            Slot617.Invoke(invokeVoidWithNameAndArgsProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(name), NativeStringArrayEncoder.Encode(names), NativeArrayWriter.Write(parameters));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void InvokeVoidWithObjectAndNames(NativeObject obj, NativeObject other, string[] names, string[] values)
    {
        try
        {
            // other is converted with NativeHandleNullable.ToHandle, while names and values both
            // go through the string array encoder.
            Slot618.Invoke(invokeVoidWithObjectAndNamesProc, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeHandleNullable.ToHandle(other), NativeStringArrayEncoder.Encode(names), NativeStringArrayEncoder.Encode(values));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public bool HasNamedValue(NativeObject obj, string name)
    {
        try
        {
            // Returns the bool from hasNamedValueProc for the converted name, with no caching on
            // this side.
            return Slot620.Invoke(hasNamedValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(name));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerWithArray(NativeObject obj, string name, IntPtr[] handles)
    {
        try
        {
            // handles is an IntPtr[] encoded by NativeIntPtrArrayEncoder. Its pointers are passed
            // as given, without the NativeObject conversion used for obj.
            return Slot622.Invoke(getPointerWithArrayProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(name), NativeIntPtrArrayEncoder.Encode(handles));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public bool GetBoolValue6(NativeObject obj)
    {
        try
        {
            return Slot624.Invoke(getBoolValue6Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public int GetIntValue62(NativeObject obj)
    {
        try
        {
            return Slot625.Invoke(getIntValue62Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public int GetIntByIndex(NativeObject obj, int index)
    {
        try
        {
            // index is passed unchecked, and the int result is returned unchanged.
            return Slot626.Invoke(getIntByIndexProc, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringValue10(NativeObject obj)
    {
        try
        {
            return NativeStringReader.Read(Slot627.Invoke(getStringValue10Proc, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public IntPtr GetPointerByIndexAndName(NativeObject obj, int index, string name)
    {
        try
        {
            // Arguments go in the order handle, index, name. name is converted with Marker035 like
            // every single string here.
            return Slot628.Invoke(getPointerByIndexAndNameProc, nativeHandle, NativeHandleConverter.ToHandle(obj), index, Marker035.FromString(name));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void ResetNamedValue(NativeObject obj, string name)
    {
        try
        {
            // Sends the converted name to resetNamedValueProc and returns nothing.
            Slot629.Invoke(resetNamedValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.FromString(name));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public void SetIndexedNamedValue(NativeObject obj, int index, string value)
    {
        try
        {
            // Here the string is the value written at index. Both go to setIndexedNamedValueProc
            // in that order.
            Slot630.Invoke(setIndexedNamedValueProc, nativeHandle, NativeHandleConverter.ToHandle(obj), index, Marker035.FromString(value));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public string GetStringByIndex(NativeObject obj, int index)
    {
        try
        {
            // index is forwarded unchecked, and the result is read through NativeStringReader
            // before the call scope is released.
            return NativeStringReader.Read(Slot631.Invoke(getStringByIndexProc, nativeHandle, NativeHandleConverter.ToHandle(obj), index));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
    public int GetIntValue72(NativeObject obj)
    {
        try
        {
            // The last getter follows the same shape: the int comes back unchanged, and the
            // finally runs after the call.
            return Slot633.Invoke(getIntValue72Proc, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally { CallScopeReleaser.Release(this); GC.KeepAlive(obj); }
    }
}
