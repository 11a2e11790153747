/*
 * Forwards typed reads and writes for a native object to the bridge's native entries and returns
 * each result as a double, int, bool, nint, string or double[]. Each method passes its own first
 * argument and the bridge's nativeHandle, plus target's handle from NativeHandleConverter.ToHandle
 * where there is a target. Strings and arrays are converted on the way in by Marker035.ToNative,
 * ByteArrayEncoder.Encode or DoubleArrayEncoder.Encode, and on the way out by
 * NativeStringReader.Read or NativeDoubleArrayReader.Read. Most methods wrap the call in a
 * try/finally that runs CallScopeReleaser.Release(this) and then GC.KeepAlive(target), while
 * GetIntPtrNoArg3 through GetIntPtrNoArg16 return the native value directly. No method here calls
 * another, and this code enforces no call order between them.
 */
using System;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// Reads a double for target by passing mpl, nativeHandle and target's converted handle to hdh,
    /// and returns the result unchanged. Most accessors below copy this try/finally exactly and
    /// differ only in the entry, the first argument and the value type.
    /// </summary>
    public double GetDoubleValue1(Alravex.eLiteMap.Engine.NativeObject target)
    {
        // The value to return is computed before the finally block runs, so the release step comes
        // after the native call has either returned or thrown.
        try
        {
            return hdh.Invoke(mpl, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            // This runs on both the success path and the exception path, so a failing native call
            // still reaches the release step before the exception leaves the method.
            CallScopeReleaser.Release(this);
            // Keeps target reachable up to this point. Without it, target could become collectable
            // once its handle has been extracted and while the native call is still running.
            // Placing it last also covers the release call.
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes value for target through hdi with mpm. The write goes through its own entry, not hdh,
    /// which GetDoubleValue1 uses. Nothing is returned to report an outcome.
    /// </summary>
    public void SetDoubleValue1(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            // value is passed exactly as given. This code makes no range, infinity or NaN check
            // before the native call.
            hdi.Invoke(mpm, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns the raw nint from hdj without wrapping it. This method neither tracks nor releases
    /// anything that value may refer to, so the caller decides how to use it.
    /// </summary>
    public nint GetIntPtrValue1(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hdj.Invoke(mpn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// This links target to a second native object. other goes through NativeHandleNullable.ToHandle
    /// rather than NativeHandleConverter.ToHandle, which is the form used where other may be absent.
    /// Only target is kept alive by the finally block.
    /// </summary>
    public void SetObjectRef1(Alravex.eLiteMap.Engine.NativeObject target, Alravex.eLiteMap.Engine.NativeObject other)
    {
        try
        {
            // C# evaluates arguments left to right, so target's handle is converted before
            // other's. If converting target throws, other is never converted and hdk is not
            // called.
            hdk.Invoke(mpo, nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(other));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// With no target, only mpp and nativeHandle reach hdl. The finally block therefore has only
    /// the release step, because there is no managed argument to keep alive.
    /// </summary>
    public nint GetIntPtrNoArg1()
    {
        try
        {
            // The returned nint is handed back as is. The release in the finally block runs after
            // this value has been produced.
            return hdl.Invoke(mpp, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Same shape as GetIntPtrValue1, through hdm with mpq. The entry and the first argument are
    /// the only differences, so keep them together when editing either one.
    /// </summary>
    public nint GetIntPtrValue2(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hdm.Invoke(mpq, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns the bool that hdo produces for mps. Because GetBoolValue2 also calls hdo, a change
    /// to hdo's binding or signature affects both methods.
    /// </summary>
    public bool GetBoolValue1(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hdo.Invoke(mps, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes value for target through hdp with mpt. The scope is released whether hdp returns or
    /// throws.
    /// </summary>
    public void SetBoolValue1(Alravex.eLiteMap.Engine.NativeObject target, bool value)
    {
        try
        {
            hdp.Invoke(mpt, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// This reads through the same native entry as GetBoolValue1 but passes a different slot, mpu.
    /// The slot argument decides which property is read.
    /// </summary>
    public bool GetBoolValue2(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            // Only this first argument separates this read from GetBoolValue1. Passing mps here
            // would make both methods issue the same call.
            return hdo.Invoke(mpu, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// This shares hdp.Invoke with SetBoolValue1 and differs only in the slot passed, mpv.
    /// </summary>
    public void SetBoolValue2(Alravex.eLiteMap.Engine.NativeObject target, bool value)
    {
        try
        {
            hdp.Invoke(mpv, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// A second no-target read through hdq with mpw. Like GetIntPtrNoArg1, and unlike the later
    /// GetIntPtrNoArg methods, it keeps the try/finally release step.
    /// </summary>
    public nint GetIntPtrNoArg2()
    {
        try
        {
            return hdq.Invoke(mpw, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Same argument layout as SetObjectRef1, through hdr with mpx. target is converted by
    /// NativeHandleConverter and other by NativeHandleNullable, and only target appears in
    /// GC.KeepAlive.
    /// </summary>
    public void SetObjectRef2(Alravex.eLiteMap.Engine.NativeObject target, Alravex.eLiteMap.Engine.NativeObject other)
    {
        try
        {
            hdr.Invoke(mpx, nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(other));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hds's nint for target with mpy. The result is not checked, so whatever the native
    /// side gives, including zero, reaches the caller unchanged.
    /// </summary>
    public nint GetIntPtrValue3(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hds.Invoke(mpy, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes a bool through hdt with mpz. In this file hdt is used only here, and GetBoolValue3
    /// reads through a separate entry, hdu with mqa.
    /// </summary>
    public void SetBoolValue3(Alravex.eLiteMap.Engine.NativeObject target, bool value)
    {
        try
        {
            hdt.Invoke(mpz, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBoolValue3(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hdu.Invoke(mqa, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// value is passed as a 32-bit int with no clamping here. The matching name GetIntValue1 reads
    /// through a separate entry, hdw with mqc.
    /// </summary>
    public void SetIntValue1(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hdv.Invoke(mqb, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hdw's int unchanged. A negative or zero result is passed on as is, with no
    /// conversion to an error.
    /// </summary>
    public int GetIntValue1(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hdw.Invoke(mqc, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes a double through hdx with mqd. GetDoubleValue2 reads through hdy with mqe.
    /// </summary>
    public void SetDoubleValue2(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hdx.Invoke(mqd, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hdy's double for target. The finally block releases the scope and then keeps target
    /// alive, in the same order as the other target accessors.
    /// </summary>
    public double GetDoubleValue2(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hdy.Invoke(mqe, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Unlike the members above, this one has no try/finally. It calls no CallScopeReleaser.Release,
    /// and an exception from the native side propagates directly.
    /// </summary>
    public nint GetIntPtrNoArg3()
    {
        return hdz.Invoke(mqf, nativeHandle);
    }
    /// <summary>
    /// A third object link through hea with mqg. As in SetObjectRef1 and SetObjectRef2, other may
    /// go through the nullable conversion, and only target is kept alive.
    /// </summary>
    public void SetObjectRef3(Alravex.eLiteMap.Engine.NativeObject target, Alravex.eLiteMap.Engine.NativeObject other)
    {
        try
        {
            hea.Invoke(mqg, nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(other));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns heb's nint for target with mqh. No conversion or lookup is done on the result.
    /// </summary>
    public nint GetIntPtrValue4(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return heb.Invoke(mqh, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// No target and no try/finally, so the value from hec with mqi is returned directly.
    /// </summary>
    public nint GetIntPtrNoArg4()
    {
        return hec.Invoke(mqi, nativeHandle);
    }
    /// <summary>
    /// Reads text for target through hed with mqj. NativeStringReader.Read runs inside the try, so
    /// the managed string is built before CallScopeReleaser.Release(this) runs.
    /// </summary>
    public string GetStringValue1(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            // The result of hed.Invoke goes straight into NativeStringReader.Read and is not kept
            // anywhere else. The managed string returned is the only copy this method hands back.
            return NativeStringReader.Read(hed.Invoke(mqj, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes a text property. value is converted by Marker035.ToNative while the argument list is
    /// built, so the conversion happens before the native call.
    /// </summary>
    public void SetStringValue1(Alravex.eLiteMap.Engine.NativeObject target, string value)
    {
        try
        {
            // If Marker035.ToNative throws, the native setter is never called. The finally block still
            // releases the scope and keeps target alive.
            hee.Invoke(mqk, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hef's value with mql directly, with no release step.
    /// </summary>
    public nint GetIntPtrNoArg5()
    {
        return hef.Invoke(mql, nativeHandle);
    }
    /// <summary>
    /// Same flow as SetStringValue1, through heg with mqm. target's handle is converted first, then
    /// value by Marker035.ToNative, and only then is heg called.
    /// </summary>
    public void SetStringValue2(Alravex.eLiteMap.Engine.NativeObject target, string value)
    {
        try
        {
            heg.Invoke(mqm, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads text through heh with mqn. As in GetStringValue1, the native result is read into a
    /// managed string before the finally block runs.
    /// </summary>
    public string GetStringValue2(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(heh.Invoke(mqn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through hei with mqo. SetIntValue2 writes through hej with mqp.
    /// </summary>
    public int GetIntValue2(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hei.Invoke(mqo, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes value through hej. No check is made on value, so int.MinValue or int.MaxValue is
    /// passed unchanged.
    /// </summary>
    public void SetIntValue2(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hej.Invoke(mqp, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through hek with mqq. SetIntValue3 writes through hel with mqr.
    /// </summary>
    public int GetIntValue3(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hek.Invoke(mqq, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue3(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hel.Invoke(mqr, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a double through hem with mqs. SetDoubleValue3 writes through hen with mqt.
    /// </summary>
    public double GetDoubleValue3(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hem.Invoke(mqs, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue3(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hen.Invoke(mqt, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// GetIntValue4 through GetIntValue6 and their same-numbered setters each use their own entry
    /// and first argument, running from heo with mqu to het with mqz.
    /// </summary>
    public int GetIntValue4(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return heo.Invoke(mqu, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue4(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hep.Invoke(mqv, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through heq with mqw.
    /// </summary>
    public int GetIntValue5(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return heq.Invoke(mqw, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue5(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            her.Invoke(mqx, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through hes with mqy. The value is returned without change.
    /// </summary>
    public int GetIntValue6(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hes.Invoke(mqy, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue6(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            het.Invoke(mqz, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a double through heu with mra. SetDoubleValue4 writes through hev with mrb.
    /// </summary>
    public double GetDoubleValue4(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return heu.Invoke(mra, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue4(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hev.Invoke(mrb, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a list of numbers for target, selected by value and name. The native result is read
    /// into a managed double[] by NativeDoubleArrayReader.Read inside try, so the read completes
    /// before the scope is released.
    /// </summary>
    public double[] GetDoubleArrayByName1(Alravex.eLiteMap.Engine.NativeObject target, double value, string name)
    {
        try
        {
            // Arguments are built left to right: target's handle, then value as given, then name
            // through Marker035.ToNative. If converting name throws, hew is not called, and the
            // finally block still runs.
            return NativeDoubleArrayReader.Read(hew.Invoke(mrc, nativeHandle, NativeHandleConverter.ToHandle(target), value, Marker035.ToNative(name)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Takes no target, so the finally block only releases the scope. name is converted by
    /// Marker035.ToNative, while count and flag pass unchanged: name "a" with count 3 and flag true
    /// reaches hex as the converted "a", then 3, then true.
    /// </summary>
    public nint GetIntPtrByName1(string name, int count, bool flag)
    {
        try
        {
            return hex.Invoke(mrd, nativeHandle, Marker035.ToNative(name), count, flag);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// data is converted by ByteArrayEncoder.Encode and length is passed separately. The two values
    /// are not compared against each other here.
    /// </summary>
    public nint GetIntPtrByNameBytes1(string name, byte[] data, int length, bool flag)
    {
        try
        {
            // name is converted before data is encoded. length is never taken from data, so a
            // 10-byte data with length 4 sends both 10 bytes' encoding and 4.
            return hey.Invoke(mre, nativeHandle, Marker035.ToNative(name), ByteArrayEncoder.Encode(data), length, flag);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Writes a bool through hez with mrf. Bool method numbers do not pair getters with setters:
    /// GetBoolValue4 further down uses hfl with mrr.
    /// </summary>
    public void SetBoolValue4(Alravex.eLiteMap.Engine.NativeObject target, bool value)
    {
        try
        {
            hez.Invoke(mrf, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads text through hfa with mrg. The result is turned into a managed string inside the try.
    /// </summary>
    public string GetStringValue3(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(hfa.Invoke(mrg, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads text through hfb with mrh. This mirrors GetStringValue3 with a different entry and
    /// first argument.
    /// </summary>
    public string GetStringValue4(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(hfb.Invoke(mrh, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// SetDoubleValue5 and the next method are two setters in a row, through hfc with mri and hfd
    /// with mrj. The getters with the same numbers use other entries.
    /// </summary>
    public void SetDoubleValue5(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hfc.Invoke(mri, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue6(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hfd.Invoke(mrj, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hfe's nint for target with mrk, unchanged.
    /// </summary>
    public nint GetIntPtrValue5(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfe.Invoke(mrk, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// GetDoubleValue5 to GetDoubleValue7 are three reads in a row, through hff, hfg and hfh, with
    /// no setters of the same number here.
    /// </summary>
    public double GetDoubleValue5(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hff.Invoke(mrl, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDoubleValue6(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfg.Invoke(mrm, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDoubleValue7(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfh.Invoke(mrn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// No target and no try/finally. hfi's result with mro is returned directly.
    /// </summary>
    public nint GetIntPtrNoArg6()
    {
        return hfi.Invoke(mro, nativeHandle);
    }
    public nint GetIntPtrValue6(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfj.Invoke(mrp, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a bool through hfl with mrr. SetBoolValue5, which follows, writes through hfm with
    /// mrs.
    /// </summary>
    public bool GetBoolValue4(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfl.Invoke(mrr, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBoolValue5(Alravex.eLiteMap.Engine.NativeObject target, bool value)
    {
        try
        {
            hfm.Invoke(mrs, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hfn's value with mrt directly.
    /// </summary>
    public nint GetIntPtrNoArg7()
    {
        return hfn.Invoke(mrt, nativeHandle);
    }
    /// <summary>
    /// Reads an int through hfo with mru. In this file no setter uses that entry.
    /// </summary>
    public int GetIntValue7(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfo.Invoke(mru, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// index is passed unchanged after target's handle, and no bounds check is made here, so an
    /// index of -1 reaches hfp as -1.
    /// </summary>
    public nint GetIntPtrAt1(Alravex.eLiteMap.Engine.NativeObject target, int index)
    {
        try
        {
            return hfp.Invoke(mrv, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hfr's value with mrx directly, with no release step.
    /// </summary>
    public nint GetIntPtrNoArg8()
    {
        return hfr.Invoke(mrx, nativeHandle);
    }
    public nint GetIntPtrValue7(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfs.Invoke(mry, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through hfu with msa. Int method numbers drift, so this getter sits next to
    /// SetIntValue7, which writes through hfv with msb.
    /// </summary>
    public int GetIntValue8(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfu.Invoke(msa, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue7(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hfv.Invoke(msb, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a double through hfw with msc. The setter next to it is SetDoubleValue7 through hfx
    /// with msd, because the getter and setter counts advance independently.
    /// </summary>
    public double GetDoubleValue8(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfw.Invoke(msc, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue7(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hfx.Invoke(msd, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// A second consecutive double setter, through hfy with mse. It is not paired by number with
    /// any getter shown next to it.
    /// </summary>
    public void SetDoubleValue8(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hfy.Invoke(mse, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a double through hfz with msf. SetDoubleValue9 writes through hga with msg.
    /// </summary>
    public double GetDoubleValue9(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hfz.Invoke(msf, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue9(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hga.Invoke(msg, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a double through hgb with msh. No setter here uses that entry.
    /// </summary>
    public double GetDoubleValue10(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgb.Invoke(msh, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// GetIntPtrNoArg9 to GetIntPtrNoArg11 each return their entry's value for nativeHandle
    /// directly. Their entries are hgc, hgf and hgi.
    /// </summary>
    public nint GetIntPtrNoArg9()
    {
        return hgc.Invoke(msi, nativeHandle);
    }
    public nint GetIntPtrValue8(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgd.Invoke(msj, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public nint GetIntPtrNoArg10()
    {
        return hgf.Invoke(msl, nativeHandle);
    }
    public nint GetIntPtrValue9(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgg.Invoke(msm, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public nint GetIntPtrNoArg11()
    {
        return hgi.Invoke(mso, nativeHandle);
    }
    /// <summary>
    /// Reads an int through hgj with msp. SetIntValue8 writes through hgk with msq.
    /// </summary>
    public int GetIntValue9(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgj.Invoke(msp, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue8(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hgk.Invoke(msq, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through hgl with msr. SetIntValue9 writes through hgm with mss.
    /// </summary>
    public int GetIntValue10(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgl.Invoke(msr, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue9(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hgm.Invoke(mss, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hgn's value with mst directly.
    /// </summary>
    public nint GetIntPtrNoArg12()
    {
        return hgn.Invoke(mst, nativeHandle);
    }
    /// <summary>
    /// Reads an int through hgo with msu. SetIntValue10 writes through hgp with msv.
    /// </summary>
    public int GetIntValue11(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgo.Invoke(msu, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue10(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hgp.Invoke(msv, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hgq's nint for target with msw, unchanged.
    /// </summary>
    public nint GetIntPtrValue10(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgq.Invoke(msw, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns the number list as a new managed array built by NativeDoubleArrayReader.Read.
    /// Changing that array does not write back to the native object. Use SetDoubleArrayValue1 to
    /// write values back.
    /// </summary>
    public double[] GetDoubleArrayValue1(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return NativeDoubleArrayReader.Read(hgs.Invoke(msy, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// values are converted by DoubleArrayEncoder.Encode before the native call. The array length
    /// sent is whatever the caller passed, with no size check on this side.
    /// </summary>
    public void SetDoubleArrayValue1(Alravex.eLiteMap.Engine.NativeObject target, double[] values)
    {
        try
        {
            // values is encoded after target's handle has been converted. If encoding throws, hgu
            // is not called, but the scope is still released.
            hgu.Invoke(msz, nativeHandle, NativeHandleConverter.ToHandle(target), DoubleArrayEncoder.Encode(values));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a double through hgv with mta. SetDoubleValue10 writes through hgw with mtb.
    /// </summary>
    public double GetDoubleValue11(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgv.Invoke(mta, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue10(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hgw.Invoke(mtb, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a double through hgx with mtc. SetDoubleValue11 writes through hgy with mtd.
    /// </summary>
    public double GetDoubleValue12(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgx.Invoke(mtc, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue11(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hgy.Invoke(mtd, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through hgz with mte. The value is returned as the native side gives it.
    /// </summary>
    public int GetIntValue12(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hgz.Invoke(mte, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// index goes to hha after target's handle with no range check. For example, index 0 and index
    /// 1000 are both forwarded as given.
    /// </summary>
    public nint GetIntPtrAt2(Alravex.eLiteMap.Engine.NativeObject target, int index)
    {
        try
        {
            return hha.Invoke(mtf, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns nothing and passes no value besides target. It calls hhc with mth, nativeHandle and
    /// target's handle, then runs the same release and keep-alive steps as the setters.
    /// </summary>
    public void InvokeValue1(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            hhc.Invoke(mth, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hhd's nint for target with mti, unchanged.
    /// </summary>
    public nint GetIntPtrValue11(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hhd.Invoke(mti, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through hhf with mtk. SetIntValue11 writes through hhg with mtl.
    /// </summary>
    public int GetIntValue13(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hhf.Invoke(mtk, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue11(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hhg.Invoke(mtl, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hhh's value with mtm directly.
    /// </summary>
    public nint GetIntPtrNoArg13()
    {
        return hhh.Invoke(mtm, nativeHandle);
    }
    /// <summary>
    /// Returns hhi's nint for target with mtn, unchanged.
    /// </summary>
    public nint GetIntPtrValue12(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hhi.Invoke(mtn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a double through hhk with mtp. SetDoubleValue12 writes through hhl with mtq.
    /// </summary>
    public double GetDoubleValue13(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hhk.Invoke(mtp, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue12(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hhl.Invoke(mtq, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through hhm with mtr. SetIntValue12 writes through hhn with mts.
    /// </summary>
    public int GetIntValue14(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hhm.Invoke(mtr, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntValue12(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hhn.Invoke(mts, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// GetDoubleValue14 and GetDoubleValue15 each pair in this listing with the setter numbered one
    /// lower: SetDoubleValue13 through hhp and SetDoubleValue14 through hhr.
    /// </summary>
    public double GetDoubleValue14(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hho.Invoke(mtt, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue13(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hhp.Invoke(mtu, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDoubleValue15(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hhq.Invoke(mtv, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue14(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hhr.Invoke(mtw, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hhs's value with mtx directly.
    /// </summary>
    public nint GetIntPtrNoArg14()
    {
        return hhs.Invoke(mtx, nativeHandle);
    }
    public double[] GetDoubleArrayAt1(Alravex.eLiteMap.Engine.NativeObject target, int index)
    {
        try
        {
            // hht gets index unchanged, and the native result is read into a new managed array
            // before the scope is released. Edits to that array stay in managed memory.
            return NativeDoubleArrayReader.Read(hht.Invoke(mty, nativeHandle, NativeHandleConverter.ToHandle(target), index));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleArrayAt1(Alravex.eLiteMap.Engine.NativeObject target, int index, double[] values)
    {
        try
        {
            // Arguments go in order: target's handle, index, then the encoded values. For example,
            // index 2 with values {1.5, 2.5} sends 2 and the encoding of both elements, with no
            // check that index fits any range.
            hhu.Invoke(mtz, nativeHandle, NativeHandleConverter.ToHandle(target), index, DoubleArrayEncoder.Encode(values));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a bool at index through hhv with mua. SetBoolAt1 writes through hhw with mub.
    /// </summary>
    public bool GetBoolAt1(Alravex.eLiteMap.Engine.NativeObject target, int index)
    {
        try
        {
            return hhv.Invoke(mua, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBoolAt1(Alravex.eLiteMap.Engine.NativeObject target, int index, bool value)
    {
        try
        {
            hhw.Invoke(mub, nativeHandle, NativeHandleConverter.ToHandle(target), index, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a bool at index through hhx with muc. SetBoolAt2 writes through hhy with mud. No index
    /// check is made in either method.
    /// </summary>
    public bool GetBoolAt2(Alravex.eLiteMap.Engine.NativeObject target, int index)
    {
        try
        {
            return hhx.Invoke(muc, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBoolAt2(Alravex.eLiteMap.Engine.NativeObject target, int index, bool value)
    {
        try
        {
            hhy.Invoke(mud, nativeHandle, NativeHandleConverter.ToHandle(target), index, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a bool through hhz with mue. The setter that follows, SetBoolValue6, uses hia with
    /// muf.
    /// </summary>
    public bool GetBoolValue5(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hhz.Invoke(mue, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBoolValue6(Alravex.eLiteMap.Engine.NativeObject target, bool value)
    {
        try
        {
            hia.Invoke(muf, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hib's value with mug directly, with no release step.
    /// </summary>
    public nint GetIntPtrNoArg15()
    {
        return hib.Invoke(mug, nativeHandle);
    }
    /// <summary>
    /// Writes a double through hid with mui. The getter that follows reads through hie.
    /// </summary>
    public void SetDoubleValue15(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hid.Invoke(mui, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDoubleValue16(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hie.Invoke(muj, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// hif is shared with SetDoubleValue17. A change to hif's binding affects both writes.
    /// </summary>
    public void SetDoubleValue16(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hif.Invoke(muk, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hig's nint for target with mul, unchanged.
    /// </summary>
    public nint GetIntPtrValue13(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hig.Invoke(mul, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// This uses the same native entry, hie.Invoke, as GetDoubleValue16 but passes a different slot,
    /// mum. The slot argument decides which property is read.
    /// </summary>
    public double GetDoubleValue17(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hie.Invoke(mum, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// This shares hif.Invoke with SetDoubleValue16 and differs only in the slot passed, mun.
    /// </summary>
    public void SetDoubleValue17(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hif.Invoke(mun, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes an int through hih with muo. GetIntValue15 reads through hii with mup.
    /// </summary>
    public void SetIntValue13(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hih.Invoke(muo, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetIntValue15(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hii.Invoke(mup, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes an int through hij with muq. GetIntValue16 reads through hik with mur.
    /// </summary>
    public void SetIntValue14(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hij.Invoke(muq, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetIntValue16(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hik.Invoke(mur, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns hil's value with mus directly. This is the last no-target accessor in the file.
    /// </summary>
    public nint GetIntPtrNoArg16()
    {
        return hil.Invoke(mus, nativeHandle);
    }
    /// <summary>
    /// Writes an int through him with mut. GetIntValue17 reads through hin with muu.
    /// </summary>
    public void SetIntValue15(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            him.Invoke(mut, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetIntValue17(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hin.Invoke(muu, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads a double through hio with muv. SetDoubleValue18 writes through hip with muw.
    /// </summary>
    public double GetDoubleValue18(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hio.Invoke(muv, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleValue18(Alravex.eLiteMap.Engine.NativeObject target, double value)
    {
        try
        {
            hip.Invoke(muw, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an int through hiq with mux. The value is passed back without conversion.
    /// </summary>
    public int GetIntValue18(Alravex.eLiteMap.Engine.NativeObject target)
    {
        try
        {
            return hiq.Invoke(mux, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes an int through hir with muy, the last accessor here. It follows the same release and
    /// keep-alive order as every target accessor above.
    /// </summary>
    public void SetIntValue16(Alravex.eLiteMap.Engine.NativeObject target, int value)
    {
        try
        {
            hir.Invoke(muy, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
}
