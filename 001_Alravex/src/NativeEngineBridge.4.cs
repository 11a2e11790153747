internal partial class NativeEngineBridge {
    
    public bool GetBool4(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            // Each accessor follows the same pattern. The handle of the managed wrapper is
            // converted and passed in, and the finally block always releases this call's scope. It
            // also keeps the wrapper reachable until the native call has returned, so the wrapper
            // cannot be finalized and its native object freed mid-call.
            return global::Slot243.admc(nfk, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            // The release runs on both the normal and the exception path, so a failing native call
            // does not leak its scope.
            global::CallScopeReleaser.Release(this);
            // The KeepAlive call must stay after the native call. Moving or removing it lets the
            // collector treat the wrapper as dead once its handle has been extracted.
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetBool4(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot244.adme(nfl, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public bool GetBool22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot245.admg(nfm, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetBool22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot246.admi(nfn, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Returns a native pointer-sized value. The four ints are forwarded without any check.
    /// </summary>
    public nint GetIntPtrWithFourInts(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second, int third, int fourth)
    {
        try
        {
            return global::Slot247.admk(nfo, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second, third, fourth);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetString(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            // The native call returns a raw string pointer, which is read into a managed string
            // here. The read happens inside the try, so the object is still alive while it is
            // read.
            return global::NativeStringReader.Read(global::Slot249.admo(nfq, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetString9(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            // The managed string is converted to its native form before the call. The conversion
            // runs inside the try, so the scope is released even if the conversion fails.
            global::Slot250.admq(nfr, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public float GetFloat2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot251.adms(nfs, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetFloat2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, float value)
    {
        try
        {
            global::Slot252.admu(nft, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public double GetDouble6(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot253.admw(nfu, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetDouble11(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, double value)
    {
        try
        {
            global::Slot254.admy(nfv, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot255.adna(nfw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt6(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot256.adnc(nfx, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot258.adng(nfz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot259.adni(nga, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public double GetDouble22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot260.adnk(ngb, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetDouble22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, double value)
    {
        try
        {
            global::Slot261.adnm(ngc, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public double GetDouble32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot262.adno(ngd, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetDouble32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, double value)
    {
        try
        {
            global::Slot263.adnq(nge, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public float GetFloat22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot264.adns(ngf, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetFloat22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, float value)
    {
        try
        {
            global::Slot265.adnu(ngg, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot266.adnw(ngh, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot267.adny(ngi, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot268.adoa(ngj, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetString22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot270.adoe(ngl, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetString22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot271.adog(ngm, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetString32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot272.adoi(ngn, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetString32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot273.adok(ngo, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetString42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot274.adom(ngp, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetString42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot275.adoo(ngq, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Reads a string-to-int table from the native object, rebuilt on the managed side from a flat
    /// array.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyDictionary<string, int> GetDictionary(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        // This is assigned only after the whole table is built. If building it throws, the
        // exception propagates after the finally block has run, and nothing is returned.
        global::System.Collections.Generic.IReadOnlyDictionary<string, int> result = default;
        
        try
        {
            // The table object holds the flat array read from the native side. Its two delegates
            // turn an entry position into a key and into a value.
            global::NativeEngineBridge.LookupTable lookup = global::Slot276.adoq();
            lookup.rlr = global::NativeObjectArrayReader.Read(global::Slot277.ados(ngr, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
            // The entry count is the array length divided by a fixed per-entry width, so each
            // entry spans that many slots. A trailing remainder is ignored by the integer
            // division. ToDictionary throws ArgumentException if two entries yield the same key,
            // and an empty array gives an empty dictionary.
            result = global::System.Linq.Enumerable.ToDictionary<int, string, int>(global::System.Linq.Enumerable.Range(global::EmbeddedArrayLoader.GetInt32(0), lookup.rlr.Length / global::EmbeddedArrayLoader.GetInt32(4)), new global::System.Func<int, string>(lookup.rls), new global::System.Func<int, int>(lookup.ahob));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        return result;
    }
    
    /// <summary>
    /// Writes a string-to-int table to the native object as a flattened list of pairs.
    /// </summary>
    public void SetDictionary(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, global::System.Collections.Generic.IReadOnlyDictionary<string, int> value)
    {
        try
        {
            // The dictionary is flattened into key/value objects before it is marshalled, so the
            // native side receives pairs in enumeration order, not a lookup structure.
            global::Slot279.adow(ngs, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Slot278.Encode(global::NativeMarshaller.ToKeyValueObjects<string, int>((global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, int>>)value)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public object[] GetObjectArray2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            // The native array result is copied into a managed object array before the scope is
            // released in the finally block.
            return global::NativeObjectArrayReader.Read(global::Slot280.adoy(ngt, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetObjectArray2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, object[] values)
    {
        try
        {
            // The managed array is converted to its native form as an argument, so the conversion
            // happens before the native call begins.
            global::Slot281.adpa(ngu, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::NativeArrayWriter.Write(values));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// This accessor takes no object and has no try/finally, so it neither releases a call scope
    /// nor keeps anything alive.
    /// </summary>
    public nint GetIntPtr22()
    {
        return global::Slot282.adpc(ngv, nativeHandle);
    }
    
    public bool GetBool32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot283.adpe(ngw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetBool32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot284.adpg(ngx, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetStringAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            // The index is not validated here. Out-of-range behaviour is whatever the native call
            // does.
            return global::NativeStringReader.Read(global::Slot285.adpi(ngy, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetStringAt3(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index, string value)
    {
        try
        {
            global::Slot286.adpk(ngz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index, global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr3()
    {
        return global::Slot287.adpm(nha, nativeHandle);
    }
    
    public int GetInt42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot288.adpo(nhb, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot289.adpq(nhc, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt52(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot290.adps(nhd, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt52(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot291.adpu(nhe, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int[] GetIntArray(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            // The raw native result is converted into a managed int array in the same expression,
            // while the object is still kept alive.
            return global::Slot293.Read(global::Slot292.adpw(nhf, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetIntArray(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int[] values)
    {
        try
        {
            global::Slot295.adqc(nhg, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Slot294.Encode(values));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public bool GetBool42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot296.adqe(nhh, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetBool42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot297.adqg(nhi, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot298.adqi(nhj, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot299.adqk(nhk, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt72(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot300.adqm(nhl, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt7(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot301.adqo(nhm, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public double GetDouble42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot302.adqq(nhn, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetDouble42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, double value)
    {
        try
        {
            global::Slot303.adqs(nho, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt8(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot304.adqu(nhp, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt8(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot305.adqw(nhq, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr4(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot306.adqy(nhr, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt9(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot308.adrc(nht, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt9(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot309.adre(nhu, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr5()
    {
        try
        {
            // Unlike the other accessors without an object, this one releases the call scope.
            // There is no wrapper to keep alive, so there is no KeepAlive.
            return global::Slot310.adrg(nhv, nativeHandle);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
        }
        
        
    }
    
    public string GetString52(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot311.adri(nhw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetStringWithFlag(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value, bool flag)
    {
        try
        {
            global::Slot312.adrk(nhx, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value), flag);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetString62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot313.adrm(nhy, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetString62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot314.adro(nhz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot315.adrq(nia, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// This takes a raw handle rather than a wrapper. Keeping a plain nint alive does not extend
    /// the lifetime of whatever the handle refers to, so the caller must keep that object alive for
    /// the duration of the call.
    /// </summary>
    public int GetIntByHandle(nint handle)
    {
        try
        {
            return global::Slot317.adru(nic, nativeHandle, handle);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(handle);
        }
        
        
    }
    
    public nint GetIntPtr7()
    {
        return global::Slot320.adsa(nie, nativeHandle);
    }
    
    public nint GetIntPtr82(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot321.adsc(nif, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetString7(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot323.adsg(nih, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetString72(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot324.adsi(nii, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt10(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot325.adsk(nij, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetStringAt2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot326.adsm(nik, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtrAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::Slot327.adso(nil, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public object GetObjectAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            // The native call returns a native value, which is converted to a managed object
            // before it is returned.
            return global::Slot329.ToObject(global::Slot328.adsq(nim, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public object GetObjectAtWithTwoIndices(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second, int third)
    {
        try
        {
            // All three ints are passed through unchanged. Their meaning and valid ranges are
            // checked, if at all, on the native side.
            return global::Slot329.ToObject(global::Slot330.adsu(nin, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second, third));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetObjectAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second, object value)
    {
        try
        {
            // The value is converted to its native representation before the call. Which kinds of
            // object the conversion accepts is decided by the converter, not here.
            global::Slot331.adsw(nio, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second, global::DateTimeToNative.Convert(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetIntAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second)
    {
        try
        {
            return global::Slot332.adsy(nip, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetStringAt3(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot334.adtc(nir, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetString82(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot335.adte(nis, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetIntPtr(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, nint handle)
    {
        try
        {
            global::Slot336.adtg(nit, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), handle);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetStringArray2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string[] values)
    {
        try
        {
            // The whole string array is encoded into one native argument before the call.
            global::Slot337.adti(niu, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::NativeStringArrayEncoder.Encode(values));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt11(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot338.adtk(niv, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt11(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot339.adtm(niw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetStringAt22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index, string value)
    {
        try
        {
            global::Slot340.adto(nix, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index, global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetInt12(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot342.adts(niz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr9()
    {
        return global::Slot343.adtu(nja, nativeHandle);
    }
    
    public int GetInt12(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot344.adtw(njb, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public object[] GetObjectArrayAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::NativeObjectArrayReader.Read(global::Slot345.adty(njc, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetObjectArrayWithFlag(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, object[] values, bool flag)
    {
        try
        {
            // The flag is passed alongside the converted array in the same native call.
            global::Slot346.adua(njd, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::NativeArrayWriter.Write(values), flag);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Issues a single native call on the object with no arguments besides its handle. It still
    /// follows the same release and keep-alive pattern.
    /// </summary>
    public void Reset2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            global::Slot347.aduc(nje, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr10()
    {
        return global::Slot348.adue(njf, nativeHandle);
    }
    
    public string GetString8(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot349.adug(njg, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetString92(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot350.adui(njh, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public bool GetBool5(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot351.aduk(nji, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetBool5(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot352.adum(njj, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public int GetInt13(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot353.aduo(njk, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtrAt22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::Slot354.aduq(njl, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public string GetStringAt4(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot355.adus(njm, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtrWithFlag(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second, int third, int fourth, bool flag)
    {
        try
        {
            // Index arguments and the flag are forwarded unchanged. No range check is done on the
            // managed side, so out-of-range values reach the native code as-is.
            return global::Slot356.aduu(njn, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second, third, fourth, flag);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr11()
    {
        return global::Slot357.aduw(njo, nativeHandle);
    }
    
    public int GetInt14(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot358.aduy(njp, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public long GetLongAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            // The value comes back as a 64-bit long, wider than the int accessors.
            return global::Slot359.adva(njq, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr122(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot360.advc(njr, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public global::System.Nullable<int> GetNullableInt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        // This stays null unless the native value differs from the sentinel.
        global::System.Nullable<int> result = default;
        
        try
        {
            int value = global::Slot362.advg(njt, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
            
            // The value read from the native side equals the sentinel below exactly when no number
            // is stored, so the sentinel maps to null and every other value is wrapped. The setter
            // writes the same sentinel for null, so both sides must use one constant.
            if (value != global::EmbeddedArrayLoader.GetInt32(55))
            {
                result = new global::System.Nullable<int>(value);
            }
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        return result;
    }
    
    public void SetNullableInt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, global::System.Nullable<int> value)
    {
        try
        {
            // A null value is sent as the same sentinel that GetNullableInt reads back as null. A
            // real number equal to the sentinel therefore cannot be stored; it would read back as
            // null.
            global::Slot363.advi(nju, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value.GetValueOrDefault(global::EmbeddedArrayLoader.GetInt32(55)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public bool GetBool62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot364.advk(njv, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetBool62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot365.advm(njw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public bool GetBool72(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot366.advo(njx, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public void SetBool72(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot367.advq(njy, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr13(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot368.advs(njz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    public nint GetIntPtr14()
    {
        return global::Slot369.advu(nka, nativeHandle);
    }
    
    public double[] GetDoubleArray(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            // The native result is copied into a managed double array before the scope is
            // released.
            return global::NativeDoubleArrayReader.Read(global::Slot370.advw(nkb, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
}
