internal partial class NativeEngineBridge {
    
    /// <summary>
    /// Reads a bool by passing nfk, this bridge's nativeHandle and the handle that
    /// NativeHandleConverter.ToHandle takes from nativeObject to Slot243.Invoke, and returns the
    /// result unchanged. Almost every accessor below repeats this try/finally shape, so a change to
    /// the cleanup order here should be made in all of them.
    /// </summary>
    public bool GetBool4(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            // The handle is extracted inside the try, so if ToHandle or Invoke throws, the finally
            // block still runs Release before the exception leaves the method.
            return global::Slot243.Invoke(nfk, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            // Runs on success and on failure alike. Release is passed this bridge, not
            // nativeObject, so the cleanup is tied to the bridge instance whichever object was
            // accessed.
            global::CallScopeReleaser.Release(this);
            // GC.KeepAlive keeps nativeObject reachable until the native call has returned.
            // Without it, the runtime could collect the object, and run any finalizer it has, as
            // soon as its handle was extracted, while native code is still using that handle.
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Writes a bool through Slot244 with nfl. The getter above uses a different slot and field
    /// (Slot243, nfk), so reading and writing are separate native calls and this method keeps no
    /// managed copy of the value.
    /// </summary>
    public void SetBool4(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot244.Invoke(nfl, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Same shape as GetBool4, but goes through Slot245 with nfm. Only the slot and field decide
    /// which native entry is reached; the numeric suffix in the name has no effect.
    /// </summary>
    public bool GetBool22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot245.Invoke(nfm, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool setter through Slot246 and nfn. The value is passed as a plain bool with no conversion.
    /// </summary>
    public void SetBool22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot246.Invoke(nfn, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Passes the four ints after the object handle in the order first, second, third, fourth, and
    /// returns Slot247's nint unchanged. nint is 32 bits wide in a 32-bit process and 64 bits wide
    /// in a 64-bit one, so callers must not narrow it to int.
    /// </summary>
    public nint GetIntPtrWithFourInts(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second, int third, int fourth)
    {
        try
        {
            return global::Slot247.Invoke(nfo, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second, third, fourth);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Slot249 returns a raw value that NativeStringReader.Read turns into a managed string. The
    /// read happens inside the try, before the finally calls Release and KeepAlive, so nativeObject
    /// is still reachable while the string is built.
    /// </summary>
    public string GetString(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot249.Invoke(nfq, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Marker035.ToNative converts the managed string as an argument expression, so it finishes
    /// before Slot250 is called. If the conversion throws, the finally block still runs.
    /// </summary>
    public void SetString9(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot250.Invoke(nfr, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Returns Slot251's float directly. This method does not round, clamp or check the value.
    /// </summary>
    public float GetFloat2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot251.Invoke(nfs, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Float setter through Slot252 and nft. The value goes to native code exactly as the caller
    /// supplied it.
    /// </summary>
    public void SetFloat2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, float value)
    {
        try
        {
            global::Slot252.Invoke(nft, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Double getter through Slot253 and nfu. The setter that follows is named SetDouble11, so
    /// suffixes do not line up; match accessors by the slot and field they use.
    /// </summary>
    public double GetDouble6(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot253.Invoke(nfu, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Double setter through Slot254 and nfv. The value is passed without range checks, so NaN and
    /// infinities reach native code as they are.
    /// </summary>
    public void SetDouble11(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, double value)
    {
        try
        {
            global::Slot254.Invoke(nfv, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot255 and nfw. The result is returned with no sentinel handling, unlike
    /// GetNullableInt further down.
    /// </summary>
    public int GetInt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot255.Invoke(nfw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot256 and nfx. Any int, negative values included, is forwarded
    /// unchanged.
    /// </summary>
    public void SetInt6(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot256.Invoke(nfx, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot258 and nfz. It shares the "22" suffix with SetInt22 but calls a
    /// separate native entry.
    /// </summary>
    public int GetInt22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot258.Invoke(nfz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot259 and nga, with the object handle first and the value second.
    /// </summary>
    public void SetInt22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot259.Invoke(nga, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Double getter through Slot260 and ngb.
    /// </summary>
    public double GetDouble22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot260.Invoke(ngb, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Double setter through Slot261 and ngc. The cleanup in the finally block is identical to the
    /// getters'.
    /// </summary>
    public void SetDouble22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, double value)
    {
        try
        {
            global::Slot261.Invoke(ngc, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Double getter through Slot262 and ngd.
    /// </summary>
    public double GetDouble32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot262.Invoke(ngd, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Double setter through Slot263 and nge.
    /// </summary>
    public void SetDouble32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, double value)
    {
        try
        {
            global::Slot263.Invoke(nge, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Float getter through Slot264 and ngf.
    /// </summary>
    public float GetFloat22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot264.Invoke(ngf, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Float setter through Slot265 and ngg.
    /// </summary>
    public void SetFloat22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, float value)
    {
        try
        {
            global::Slot265.Invoke(ngg, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot266 and ngh.
    /// </summary>
    public int GetInt32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot266.Invoke(ngh, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot267 and ngi.
    /// </summary>
    public void SetInt32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot267.Invoke(ngi, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Returns Slot268's nint for the object unchanged. This method does not check for zero, so
    /// callers decide what a zero result means.
    /// </summary>
    public nint GetIntPtr(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot268.Invoke(ngj, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String getter through Slot270 and ngl. The raw result is converted by the same
    /// NativeStringReader.Read as the other string getters.
    /// </summary>
    public string GetString22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot270.Invoke(ngl, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String setter through Slot271 and ngm. The string is converted by Marker035.ToNative first.
    /// </summary>
    public void SetString22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot271.Invoke(ngm, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String getter through Slot272 and ngn.
    /// </summary>
    public string GetString32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot272.Invoke(ngn, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String setter through Slot273 and ngo.
    /// </summary>
    public void SetString32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot273.Invoke(ngo, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String getter through Slot274 and ngp.
    /// </summary>
    public string GetString42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot274.Invoke(ngp, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String setter through Slot275 and ngq.
    /// </summary>
    public void SetString42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot275.Invoke(ngq, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Builds a string-to-int dictionary from one flat object array returned by native code. The
    /// array is split into fixed-size groups and each group becomes one entry. The result stays
    /// default (null) if any step throws, but the exception still propagates, so callers never see
    /// a partial dictionary.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyDictionary<string, int> GetDictionary(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        // Declared outside the try so the return can sit after the finally block.
        global::System.Collections.Generic.IReadOnlyDictionary<string, int> result = default;
        
        try
        {
            // Slot276.Create supplies the helper instance whose methods rls and ahob become the
            // key and value selectors below.
            global::NativeEngineBridge.LookupTable lookup = global::Slot276.Create();
            // The flat array is stored on the same lookup instance the selectors are created from,
            // before those delegates exist.
            lookup.rlr = global::NativeObjectArrayReader.Read(global::Slot277.Invoke(ngr, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
            // The entry count is rlr.Length divided by a loaded int, using integer division, so
            // leftover elements are ignored. For example, with a divisor d of 4 and a length of
            // 10, the count is 2. Each index from the loaded start value goes to rls for the key
            // and to ahob for the value. ToDictionary runs eagerly, so every native value is read
            // before the finally block. Duplicate or null keys make it throw.
            result = global::System.Linq.Enumerable.ToDictionary<int, string, int>(global::System.Linq.Enumerable.Range(global::EmbeddedArrayLoader.GetInt32(0), lookup.rlr.Length / global::EmbeddedArrayLoader.GetInt32(4)), new global::System.Func<int, string>(lookup.rls), new global::System.Func<int, int>(lookup.ahob));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        // Returns only after the finally has released the scope and kept nativeObject alive.
        return result;
    }
    
    /// <summary>
    /// Turns the dictionary into key/value objects with NativeMarshaller.ToKeyValueObjects and
    /// packs them with Slot278.Encode before Slot279 is called. Pairs go out in whatever order the
    /// dictionary enumerates them.
    /// </summary>
    public void SetDictionary(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, global::System.Collections.Generic.IReadOnlyDictionary<string, int> value)
    {
        try
        {
            global::Slot279.Invoke(ngs, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Slot278.Encode(global::NativeMarshaller.ToKeyValueObjects<string, int>((global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, int>>)value)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Returns the object array from Slot280, decoded by NativeObjectArrayReader.Read, the same
    /// reader GetDictionary uses for its flat array.
    /// </summary>
    public object[] GetObjectArray2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeObjectArrayReader.Read(global::Slot280.Invoke(ngt, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// NativeArrayWriter.Write packs the managed array into the form Slot281 takes. Packing happens
    /// before the native call, inside the try.
    /// </summary>
    public void SetObjectArray2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, object[] values)
    {
        try
        {
            global::Slot281.Invoke(ngu, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::NativeArrayWriter.Write(values));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Takes no object, so there is nothing to keep alive. Unlike most methods here, it has no
    /// try/finally and never calls CallScopeReleaser.Release. Only ngv and nativeHandle are passed.
    /// </summary>
    public nint GetIntPtr22()
    {
        return global::Slot282.Invoke(ngv, nativeHandle);
    }
    
    /// <summary>
    /// Bool getter through Slot283 and ngw.
    /// </summary>
    public bool GetBool32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot283.Invoke(ngw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool setter through Slot284 and ngx.
    /// </summary>
    public void SetBool32(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot284.Invoke(ngx, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// The index goes straight to Slot285 after the object handle. No bounds check is made here, so
    /// valid ranges and out-of-range behaviour are whatever the native side enforces. The result is
    /// converted to a string.
    /// </summary>
    public string GetStringAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot285.Invoke(ngy, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Arguments reach Slot286 in the order object handle, index, converted string. Swapping index
    /// and value would not compile, because the types differ.
    /// </summary>
    public void SetStringAt3(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index, string value)
    {
        try
        {
            global::Slot286.Invoke(ngz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index, global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Parameterless nint getter through Slot287 and nha. Like GetIntPtr22, it skips the
    /// try/finally and the Release call.
    /// </summary>
    public nint GetIntPtr3()
    {
        return global::Slot287.Invoke(nha, nativeHandle);
    }
    
    /// <summary>
    /// Int getter through Slot288 and nhb.
    /// </summary>
    public int GetInt42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot288.Invoke(nhb, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot289 and nhc.
    /// </summary>
    public void SetInt42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot289.Invoke(nhc, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot290 and nhd.
    /// </summary>
    public int GetInt52(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot290.Invoke(nhd, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot291 and nhe.
    /// </summary>
    public void SetInt52(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot291.Invoke(nhe, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Slot292 returns a raw array value that Slot293.Read converts into int[], inside the try,
    /// before cleanup runs.
    /// </summary>
    public int[] GetIntArray(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot293.Read(global::Slot292.Invoke(nhf, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Slot294.Encode packs the int array before Slot295 is called. The getter and setter use
    /// different helper types for the two directions.
    /// </summary>
    public void SetIntArray(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int[] values)
    {
        try
        {
            global::Slot295.Invoke(nhg, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Slot294.Encode(values));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool getter through Slot296 and nhh.
    /// </summary>
    public bool GetBool42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot296.Invoke(nhh, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool setter through Slot297 and nhi.
    /// </summary>
    public void SetBool42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot297.Invoke(nhi, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot298 and nhj.
    /// </summary>
    public int GetInt62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot298.Invoke(nhj, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot299 and nhk.
    /// </summary>
    public void SetInt62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot299.Invoke(nhk, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot300 and nhl. The setter after it is named SetInt7, another case where
    /// suffixes do not match.
    /// </summary>
    public int GetInt72(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot300.Invoke(nhl, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot301 and nhm.
    /// </summary>
    public void SetInt7(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot301.Invoke(nhm, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Double getter through Slot302 and nhn.
    /// </summary>
    public double GetDouble42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot302.Invoke(nhn, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Double setter through Slot303 and nho.
    /// </summary>
    public void SetDouble42(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, double value)
    {
        try
        {
            global::Slot303.Invoke(nho, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot304 and nhp. The name does not mean an 8-bit value: it returns a full
    /// int.
    /// </summary>
    public int GetInt8(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot304.Invoke(nhp, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot305 and nhq. The full 32-bit value is passed, not a byte.
    /// </summary>
    public void SetInt8(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot305.Invoke(nhq, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// nint getter for an object through Slot306 and nhr.
    /// </summary>
    public nint GetIntPtr4(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot306.Invoke(nhr, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot308 and nht.
    /// </summary>
    public int GetInt9(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot308.Invoke(nht, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot309 and nhu.
    /// </summary>
    public void SetInt9(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot309.Invoke(nhu, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Takes no object but, unlike the other parameterless nint getters, wraps the call in
    /// try/finally and calls Release. There is no KeepAlive because there is no managed argument to
    /// protect.
    /// </summary>
    public nint GetIntPtr5()
    {
        try
        {
            return global::Slot310.Invoke(nhv, nativeHandle);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
        }
        
        
    }
    
    /// <summary>
    /// String getter through Slot311 and nhw.
    /// </summary>
    public string GetString52(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot311.Invoke(nhw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Passes the converted string first and the flag after it to Slot312. The flag is forwarded as
    /// a plain bool.
    /// </summary>
    public void SetStringWithFlag(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value, bool flag)
    {
        try
        {
            global::Slot312.Invoke(nhx, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value), flag);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String getter through Slot313 and nhy.
    /// </summary>
    public string GetString62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot313.Invoke(nhy, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String setter through Slot314 and nhz.
    /// </summary>
    public void SetString62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot314.Invoke(nhz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// nint getter for an object through Slot315 and nia.
    /// </summary>
    public nint GetIntPtr62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot315.Invoke(nia, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Takes a raw nint instead of a NativeObject, so no ToHandle conversion happens. The caller
    /// must pass a handle the native side accepts and keep whatever owns it alive until this
    /// returns.
    /// </summary>
    public int GetIntByHandle(nint handle)
    {
        try
        {
            return global::Slot317.Invoke(nic, nativeHandle, handle);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(handle);
        }
        
        
    }
    
    /// <summary>
    /// Parameterless nint getter through Slot320 and nie, with no try/finally and no Release.
    /// </summary>
    public nint GetIntPtr7()
    {
        return global::Slot320.Invoke(nie, nativeHandle);
    }
    
    /// <summary>
    /// nint getter for an object through Slot321 and nif.
    /// </summary>
    public nint GetIntPtr82(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot321.Invoke(nif, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String getter through Slot323 and nih.
    /// </summary>
    public string GetString7(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot323.Invoke(nih, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String setter through Slot324 and nii.
    /// </summary>
    public void SetString72(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot324.Invoke(nii, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot325 and nij. No matching setter follows it.
    /// </summary>
    public int GetInt10(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot325.Invoke(nij, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Indexed string getter through Slot326 and nik. The index is forwarded unchecked, as in
    /// GetStringAt.
    /// </summary>
    public string GetStringAt2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot326.Invoke(nik, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Indexed nint getter through Slot327 and nil. It returns the raw value with no conversion
    /// helper.
    /// </summary>
    public nint GetIntPtrAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::Slot327.Invoke(nil, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Slot328 returns a raw value for the index, and Slot329.ToObject converts it to a managed
    /// object before cleanup runs.
    /// </summary>
    public object GetObjectAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::Slot329.ToObject(global::Slot328.Invoke(nim, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Despite the name, three ints are forwarded to Slot330, in the order first, second, third.
    /// The result goes through the same Slot329.ToObject conversion as GetObjectAt.
    /// </summary>
    public object GetObjectAtWithTwoIndices(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second, int third)
    {
        try
        {
            return global::Slot329.ToObject(global::Slot330.Invoke(nin, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second, third));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// The two ints come before the value. The object is converted by DateTimeToNative.Convert
    /// before Slot331 is called, so what that converter accepts limits what callers may pass.
    /// </summary>
    public void SetObjectAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second, object value)
    {
        try
        {
            global::Slot331.Invoke(nio, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second, global::DateTimeToNative.Convert(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Forwards two ints after the handle to Slot332 and returns its int directly.
    /// </summary>
    public int GetIntAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second)
    {
        try
        {
            return global::Slot332.Invoke(nip, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Indexed string getter through Slot334 and nir.
    /// </summary>
    public string GetStringAt3(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot334.Invoke(nir, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String setter through Slot335 and nis.
    /// </summary>
    public void SetString82(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot335.Invoke(nis, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Passes the caller's nint to Slot336 unchanged. Only nativeObject is kept alive, not whatever
    /// the handle refers to.
    /// </summary>
    public void SetIntPtr(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, nint handle)
    {
        try
        {
            global::Slot336.Invoke(nit, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), handle);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// NativeStringArrayEncoder.Encode packs the string array before Slot337 is called.
    /// </summary>
    public void SetStringArray2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string[] values)
    {
        try
        {
            global::Slot337.Invoke(niu, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::NativeStringArrayEncoder.Encode(values));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot338 and niv.
    /// </summary>
    public int GetInt11(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot338.Invoke(niv, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot339 and niw.
    /// </summary>
    public void SetInt11(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot339.Invoke(niw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Indexed string setter through Slot340 and nix, taking the same argument order as
    /// SetStringAt3 but a different native entry.
    /// </summary>
    public void SetStringAt22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index, string value)
    {
        try
        {
            global::Slot340.Invoke(nix, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index, global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int setter through Slot342 and niz. The GetInt12 below uses Slot344 and njb.
    /// </summary>
    public void SetInt12(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int value)
    {
        try
        {
            global::Slot342.Invoke(niz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Parameterless nint getter through Slot343 and nja, with no Release.
    /// </summary>
    public nint GetIntPtr9()
    {
        return global::Slot343.Invoke(nja, nativeHandle);
    }
    
    /// <summary>
    /// Int getter through Slot344 and njb.
    /// </summary>
    public int GetInt12(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot344.Invoke(njb, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Indexed object array getter. Slot345's result is decoded by NativeObjectArrayReader.Read, as
    /// in GetObjectArray2.
    /// </summary>
    public object[] GetObjectArrayAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::NativeObjectArrayReader.Read(global::Slot345.Invoke(njc, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Packs the array with NativeArrayWriter.Write and passes the flag after it to Slot346.
    /// </summary>
    public void SetObjectArrayWithFlag(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, object[] values, bool flag)
    {
        try
        {
            global::Slot346.Invoke(njd, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::NativeArrayWriter.Write(values), flag);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Sends only the object handle to Slot347. Nothing is passed in or returned, so the native
    /// call is this method's only effect.
    /// </summary>
    public void Reset2(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            global::Slot347.Invoke(nje, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Parameterless nint getter through Slot348 and njf, with no Release.
    /// </summary>
    public nint GetIntPtr10()
    {
        return global::Slot348.Invoke(njf, nativeHandle);
    }
    
    /// <summary>
    /// String getter through Slot349 and njg.
    /// </summary>
    public string GetString8(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot349.Invoke(njg, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// String setter through Slot350 and njh.
    /// </summary>
    public void SetString92(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, string value)
    {
        try
        {
            global::Slot350.Invoke(njh, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), global::Marker035.ToNative(value));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool getter through Slot351 and nji.
    /// </summary>
    public bool GetBool5(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot351.Invoke(nji, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool setter through Slot352 and njj.
    /// </summary>
    public void SetBool5(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot352.Invoke(njj, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Int getter through Slot353 and njk.
    /// </summary>
    public int GetInt13(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot353.Invoke(njk, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Indexed nint getter through Slot354 and njl.
    /// </summary>
    public nint GetIntPtrAt22(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::Slot354.Invoke(njl, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Indexed string getter through Slot355 and njm.
    /// </summary>
    public string GetStringAt4(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::NativeStringReader.Read(global::Slot355.Invoke(njm, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Same four int arguments as GetIntPtrWithFourInts, plus a trailing flag, but through Slot356
    /// and njn. The two methods reach different native entries.
    /// </summary>
    public nint GetIntPtrWithFlag(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int first, int second, int third, int fourth, bool flag)
    {
        try
        {
            return global::Slot356.Invoke(njn, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), first, second, third, fourth, flag);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Parameterless nint getter through Slot357 and njo, with no Release.
    /// </summary>
    public nint GetIntPtr11()
    {
        return global::Slot357.Invoke(njo, nativeHandle);
    }
    
    /// <summary>
    /// Int getter through Slot358 and njp.
    /// </summary>
    public int GetInt14(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot358.Invoke(njp, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Returns a 64-bit long for the index, whatever the process bitness, unlike the nint getters.
    /// </summary>
    public long GetLongAt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, int index)
    {
        try
        {
            return global::Slot359.Invoke(njq, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), index);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// nint getter for an object through Slot360 and njr.
    /// </summary>
    public nint GetIntPtr122(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot360.Invoke(njr, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Maps one loaded sentinel int to null. Any other raw value is wrapped as a present int.
    /// </summary>
    public global::System.Nullable<int> GetNullableInt(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        // Starts as null, so if Invoke throws the method exits without returning, and if the
        // sentinel is read, null is returned.
        global::System.Nullable<int> result = default;
        
        try
        {
            int value = global::Slot362.Invoke(njt, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
            
            // Only an exact match with the loaded sentinel counts as "no value"; every other int,
            // zero included, becomes a present value.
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
            // A null input is written as the same sentinel GetNullableInt checks for. A non-null
            // value equal to that sentinel is written as it is and will then read back as null.
            global::Slot363.Invoke(nju, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value.GetValueOrDefault(global::EmbeddedArrayLoader.GetInt32(55)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool getter through Slot364 and njv.
    /// </summary>
    public bool GetBool62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot364.Invoke(njv, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool setter through Slot365 and njw.
    /// </summary>
    public void SetBool62(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot365.Invoke(njw, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool getter through Slot366 and njx.
    /// </summary>
    public bool GetBool72(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot366.Invoke(njx, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Bool setter through Slot367 and njy.
    /// </summary>
    public void SetBool72(global::Alravex.eLiteMap.Engine.NativeObject nativeObject, bool value)
    {
        try
        {
            global::Slot367.Invoke(njy, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject), value);
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// nint getter for an object through Slot368 and njz.
    /// </summary>
    public nint GetIntPtr13(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::Slot368.Invoke(njz, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
    
    /// <summary>
    /// Parameterless nint getter through Slot369 and nka, with no try/finally and no Release.
    /// </summary>
    public nint GetIntPtr14()
    {
        return global::Slot369.Invoke(nka, nativeHandle);
    }
    
    /// <summary>
    /// Slot370's raw result is decoded into double[] by NativeDoubleArrayReader.Read inside the
    /// try, so nativeObject is still reachable while the array is copied out.
    /// </summary>
    public double[] GetDoubleArray(global::Alravex.eLiteMap.Engine.NativeObject nativeObject)
    {
        try
        {
            return global::NativeDoubleArrayReader.Read(global::Slot370.Invoke(nkb, nativeHandle, global::NativeHandleConverter.ToHandle(nativeObject)));
        }
        finally
        {
            global::CallScopeReleaser.Release(this);
            global::System.GC.KeepAlive(nativeObject);
        }
        
        
    }
}
