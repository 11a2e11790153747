/*
 * Exposes engine operations as C# methods, each forwarding one call to native code through its own
 * SlotNNN.Invoke and procedure field, with the shared nativeHandle right after the procedure
 * field. Managed arguments are converted on the way in: NativeHandleConverter or
 * NativeHandleNullable for objects, Marker035.ToNative for strings, and encoders or writers for
 * arrays and dates. Native results come back through NativeStringReader, NativeObjectArrayReader,
 * NativeDoubleArrayReader, NativeMarshaller or ByteArrayDecoder, or are returned raw. All but the
 * last five methods wrap the call in try/finally, so CallScopeReleaser.Release(this) runs whether
 * the call returns or throws, and methods taking obj pass it to GC.KeepAlive at the same point.
 * Getters and setters mostly come in pairs on neighbouring slot numbers.
 */
using System.Linq;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// Sends text and two bool flags in one native call. Both flags are bool, so swapping flagA and
    /// flagB at a call site still compiles and silently changes what native code receives.
    /// </summary>
    public void SetTextFlags( Alravex.eLiteMap.Engine.NativeObject obj, string text, bool flagA, bool flagB )
    {
        try {
            // The handle and string conversions run inside the try, so if either throws, the
            // finally still runs Release and KeepAlive.
            Slot112.Invoke(setTextFlagsProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(text),flagA,flagB);
        } finally {
            // Release sits in finally so it runs after every call on this bridge, on normal return
            // and on exception. Each wrapped method in this file ends the same way.
            CallScopeReleaser.Release(this);
            // GC.KeepAlive keeps obj reachable until the native call has returned. Without it, the
            // collector could treat obj as unreachable as soon as its handle had been extracted,
            // and collect it while native code was still working with that handle.
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Takes no managed object, so there is nothing to keep alive. The strings are converted left
    /// to right, first before second, matching their order in the native argument list.
    /// </summary>
    public void SetStringPair( string first, string second )
    {
        try {
            // Both conversions and the call share one try, so a failure in converting second still
            // reaches Release.
            Slot113.Invoke(setStringPairProc,nativeHandle,Marker035.ToNative(first),Marker035.ToNative(second));
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Reads a string property of obj. The native result goes straight into NativeStringReader.Read
    /// inside the try, so the string is built before Release runs in the finally.
    /// </summary>
    public string GetText( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot114.Invoke(getTextProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Counterpart of GetText, on its own slot and procedure field. value passes through
    /// Marker035.ToNative before the call.
    /// </summary>
    public void SetText( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot115.Invoke(setTextProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the nint from native code unchanged, without wrapping it in a managed object.
    /// Callers must convert or interpret it themselves.
    /// </summary>
    public nint GetHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot116.Invoke(getHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// obj goes through NativeHandleConverter while value goes through NativeHandleNullable, a
    /// separate conversion path. SetLinkTarget, SetItemLink and SetPageLink use the same pairing.
    /// </summary>
    public void SetObjectLink( Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject value )
    {
        try {
            Slot117.Invoke(setObjectLinkProc,nativeHandle,NativeHandleConverter.ToHandle(obj),NativeHandleNullable.ToHandle(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Raw nint result, returned as given by Slot118.
    /// </summary>
    public nint GetLinkHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot118.Invoke(getLinkHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Same shape as SetObjectLink but bound to Slot119 and setLinkTargetProc, so it reaches a
    /// different native entry.
    /// </summary>
    public void SetLinkTarget( Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject value )
    {
        try {
            Slot119.Invoke(setLinkTargetProc,nativeHandle,NativeHandleConverter.ToHandle(obj),NativeHandleNullable.ToHandle(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The native int is returned as is, with no range check on the managed side.
    /// </summary>
    public int GetCount2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot120.Invoke(getCount2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// value is forwarded unchecked. Negative or very large counts reach native code exactly as
    /// passed.
    /// </summary>
    public void SetCount( Alravex.eLiteMap.Engine.NativeObject obj, int value )
    {
        try {
            Slot121.Invoke(setCountProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Same read pattern as GetText: the string is produced inside the try, before Release.
    /// </summary>
    public string GetName( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot122.Invoke(getNameProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetName. The string conversion happens inside the try.
    /// </summary>
    public void SetName( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot123.Invoke(setNameProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Another string getter on its own slot. The result is read before the finally runs.
    /// </summary>
    public string GetTitle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot124.Invoke(getTitleProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetTitle, on Slot125.
    /// </summary>
    public void SetTitle( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot125.Invoke(setTitleProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless getters like this one pass only nativeHandle. They convert no arguments and
    /// call no GC.KeepAlive, but still run Release in finally.
    /// </summary>
    public nint GetRootHandle(  )
    {
        try {
            return Slot126.Invoke(getRootHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Raw handle result from Slot127, with no wrapping or null check.
    /// </summary>
    public nint GetDefaultHandle(  )
    {
        try {
            return Slot127.Invoke(getDefaultHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Returns the nint for obj unchanged.
    /// </summary>
    public nint GetItemHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot128.Invoke(getItemHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// value takes the NativeHandleNullable path, like the other link setters.
    /// </summary>
    public void SetItemLink( Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject value )
    {
        try {
            Slot129.Invoke(setItemLinkProc,nativeHandle,NativeHandleConverter.ToHandle(obj),NativeHandleNullable.ToHandle(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// String getter on Slot130. NativeStringReader.Read runs inside the try.
    /// </summary>
    public string GetLabel2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot130.Invoke(getLabel2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetLabel2.
    /// </summary>
    public void SetLabel2( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot131.Invoke(setLabel2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// String getter on Slot132, read before Release.
    /// </summary>
    public string GetCaption( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot132.Invoke(getCaptionProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetCaption.
    /// </summary>
    public void SetCaption( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot133.Invoke(setCaptionProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter, so the only cleanup is Release.
    /// </summary>
    public nint GetCurrentHandle(  )
    {
        try {
            return Slot134.Invoke(getCurrentHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Returns the native int directly, with no bounds interpretation here.
    /// </summary>
    public int GetIndex2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot135.Invoke(getIndex2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// value is passed unchecked, so an out-of-range index reaches native code as given.
    /// </summary>
    public void SetIndex2( Alravex.eLiteMap.Engine.NativeObject obj, int value )
    {
        try {
            Slot136.Invoke(setIndex2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the nint for obj without converting it into a managed object.
    /// </summary>
    public nint GetParentHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot137.Invoke(getParentHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// String getter bound to Slot139 and getDescriptionProc.
    /// </summary>
    public string GetDescription( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot139.Invoke(getDescriptionProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetDescription, on Slot140.
    /// </summary>
    public void SetDescription( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot140.Invoke(setDescriptionProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// String getter on Slot141.
    /// </summary>
    public string GetKey( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot141.Invoke(getKeyProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetKey. Each string goes through Marker035.ToNative inside the try.
    /// </summary>
    public void SetKey( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot142.Invoke(setKeyProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// index picks the value to read and follows the object handle. There is no bounds check here,
    /// so an out-of-range index reaches native code unchanged.
    /// </summary>
    public double GetValueAt( Alravex.eLiteMap.Engine.NativeObject obj, int index )
    {
        try {
            return Slot143.Invoke(getValueAtProc,nativeHandle,NativeHandleConverter.ToHandle(obj),index);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Argument order is value, then index, both here and in the native call. SetValueAt(obj, 2, 5)
    /// compiles and writes 2.0 at index 5, because the int literal 2 converts implicitly to the
    /// double parameter.
    /// </summary>
    public void SetValueAt( Alravex.eLiteMap.Engine.NativeObject obj, double value, int index )
    {
        try {
            Slot144.Invoke(setValueAtProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value,index);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the slot result directly as bool.
    /// </summary>
    public bool IsEnabled2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot145.Invoke(isEnabled2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with IsEnabled2, on Slot146.
    /// </summary>
    public void SetEnabled2( Alravex.eLiteMap.Engine.NativeObject obj, bool value )
    {
        try {
            Slot146.Invoke(setEnabled2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Native int returned unchanged.
    /// </summary>
    public int GetWidth( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot147.Invoke(getWidthProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// value is forwarded unchecked, so zero or negative widths go to native code as passed.
    /// </summary>
    public void SetWidth( Alravex.eLiteMap.Engine.NativeObject obj, int value )
    {
        try {
            Slot148.Invoke(setWidthProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Same pattern as GetWidth, on Slot149.
    /// </summary>
    public int GetHeight( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot149.Invoke(getHeightProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetHeight. There is no managed-side validation.
    /// </summary>
    public void SetHeight( Alravex.eLiteMap.Engine.NativeObject obj, int value )
    {
        try {
            Slot150.Invoke(setHeightProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the native double as is.
    /// </summary>
    public double GetScale2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot151.Invoke(getScale2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Forwards the double unchanged, including NaN or infinity if passed.
    /// </summary>
    public void SetScale2( Alravex.eLiteMap.Engine.NativeObject obj, double value )
    {
        try {
            Slot152.Invoke(setScale2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot153.
    /// </summary>
    public nint GetViewHandle(  )
    {
        try {
            return Slot153.Invoke(getViewHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Returns the nint for obj unchanged.
    /// </summary>
    public nint GetPageHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot154.Invoke(getPageHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Link setter: value goes through NativeHandleNullable, and obj through NativeHandleConverter.
    /// </summary>
    public void SetPageLink( Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject value )
    {
        try {
            Slot155.Invoke(setPageLinkProc,nativeHandle,NativeHandleConverter.ToHandle(obj),NativeHandleNullable.ToHandle(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// flag goes to native code after the handle and has no effect on the managed side. The result
    /// is read through NativeStringReader before Release.
    /// </summary>
    public string GetFormattedText( Alravex.eLiteMap.Engine.NativeObject obj, bool flag )
    {
        try {
            return NativeStringReader.Read(Slot156.Invoke(getFormattedTextProc,nativeHandle,NativeHandleConverter.ToHandle(obj),flag));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// text comes before flag, the same order as in the native call.
    /// </summary>
    public void SetFlaggedText( Alravex.eLiteMap.Engine.NativeObject obj, string text, bool flag )
    {
        try {
            Slot157.Invoke(setFlaggedTextProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(text),flag);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Boolean getter on Slot158.
    /// </summary>
    public bool IsVisible2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot158.Invoke(isVisible2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with IsVisible2.
    /// </summary>
    public void SetVisible2( Alravex.eLiteMap.Engine.NativeObject obj, bool value )
    {
        try {
            Slot159.Invoke(setVisible2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Reads an object array and turns it into nullable DateTime values.
    /// </summary>
    public System.DateTime?[] GetDates( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            // Each element is cast to System.DateTime?. A boxed DateTime becomes a value, a null
            // element becomes null, and any other boxed type throws InvalidCastException. For
            // three elements with a null in the middle, the result has three entries with null in
            // the middle. ToArray forces the deferred Select inside the try, so every cast
            // finishes before Release.
            return NativeObjectArrayReader.Read(Slot160.Invoke(getDatesProc,nativeHandle,NativeHandleConverter.ToHandle(obj))).Select(o => (System.DateTime?)o).ToArray();
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Unlike the link setters, other goes through NativeHandleConverter. start and end are
    /// nullable, and each is handed to DateTimeToNative.Convert, nulls included.
    /// </summary>
    public void SetDateRange( Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject other, System.DateTime? start, System.DateTime? end )
    {
        try {
            // The four conversions run left to right inside the try, so a throw in any of them
            // still reaches the finally.
            Slot161.Invoke(setDateRangeProc,nativeHandle,NativeHandleConverter.ToHandle(obj),NativeHandleConverter.ToHandle(other),DateTimeToNative.Convert(start),DateTimeToNative.Convert(end));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the nint for obj unchanged.
    /// </summary>
    public nint GetExtent( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot162.Invoke(getExtentProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The native result is turned into a managed double array by NativeDoubleArrayReader inside
    /// the try.
    /// </summary>
    public double[] GetValues( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeDoubleArrayReader.Read(Slot163.Invoke(getValuesProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// values is encoded by DoubleArrayEncoder.Encode before the call, inside the try.
    /// </summary>
    public void SetValues( Alravex.eLiteMap.Engine.NativeObject obj, double[] values )
    {
        try {
            Slot164.Invoke(setValuesProc,nativeHandle,NativeHandleConverter.ToHandle(obj),DoubleArrayEncoder.Encode(values));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Reads the native result as an object array through NativeObjectArrayReader, without
    /// converting the element types.
    /// </summary>
    public object[] GetItems( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeObjectArrayReader.Read(Slot165.Invoke(getItemsProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// items is written to native form by NativeArrayWriter.Write before the call.
    /// </summary>
    public void SetItems( Alravex.eLiteMap.Engine.NativeObject obj, object[] items )
    {
        try {
            Slot166.Invoke(setItemsProc,nativeHandle,NativeHandleConverter.ToHandle(obj),NativeArrayWriter.Write(items));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Boolean getter on Slot167.
    /// </summary>
    public bool GetFlag( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot167.Invoke(getFlagProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetFlag.
    /// </summary>
    public void SetFlag( Alravex.eLiteMap.Engine.NativeObject obj, bool value )
    {
        try {
            Slot168.Invoke(setFlagProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Same shape as GetValueAt, bound to Slot169: index follows the object handle and is not
    /// checked.
    /// </summary>
    public double GetNumberAt( Alravex.eLiteMap.Engine.NativeObject obj, int index )
    {
        try {
            return Slot169.Invoke(getNumberAtProc,nativeHandle,NativeHandleConverter.ToHandle(obj),index);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// value precedes index, as in SetValueAt, so an int passed as the second argument silently
    /// becomes the double value.
    /// </summary>
    public void SetNumberAt( Alravex.eLiteMap.Engine.NativeObject obj, double value, int index )
    {
        try {
            Slot170.Invoke(setNumberAtProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value,index);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot171.
    /// </summary>
    public nint GetSessionHandle(  )
    {
        try {
            return Slot171.Invoke(getSessionHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Reads the object array selected by index.
    /// </summary>
    public object[] GetItemsAt( Alravex.eLiteMap.Engine.NativeObject obj, int index )
    {
        try {
            return NativeObjectArrayReader.Read(Slot172.Invoke(getItemsAtProc,nativeHandle,NativeHandleConverter.ToHandle(obj),index));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Here index comes before the array, the reverse of SetValueAt and SetNumberAt, where the
    /// value comes before index.
    /// </summary>
    public void SetItemsAt( Alravex.eLiteMap.Engine.NativeObject obj, int index, object[] items )
    {
        try {
            Slot173.Invoke(setItemsAtProc,nativeHandle,NativeHandleConverter.ToHandle(obj),index,NativeArrayWriter.Write(items));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot174.
    /// </summary>
    public nint GetStateHandle(  )
    {
        try {
            return Slot174.Invoke(getStateHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Native int returned unchanged.
    /// </summary>
    public int GetOrder( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot175.Invoke(getOrderProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetOrder. value is passed unchecked.
    /// </summary>
    public void SetOrder( Alravex.eLiteMap.Engine.NativeObject obj, int value )
    {
        try {
            Slot176.Invoke(setOrderProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// flag is the last native argument. The array is read inside the try, before Release.
    /// </summary>
    public object[] GetMarkedItems( Alravex.eLiteMap.Engine.NativeObject obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)]bool flag )
    {
        try {
            return NativeObjectArrayReader.Read(Slot177.Invoke(getMarkedItemsProc,nativeHandle,NativeHandleConverter.ToHandle(obj),flag));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// items is written through NativeArrayWriter before flag is passed, matching the native
    /// argument order.
    /// </summary>
    public void SetMarkedItems( Alravex.eLiteMap.Engine.NativeObject obj, object[] items, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)]bool flag )
    {
        try {
            Slot178.Invoke(setMarkedItemsProc,nativeHandle,NativeHandleConverter.ToHandle(obj),NativeArrayWriter.Write(items),flag);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Passes only the object handle and returns nothing. Cleanup is the same as for the setters.
    /// </summary>
    public void ResetObject( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            Slot179.Invoke(resetObjectProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Native int returned as is.
    /// </summary>
    public int GetPriority2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot180.Invoke(getPriority2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetPriority2.
    /// </summary>
    public void SetPriority2( Alravex.eLiteMap.Engine.NativeObject obj, int value )
    {
        try {
            Slot181.Invoke(setPriority2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot182.
    /// </summary>
    public nint GetDefaultViewHandle(  )
    {
        try {
            return Slot182.Invoke(getDefaultViewHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Returns the nint for obj unchanged.
    /// </summary>
    public nint GetOwnerHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot183.Invoke(getOwnerHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// String getter on Slot185.
    /// </summary>
    public string GetTag2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot185.Invoke(getTag2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetTag2.
    /// </summary>
    public void SetTag2( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot186.Invoke(setTag2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// String getter on Slot187.
    /// </summary>
    public string GetAlias( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot187.Invoke(getAliasProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetAlias.
    /// </summary>
    public void SetAlias( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot188.Invoke(setAliasProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// String getter on Slot189, paired with SetSource below.
    /// </summary>
    public string GetSource2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot189.Invoke(getSource2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// String setter on Slot190.
    /// </summary>
    public void SetSource( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot190.Invoke(setSourceProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Native int returned unchanged.
    /// </summary>
    public int GetSlot( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot191.Invoke(getSlotProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetSlot, with no range check.
    /// </summary>
    public void SetSlot( Alravex.eLiteMap.Engine.NativeObject obj, int value )
    {
        try {
            Slot192.Invoke(setSlotProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the native double directly.
    /// </summary>
    public double GetRatio2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot193.Invoke(getRatio2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetRatio2. The double is forwarded unchanged.
    /// </summary>
    public void SetRatio2( Alravex.eLiteMap.Engine.NativeObject obj, double value )
    {
        try {
            Slot194.Invoke(setRatio2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot195.
    /// </summary>
    public nint GetFirstHandle(  )
    {
        try {
            return Slot195.Invoke(getFirstHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// name is converted through Marker035.ToNative, while context is already an nint and is passed
    /// through untouched. Neither is validated, and with no managed object involved there is no
    /// KeepAlive.
    /// </summary>
    public nint FindHandle( string name, nint context )
    {
        try {
            return Slot196.Invoke(findHandleProc,nativeHandle,Marker035.ToNative(name),context);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// String getter on Slot197.
    /// </summary>
    public string GetNote( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot197.Invoke(getNoteProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetNote.
    /// </summary>
    public void SetNote( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot198.Invoke(setNoteProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Unlike GetItems, the result is read by NativeMarshaller.ReadArray with LayoutPage as the
    /// element type, then returned through the object[] signature.
    /// </summary>
    public object[] GetLayoutPages( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeMarshaller.ReadArray<Alravex.eLiteMap.Carto.LayoutPage>(Slot199.Invoke(getLayoutPagesProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot201.
    /// </summary>
    public nint GetLayoutRootHandle(  )
    {
        try {
            return Slot201.Invoke(getLayoutRootHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Same as GetLayoutPages but reads LayoutItem elements from Slot202.
    /// </summary>
    public object[] GetLayoutItems( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeMarshaller.ReadArray<Alravex.eLiteMap.Carto.LayoutItem>(Slot202.Invoke(getLayoutItemsProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Reads one double for the given index.
    /// </summary>
    public double GetBoundAt( Alravex.eLiteMap.Engine.NativeObject obj, int index )
    {
        try {
            return Slot204.Invoke(getBoundAtProc,nativeHandle,NativeHandleConverter.ToHandle(obj),index);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Writes low and high together in one call, with index last. GetBoundAt, by contrast, returns
    /// a single double per call.
    /// </summary>
    public void SetBoundsAt( Alravex.eLiteMap.Engine.NativeObject obj, double low, double high, int index )
    {
        try {
            Slot205.Invoke(setBoundsAtProc,nativeHandle,NativeHandleConverter.ToHandle(obj),low,high,index);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the nint for obj unchanged.
    /// </summary>
    public nint GetCursorHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot206.Invoke(getCursorHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Raw handle result from Slot208.
    /// </summary>
    public nint GetAnchorHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot208.Invoke(getAnchorHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Raw handle result from Slot209.
    /// </summary>
    public nint GetTargetHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot209.Invoke(getTargetHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Both objects go through NativeHandleConverter, unlike the link setters, which use
    /// NativeHandleNullable for their second object.
    /// </summary>
    public void LinkObjects( Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject other )
    {
        try {
            Slot210.Invoke(linkObjectsProc,nativeHandle,NativeHandleConverter.ToHandle(obj),NativeHandleConverter.ToHandle(other));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot211.
    /// </summary>
    public nint GetSelectionHandle(  )
    {
        try {
            return Slot211.Invoke(getSelectionHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// String getter on Slot212.
    /// </summary>
    public string GetFootnote( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return NativeStringReader.Read(Slot212.Invoke(getFootnoteProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetFootnote.
    /// </summary>
    public void SetFootnote( Alravex.eLiteMap.Engine.NativeObject obj, string value )
    {
        try {
            Slot213.Invoke(setFootnoteProc,nativeHandle,NativeHandleConverter.ToHandle(obj),Marker035.ToNative(value));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot214.
    /// </summary>
    public nint GetRegistryHandle(  )
    {
        try {
            return Slot214.Invoke(getRegistryHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// index picks the child and is forwarded unchecked.
    /// </summary>
    public nint GetChildHandle( Alravex.eLiteMap.Engine.NativeObject obj, int index )
    {
        try {
            return Slot215.Invoke(getChildHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj),index);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot217.
    /// </summary>
    public nint GetLayerHandle(  )
    {
        try {
            return Slot217.Invoke(getLayerHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Returns the native double as is.
    /// </summary>
    public double GetOpacity2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot218.Invoke(getOpacity2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The double is forwarded unchanged, so values outside any expected range reach native code.
    /// </summary>
    public void SetOpacity2( Alravex.eLiteMap.Engine.NativeObject obj, double value )
    {
        try {
            Slot219.Invoke(setOpacity2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot220.
    /// </summary>
    public nint GetMarkerHandle(  )
    {
        try {
            return Slot220.Invoke(getMarkerHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot221.
    /// </summary>
    public nint GetLegendHandle(  )
    {
        try {
            return Slot221.Invoke(getLegendHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The native result is turned into a byte array by ByteArrayDecoder.Decode inside the try.
    /// </summary>
    public byte[] GetBytes( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return ByteArrayDecoder.Decode(Slot222.Invoke(getBytesProc,nativeHandle,NativeHandleConverter.ToHandle(obj)));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// data is encoded by ByteArrayEncoder.Encode before the call, inside the try.
    /// </summary>
    public void SetBytes( Alravex.eLiteMap.Engine.NativeObject obj, byte[] data )
    {
        try {
            Slot223.Invoke(setBytesProc,nativeHandle,NativeHandleConverter.ToHandle(obj),ByteArrayEncoder.Encode(data));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Boolean getter on Slot224.
    /// </summary>
    public bool IsLocked2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot224.Invoke(isLocked2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Uses Slot226, while GetClipHandle below uses Slot225. When adding or moving a method, match
    /// the slot to its procedure field, not to its place in the file.
    /// </summary>
    public void SetLocked2( Alravex.eLiteMap.Engine.NativeObject obj, bool value )
    {
        try {
            Slot226.Invoke(setLocked2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Raw handle result from Slot225.
    /// </summary>
    public nint GetClipHandle( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot225.Invoke(getClipHandleProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the native double unchanged.
    /// </summary>
    public double GetMinimum2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot227.Invoke(getMinimum2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetMinimum2. Nothing here checks it against the maximum.
    /// </summary>
    public void SetMinimum( Alravex.eLiteMap.Engine.NativeObject obj, double value )
    {
        try {
            Slot228.Invoke(setMinimumProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the native double unchanged.
    /// </summary>
    public double GetMaximum2( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot229.Invoke(getMaximum2Proc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetMaximum2. A maximum below the minimum is passed as given.
    /// </summary>
    public void SetMaximum( Alravex.eLiteMap.Engine.NativeObject obj, double value )
    {
        try {
            Slot230.Invoke(setMaximumProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Parameterless handle getter on Slot231.
    /// </summary>
    public nint GetGridHandle(  )
    {
        try {
            return Slot231.Invoke(getGridHandleProc,nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Native int returned unchanged.
    /// </summary>
    public int GetColumns( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot232.Invoke(getColumnsProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// value is forwarded unchecked, so zero or negative column counts reach native code.
    /// </summary>
    public void SetColumns( Alravex.eLiteMap.Engine.NativeObject obj, int value )
    {
        try {
            Slot233.Invoke(setColumnsProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Same pattern as GetColumns, on Slot234.
    /// </summary>
    public int GetRows( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot234.Invoke(getRowsProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetRows, with no range check.
    /// </summary>
    public void SetRows( Alravex.eLiteMap.Engine.NativeObject obj, int value )
    {
        try {
            Slot235.Invoke(setRowsProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Returns the native double as is.
    /// </summary>
    public double GetPadding( Alravex.eLiteMap.Engine.NativeObject obj )
    {
        try {
            return Slot236.Invoke(getPaddingProc,nativeHandle,NativeHandleConverter.ToHandle(obj));
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Setter paired with GetPadding. The double is forwarded unchanged.
    /// </summary>
    public void SetPadding( Alravex.eLiteMap.Engine.NativeObject obj, double value )
    {
        try {
            Slot237.Invoke(setPaddingProc,nativeHandle,NativeHandleConverter.ToHandle(obj),value);
        } finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// From here on the slots are invoked directly, with no try/finally. CallScopeReleaser.Release
    /// is not called after these calls, and an exception from the slot propagates without it.
    /// </summary>
    public double GetGlobalValue(  )
    {
        return Slot238.Invoke(getGlobalValueProc,nativeHandle);
    }

    /// <summary>
    /// value is passed straight through with no cleanup step.
    /// </summary>
    public void SetGlobalValue( double value )
    {
        Slot239.Invoke(setGlobalValueProc,nativeHandle,value);
    }

    /// <summary>
    /// Direct call returning the native double, with no Release afterwards.
    /// </summary>
    public double GetGlobalScale(  )
    {
        return Slot240.Invoke(getGlobalScaleProc,nativeHandle);
    }

    /// <summary>
    /// Setter paired with GetGlobalScale, invoked directly.
    /// </summary>
    public void SetGlobalScale( double value )
    {
        Slot241.Invoke(setGlobalScaleProc,nativeHandle,value);
    }

    /// <summary>
    /// start and end are nint values forwarded unchanged. There is no ordering check, so a start
    /// greater than end reaches native code as given.
    /// </summary>
    public void SetRange( nint start, nint end )
    {
        Slot242.Invoke(setRangeProc,nativeHandle,start,end);
    }
}
