using System;
using Alravex.eLiteMap.Engine;

internal partial class NativeEngineBridge {
    /// <summary>
    /// Every wrapper here follows one pattern. The engine call runs inside try, and finally both
    /// releases the call scope and keeps each NativeObject argument reachable until the native call
    /// has returned. Once its handle has been extracted, a managed object that nothing references
    /// could be collected and finalized while the engine still uses that handle. Both steps run
    /// even when the native call throws.
    /// </summary>
    public void SetRect(NativeObject arg1, double arg2, double arg3, double arg4, double arg5) {
        try {
            Slot371.advy(nkc, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3, arg4, arg5);
        } finally {
            CallScopeReleaser.Release(this);
            // KeepAlive must stay after the native call. Moving it before the call, or out of
            // finally, ends the object's guaranteed lifetime while the engine may still be using
            // its handle.
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// The result comes back as a raw nint and is not wrapped here. Nothing in this method keeps
    /// the object behind that handle alive after return.
    /// </summary>
    public nint GetHandle2(NativeObject arg1) {
        try {
            return Slot372.adwa(nkd, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetIndex3(NativeObject arg1, int arg2) {
        try {
            Slot374.adwe(nkf, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetIndex3(NativeObject arg1) {
        try {
            return Slot375.adwg(nkg, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// NativeStringReader.Read reads the native result inside try. That means it runs before the
    /// scope release and while arg1 is still kept alive. Moving the read after finally would read
    /// it after both have happened.
    /// </summary>
    public string GetName2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot376.adwi(nkh, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetName2(NativeObject arg1, string arg2) {
        try {
            Slot377.adwk(nki, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetTitle2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot378.adwm(nkj, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetTitle2(NativeObject arg1, string arg2) {
        try {
            Slot379.adwo(nkk, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// There is no NativeObject argument, so finally only releases the scope. Every string goes
    /// through Marker035.ToNative before it crosses to the engine.
    /// </summary>
    public nint CreateFromPaths(string arg1, string arg2, string arg3) {
        try {
            return Slot380.adwq(nkl, nativeHandle, Marker035.ToNative(arg1), Marker035.ToNative(arg2), Marker035.ToNative(arg3));
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public string GetSource3(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot381.adws(nkm, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetSource2(NativeObject arg1, string arg2) {
        try {
            Slot382.adwu(nkn, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// arg3 is passed as a raw nint. Nothing here keeps alive whatever it refers to, so the caller
    /// must keep it valid for the whole call.
    /// </summary>
    public nint CreateWithHandle(string arg1, string arg2, nint arg3) {
        try {
            return Slot383.adww(nko, nativeHandle, Marker035.ToNative(arg1), Marker035.ToNative(arg2), arg3);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public string GetDescription2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot384.adwy(nkp, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetDescription2(NativeObject arg1, string arg2) {
        try {
            Slot385.adxa(nkq, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetLabel3(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot386.adxc(nkr, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetLabel3(NativeObject arg1, string arg2) {
        try {
            Slot387.adxe(nks, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// The object array is built by NativeObjectArrayReader.Read inside try, before the scope
    /// release. The same holds for the double and int array getters below.
    /// </summary>
    public object[] GetValues2(NativeObject arg1) {
        try {
            return NativeObjectArrayReader.Read(Slot388.adxg(nkt, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// The create methods with no arguments need nothing kept alive. They only release the call
    /// scope after the engine returns.
    /// </summary>
    public nint CreateEmpty() {
        try {
            return Slot389.adxi(nku, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public void SetValueForKey(NativeObject arg1, object arg2, string arg3) {
        try {
            // arg2 goes through DateTimeToNative.Convert rather than being passed as is. Any value the
            // engine receives for it is the converted form. arg1 is the only argument kept alive.
            Slot390.adxk(nkv, nativeHandle, NativeHandleConverter.ToHandle(arg1), DateTimeToNative.Convert(arg2), Marker035.ToNative(arg3));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetValue(NativeObject arg1, object arg2) {
        try {
            Slot391.adxm(nkw, nativeHandle, NativeHandleConverter.ToHandle(arg1), DateTimeToNative.Convert(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetCount3(NativeObject arg1) {
        try {
            return Slot392.adxo(nkx, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetItemText(NativeObject arg1, int arg2) {
        try {
            return NativeStringReader.Read(Slot393.adxq(nky, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public object GetItemValue(NativeObject arg1, int arg2) {
        try {
            // The raw native result is turned into a managed object by Slot329.ToObject inside try, so
            // the conversion happens before the scope release.
            return Slot329.ToObject(Slot394.adxs(nkz, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateDefault() {
        try {
            return Slot395.adxu(nla, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint GetOwnerHandle2(NativeObject arg1) {
        try {
            return Slot396.adxw(nlb, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetKey2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot398.adya(nld, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetKey2(NativeObject arg1, string arg2) {
        try {
            Slot399.adyc(nle, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetUrl(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot400.adye(nlf, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetUrl(NativeObject arg1, string arg2) {
        try {
            Slot401.adyg(nlg, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetMimeType(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot402.adyi(nlh, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetMimeType(NativeObject arg1, string arg2) {
        try {
            Slot403.adyk(nli, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void Invalidate(NativeObject arg1) {
        try {
            Slot404.adym(nlj, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// This wrapper has no try/finally. CallScopeReleaser.Release is not called for this call, unlike
    /// the wrappers around it. Adding or removing a release here changes how many releases happen
    /// per call.
    /// </summary>
    public nint GetRootHandle2() {
        return Slot405.adyo(nlk, nativeHandle);
    }
    public string GetFileName(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot406.adyq(nll, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetFileName(NativeObject arg1, string arg2) {
        try {
            Slot407.adys(nlm, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetHostName(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot408.adyu(nln, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetHostName(NativeObject arg1, string arg2) {
        try {
            Slot409.adyw(nlo, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetPath(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot410.adyy(nlp, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetPath(NativeObject arg1, string arg2) {
        try {
            Slot411.adza(nlq, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetVersion(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot412.adzc(nlr, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetVersion(NativeObject arg1, string arg2) {
        try {
            Slot413.adze(nls, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetPriority3(NativeObject arg1) {
        try {
            return Slot414.adzg(nlt, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetPriority3(NativeObject arg1, int arg2) {
        try {
            Slot415.adzi(nlu, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetParentHandle2(NativeObject arg1) {
        try {
            return Slot416.adzk(nlv, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double[] GetBounds2(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.Read(Slot418.adzo(nlx, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetBoundsRect(NativeObject arg1, double arg2, double arg3, double arg4, double arg5) {
        try {
            Slot419.adzq(nly, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3, arg4, arg5);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetContentHandle(NativeObject arg1) {
        try {
            return Slot420.adzs(nlz, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsVisible3(NativeObject arg1) {
        try {
            return Slot421.adzu(nma, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetVisible3(NativeObject arg1, bool arg2) {
        try {
            Slot422.adzw(nmb, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetZOrder(NativeObject arg1) {
        try {
            return Slot423.adzy(nmc, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetZOrder(NativeObject arg1, int arg2) {
        try {
            Slot424.aeaa(nmd, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool ToggleFlag(NativeObject arg1, bool arg2) {
        try {
            return Slot425.aeac(nme, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetFlags(NativeObject arg1, bool arg2, bool arg3) {
        try {
            Slot426.aeae(nmf, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetStateHandle(NativeObject arg1) {
        try {
            return Slot428.aeai(nmh, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// Only arg1 is kept alive here. The sequence arg2 is handed to Slot278.Encode before the native
    /// call, and its NativeObject items are not passed to GC.KeepAlive in this method.
    /// </summary>
    public bool AddChildren(NativeObject arg1, System.Collections.Generic.IEnumerable<NativeObject> arg2) {
        try {
            return Slot429.aeak(nmi, nativeHandle, NativeHandleConverter.ToHandle(arg1), Slot278.Encode(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// arg2 is a long and arg3 a bool, both passed through unchanged. FindSibling below has the
    /// same shape but goes to a different slot, so the two are not interchangeable.
    /// </summary>
    public nint FindChild(NativeObject arg1, long arg2, bool arg3) {
        try {
            return Slot430.aeam(nmj, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint FindSibling(NativeObject arg1, long arg2, bool arg3) {
        try {
            return Slot431.aeao(nmk, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetRange(NativeObject arg1, long arg2, long arg3) {
        try {
            Slot433.aeas(nmm, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// InvokeWithArgs and InvokeScripted take identical arguments and differ only in the slot and
    /// field they call. Each string goes through Marker035.ToNative, and arg7 goes through Slot278.Encode.
    /// Only arg1 is kept alive.
    /// </summary>
    public long InvokeWithArgs(NativeObject arg1, long arg2, string arg3, string arg4, long arg5, nint arg6, System.Collections.Generic.IEnumerable<object> arg7) {
        try {
            return Slot434.aeau(nmn, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, Marker035.ToNative(arg3), Marker035.ToNative(arg4), arg5, arg6, Slot278.Encode(arg7));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public long InvokeScripted(NativeObject arg1, long arg2, string arg3, string arg4, long arg5, nint arg6, System.Collections.Generic.IEnumerable<object> arg7) {
        try {
            return Slot435.aeaw(nmo, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, Marker035.ToNative(arg3), Marker035.ToNative(arg4), arg5, arg6, Slot278.Encode(arg7));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// arg1 and arg2 go through NativeHandleConverter.ToHandle, while arg4 and arg5 go through
    /// NativeHandleNullable.ToHandle. Keep that split if the parameters are reordered. Only arg1 is
    /// passed to GC.KeepAlive in finally.
    /// </summary>
    public bool ConnectNodes(NativeObject arg1, NativeObject arg2, string arg3, NativeObject arg4, NativeObject arg5, bool arg6, bool arg7, bool arg8) {
        try {
            return Slot436.aeay(nmp, nativeHandle, NativeHandleConverter.ToHandle(arg1), NativeHandleConverter.ToHandle(arg2), Marker035.ToNative(arg3), NativeHandleNullable.ToHandle(arg4), NativeHandleNullable.ToHandle(arg5), arg6, arg7, arg8);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetLayoutHandle(NativeObject arg1) {
        try {
            return Slot438.aebc(nmr, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double[] GetTransform(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.Read(Slot439.aebe(nms, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double[] GetExtents(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.Read(Slot440.aebg(nmt, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetOpacity3(NativeObject arg1) {
        try {
            return Slot441.aebi(nmu, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int[] GetSelection(NativeObject arg1) {
        try {
            return Slot293.Read(Slot442.aebk(nmv, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsEnabled3(NativeObject arg1) {
        try {
            return Slot444.aebo(nmw, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// arg7 is the only NativeObject parameter, so it is the one kept alive. It goes through the
    /// NativeHandleNullable.ToHandle converter rather than trx.
    /// </summary>
    public nint CreateAtPosition(string arg1, string arg2, double arg3, double arg4, double arg5, double arg6, NativeObject arg7) {
        try {
            return Slot446.aebs(nmz, nativeHandle, Marker035.ToNative(arg1), Marker035.ToNative(arg2), arg3, arg4, arg5, arg6, NativeHandleNullable.ToHandle(arg7));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg7);
        }
    }
    public nint CreateSession() {
        try {
            return Slot447.aebu(nna, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The four doubles are passed in the order given, with no checking or conversion here. The
    /// same applies to SetRect and SetBoundsRect.
    /// </summary>
    public void MoveTo(NativeObject arg1, double arg2, double arg3, double arg4, double arg5) {
        try {
            Slot448.aebw(nnb, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3, arg4, arg5);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double[] GetOffsets(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.Read(Slot449.aeby(nnc, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetScale3(NativeObject arg1, double arg2) {
        try {
            Slot450.aeca(nnd, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetRotation2(NativeObject arg1) {
        try {
            return Slot451.aecc(nne, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void Detach(NativeObject arg1) {
        try {
            Slot452.aece(nnf, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetAttachedHandle(NativeObject arg1) {
        try {
            return Slot453.aecg(nng, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateRootHandle() {
        try {
            return Slot455.aeck(nni, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public int GetDepth2(NativeObject arg1) {
        try {
            return Slot456.aecm(nnj, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetDepth(NativeObject arg1, int arg2) {
        try {
            Slot457.aeco(nnk, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetRefHandle(NativeObject arg1) {
        try {
            return Slot458.aecq(nnl, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateBuffer() {
        try {
            return Slot460.aecu(nnn, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Both arguments are plain values, so there is nothing to keep alive. The caller must keep the
    /// object behind arg2 valid for the duration of the call.
    /// </summary>
    public void Attach(int arg1, nint arg2) {
        try {
            Slot461.aecw(nno, nativeHandle, arg1, arg2);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint GetTargetHandle2(NativeObject arg1) {
        try {
            return Slot462.aecy(nnp, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetCaption2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot464.aedc(nnr, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            // Here KeepAlive runs before the scope release, the reverse of most wrappers. Both are
            // in finally, so both still run whether or not the native call throws.
            GC.KeepAlive((object)arg1);
            CallScopeReleaser.Release(this);
        }
    }
    public void SetCaption2(NativeObject arg1, string arg2) {
        try {
            Slot465.aede(nns, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            GC.KeepAlive((object)arg1);
            CallScopeReleaser.Release(this);
        }
    }
    public nint CreateContext() {
        try {
            return Slot466.aedg(nnt, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint CreateMarker() {
        try {
            return Slot467.aedi(nnu, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public int GetMode(NativeObject arg1) {
        try {
            return Slot468.aedk(nnv, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetMode(NativeObject arg1, int arg2) {
        try {
            Slot469.aedm(nnw, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool ApplyFlag(NativeObject arg1, bool arg2) {
        try {
            return Slot470.aedo(nnx, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetPairFlags(NativeObject arg1, bool arg2, bool arg3) {
        try {
            Slot471.aedq(nny, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateGroup() {
        try {
            return Slot472.aeds(nnz, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint CreateLayer() {
        try {
            return Slot473.aedu(noa, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint GetLinkHandle2(NativeObject arg1) {
        try {
            return Slot474.aedw(nob, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateSlot() {
        try {
            return Slot476.aeea(nod, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public object[] GetArguments(NativeObject arg1) {
        try {
            return NativeObjectArrayReader.Read(Slot477.aeec(noe, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetArguments2(NativeObject arg1, object[] arg2) {
        try {
            // The managed array is converted by NativeArrayWriter.Write before the call. Only arg1,
            // not the elements of arg2, is passed to GC.KeepAlive.
            Slot478.aeee(nof, nativeHandle, NativeHandleConverter.ToHandle(arg1), NativeArrayWriter.Write(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateNamed(string arg1) {
        try {
            return Slot479.aeeg(nog, nativeHandle, Marker035.ToNative(arg1));
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint GetNextHandle(NativeObject arg1) {
        try {
            return Slot481.aeek(noi, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetDisplayText(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot483.aeeo(nok, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// Keys and Values of the same dictionary are converted separately. The native side therefore
    /// pairs them by position, which relies on both sequences yielding in the same order. A null
    /// arg2 throws on .Keys before any native call, and the finally still releases the scope.
    /// </summary>
    public object InvokeWithParams(string arg1, System.Collections.Generic.IReadOnlyDictionary<string, object> arg2) {
        try {
            return Slot329.ToObject(Slot484.aeeq(nol, nativeHandle, Marker035.ToNative(arg1), Slot318.Encode(arg2.Keys), Slot278.Encode(arg2.Values)));
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// ResolveHandle and ResolveParentHandle call the same Slot485.aees. They differ only in the
    /// first argument, nom here and non below. Swapping those fields swaps the meaning of the two
    /// methods.
    /// </summary>
    public nint ResolveHandle(nint arg1) {
        try {
            return Slot485.aees(nom, nativeHandle, arg1);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint ResolveParentHandle(nint arg1) {
        try {
            return Slot485.aees(non, nativeHandle, arg1);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Like GetRootHandle2, this has no try/finally, so no call-scope release follows this native
    /// call.
    /// </summary>
    public int GetHandleKind(nint arg1) {
        return Slot486.aeeu(noo, nativeHandle, arg1);
    }
    public string GetTooltip(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot487.aeew(nop, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetTooltip(NativeObject arg1, string arg2) {
        try {
            Slot488.aeey(noq, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetWeight(NativeObject arg1) {
        try {
            return Slot489.aefa(nor, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetWeight(NativeObject arg1, double arg2) {
        try {
            Slot490.aefc(nos, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetThreshold(NativeObject arg1) {
        try {
            return Slot491.aefe(nou, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetThreshold(NativeObject arg1, double arg2) {
        try {
            Slot492.aefg(nov, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsLocked3(NativeObject arg1) {
        try {
            return Slot493.aefi(now, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetLocked3(NativeObject arg1, bool arg2) {
        try {
            Slot494.aefk(nox, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsBelow(NativeObject arg1, double arg2) {
        try {
            return Slot495.aefm(noy, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsReady2(NativeObject arg1) {
        try {
            return Slot496.aefo(noz, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetReady2(NativeObject arg1, bool arg2) {
        try {
            Slot497.aefq(npa, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetCursorHandle2(NativeObject arg1) {
        try {
            return Slot498.aefs(npb, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsHidden(NativeObject arg1) {
        try {
            return Slot499.aefu(npc, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetIndexOrder(NativeObject arg1) {
        try {
            return Slot500.aefw(npd, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetIndexOrder(NativeObject arg1, int arg2) {
        try {
            Slot501.aefy(npe, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// The scale factor crosses as float, not double. Values converted from double lose precision
    /// before the engine sees them.
    /// </summary>
    public float GetScaleFactor(NativeObject arg1) {
        try {
            return Slot502.aega(npf, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetScaleFactor(NativeObject arg1, float arg2) {
        try {
            Slot503.aegc(npg, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetDelay(NativeObject arg1) {
        try {
            return Slot504.aege(nph, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetDelay(NativeObject arg1, double arg2) {
        try {
            Slot505.aegg(npi, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetIdentifier(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot506.aegi(npj, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetIdentifier(NativeObject arg1, string arg2) {
        try {
            Slot507.aegk(npk, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive((object)arg1);
        }
    }
}
