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
            Slot371.advy(nkc, nativeHandle, NativeHandleConverter.trx(arg1), arg2, arg3, arg4, arg5);
        } finally {
            CallScopeReleaser.abwm(this);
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
            return Slot372.adwa(nkd, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetIndex3(NativeObject arg1, int arg2) {
        try {
            Slot374.adwe(nkf, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetIndex3(NativeObject arg1) {
        try {
            return Slot375.adwg(nkg, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// NativeStringReader.tlt reads the native result inside try. That means it runs before the
    /// scope release and while arg1 is still kept alive. Moving the read after finally would read
    /// it after both have happened.
    /// </summary>
    public string GetName2(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot376.adwi(nkh, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetName2(NativeObject arg1, string arg2) {
        try {
            Slot377.adwk(nki, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetTitle2(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot378.adwm(nkj, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetTitle2(NativeObject arg1, string arg2) {
        try {
            Slot379.adwo(nkk, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// There is no NativeObject argument, so finally only releases the scope. Every string goes
    /// through Marker035.zou before it crosses to the engine.
    /// </summary>
    public nint CreateFromPaths(string arg1, string arg2, string arg3) {
        try {
            return Slot380.adwq(nkl, nativeHandle, Marker035.zou(arg1), Marker035.zou(arg2), Marker035.zou(arg3));
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public string GetSource3(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot381.adws(nkm, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetSource2(NativeObject arg1, string arg2) {
        try {
            Slot382.adwu(nkn, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// arg3 is passed as a raw nint. Nothing here keeps alive whatever it refers to, so the caller
    /// must keep it valid for the whole call.
    /// </summary>
    public nint CreateWithHandle(string arg1, string arg2, nint arg3) {
        try {
            return Slot383.adww(nko, nativeHandle, Marker035.zou(arg1), Marker035.zou(arg2), arg3);
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public string GetDescription2(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot384.adwy(nkp, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetDescription2(NativeObject arg1, string arg2) {
        try {
            Slot385.adxa(nkq, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetLabel3(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot386.adxc(nkr, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetLabel3(NativeObject arg1, string arg2) {
        try {
            Slot387.adxe(nks, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// The object array is built by NativeObjectArrayReader.vsy inside try, before the scope
    /// release. The same holds for the double and int array getters below.
    /// </summary>
    public object[] GetValues2(NativeObject arg1) {
        try {
            return NativeObjectArrayReader.vsy(Slot388.adxg(nkt, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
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
            CallScopeReleaser.abwm(this);
        }
    }
    public void SetValueForKey(NativeObject arg1, object arg2, string arg3) {
        try {
            // arg2 goes through DateTimeToNative.wvm rather than being passed as is. Any value the
            // engine receives for it is the converted form. arg1 is the only argument kept alive.
            Slot390.adxk(nkv, nativeHandle, NativeHandleConverter.trx(arg1), DateTimeToNative.wvm(arg2), Marker035.zou(arg3));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetValue(NativeObject arg1, object arg2) {
        try {
            Slot391.adxm(nkw, nativeHandle, NativeHandleConverter.trx(arg1), DateTimeToNative.wvm(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetCount3(NativeObject arg1) {
        try {
            return Slot392.adxo(nkx, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetItemText(NativeObject arg1, int arg2) {
        try {
            return NativeStringReader.tlt(Slot393.adxq(nky, nativeHandle, NativeHandleConverter.trx(arg1), arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public object GetItemValue(NativeObject arg1, int arg2) {
        try {
            // The raw native result is turned into a managed object by Slot329.adss inside try, so
            // the conversion happens before the scope release.
            return Slot329.adss(Slot394.adxs(nkz, nativeHandle, NativeHandleConverter.trx(arg1), arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateDefault() {
        try {
            return Slot395.adxu(nla, nativeHandle);
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public nint GetOwnerHandle2(NativeObject arg1) {
        try {
            return Slot396.adxw(nlb, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetKey2(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot398.adya(nld, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetKey2(NativeObject arg1, string arg2) {
        try {
            Slot399.adyc(nle, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetUrl(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot400.adye(nlf, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetUrl(NativeObject arg1, string arg2) {
        try {
            Slot401.adyg(nlg, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetMimeType(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot402.adyi(nlh, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetMimeType(NativeObject arg1, string arg2) {
        try {
            Slot403.adyk(nli, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void Invalidate(NativeObject arg1) {
        try {
            Slot404.adym(nlj, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// This wrapper has no try/finally. CallScopeReleaser.abwm is not called for this call, unlike
    /// the wrappers around it. Adding or removing a release here changes how many releases happen
    /// per call.
    /// </summary>
    public nint GetRootHandle2() {
        return Slot405.adyo(nlk, nativeHandle);
    }
    public string GetFileName(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot406.adyq(nll, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetFileName(NativeObject arg1, string arg2) {
        try {
            Slot407.adys(nlm, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetHostName(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot408.adyu(nln, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetHostName(NativeObject arg1, string arg2) {
        try {
            Slot409.adyw(nlo, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetPath(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot410.adyy(nlp, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetPath(NativeObject arg1, string arg2) {
        try {
            Slot411.adza(nlq, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetVersion(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot412.adzc(nlr, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetVersion(NativeObject arg1, string arg2) {
        try {
            Slot413.adze(nls, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetPriority3(NativeObject arg1) {
        try {
            return Slot414.adzg(nlt, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetPriority3(NativeObject arg1, int arg2) {
        try {
            Slot415.adzi(nlu, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetParentHandle2(NativeObject arg1) {
        try {
            return Slot416.adzk(nlv, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double[] GetBounds2(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.vsu(Slot418.adzo(nlx, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetBoundsRect(NativeObject arg1, double arg2, double arg3, double arg4, double arg5) {
        try {
            Slot419.adzq(nly, nativeHandle, NativeHandleConverter.trx(arg1), arg2, arg3, arg4, arg5);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetContentHandle(NativeObject arg1) {
        try {
            return Slot420.adzs(nlz, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsVisible3(NativeObject arg1) {
        try {
            return Slot421.adzu(nma, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetVisible3(NativeObject arg1, bool arg2) {
        try {
            Slot422.adzw(nmb, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetZOrder(NativeObject arg1) {
        try {
            return Slot423.adzy(nmc, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetZOrder(NativeObject arg1, int arg2) {
        try {
            Slot424.aeaa(nmd, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool ToggleFlag(NativeObject arg1, bool arg2) {
        try {
            return Slot425.aeac(nme, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetFlags(NativeObject arg1, bool arg2, bool arg3) {
        try {
            Slot426.aeae(nmf, nativeHandle, NativeHandleConverter.trx(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetStateHandle(NativeObject arg1) {
        try {
            return Slot428.aeai(nmh, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// Only arg1 is kept alive here. The sequence arg2 is handed to Slot278.adou before the native
    /// call, and its NativeObject items are not passed to GC.KeepAlive in this method.
    /// </summary>
    public bool AddChildren(NativeObject arg1, System.Collections.Generic.IEnumerable<NativeObject> arg2) {
        try {
            return Slot429.aeak(nmi, nativeHandle, NativeHandleConverter.trx(arg1), Slot278.adou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// arg2 is a long and arg3 a bool, both passed through unchanged. FindSibling below has the
    /// same shape but goes to a different slot, so the two are not interchangeable.
    /// </summary>
    public nint FindChild(NativeObject arg1, long arg2, bool arg3) {
        try {
            return Slot430.aeam(nmj, nativeHandle, NativeHandleConverter.trx(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint FindSibling(NativeObject arg1, long arg2, bool arg3) {
        try {
            return Slot431.aeao(nmk, nativeHandle, NativeHandleConverter.trx(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetRange(NativeObject arg1, long arg2, long arg3) {
        try {
            Slot433.aeas(nmm, nativeHandle, NativeHandleConverter.trx(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// InvokeWithArgs and InvokeScripted take identical arguments and differ only in the slot and
    /// field they call. Each string goes through Marker035.zou, and arg7 goes through Slot278.adou.
    /// Only arg1 is kept alive.
    /// </summary>
    public long InvokeWithArgs(NativeObject arg1, long arg2, string arg3, string arg4, long arg5, nint arg6, System.Collections.Generic.IEnumerable<object> arg7) {
        try {
            return Slot434.aeau(nmn, nativeHandle, NativeHandleConverter.trx(arg1), arg2, Marker035.zou(arg3), Marker035.zou(arg4), arg5, arg6, Slot278.adou(arg7));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public long InvokeScripted(NativeObject arg1, long arg2, string arg3, string arg4, long arg5, nint arg6, System.Collections.Generic.IEnumerable<object> arg7) {
        try {
            return Slot435.aeaw(nmo, nativeHandle, NativeHandleConverter.trx(arg1), arg2, Marker035.zou(arg3), Marker035.zou(arg4), arg5, arg6, Slot278.adou(arg7));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// arg1 and arg2 go through NativeHandleConverter.trx, while arg4 and arg5 go through
    /// NativeHandleNullable.zjo. Keep that split if the parameters are reordered. Only arg1 is
    /// passed to GC.KeepAlive in finally.
    /// </summary>
    public bool ConnectNodes(NativeObject arg1, NativeObject arg2, string arg3, NativeObject arg4, NativeObject arg5, bool arg6, bool arg7, bool arg8) {
        try {
            return Slot436.aeay(nmp, nativeHandle, NativeHandleConverter.trx(arg1), NativeHandleConverter.trx(arg2), Marker035.zou(arg3), NativeHandleNullable.zjo(arg4), NativeHandleNullable.zjo(arg5), arg6, arg7, arg8);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetLayoutHandle(NativeObject arg1) {
        try {
            return Slot438.aebc(nmr, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double[] GetTransform(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.vsu(Slot439.aebe(nms, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double[] GetExtents(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.vsu(Slot440.aebg(nmt, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetOpacity3(NativeObject arg1) {
        try {
            return Slot441.aebi(nmu, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int[] GetSelection(NativeObject arg1) {
        try {
            return Slot293.adpy(Slot442.aebk(nmv, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsEnabled3(NativeObject arg1) {
        try {
            return Slot444.aebo(nmw, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// arg7 is the only NativeObject parameter, so it is the one kept alive. It goes through the
    /// NativeHandleNullable.zjo converter rather than trx.
    /// </summary>
    public nint CreateAtPosition(string arg1, string arg2, double arg3, double arg4, double arg5, double arg6, NativeObject arg7) {
        try {
            return Slot446.aebs(nmz, nativeHandle, Marker035.zou(arg1), Marker035.zou(arg2), arg3, arg4, arg5, arg6, NativeHandleNullable.zjo(arg7));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg7);
        }
    }
    public nint CreateSession() {
        try {
            return Slot447.aebu(nna, nativeHandle);
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    /// <summary>
    /// The four doubles are passed in the order given, with no checking or conversion here. The
    /// same applies to SetRect and SetBoundsRect.
    /// </summary>
    public void MoveTo(NativeObject arg1, double arg2, double arg3, double arg4, double arg5) {
        try {
            Slot448.aebw(nnb, nativeHandle, NativeHandleConverter.trx(arg1), arg2, arg3, arg4, arg5);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double[] GetOffsets(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.vsu(Slot449.aeby(nnc, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetScale3(NativeObject arg1, double arg2) {
        try {
            Slot450.aeca(nnd, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetRotation2(NativeObject arg1) {
        try {
            return Slot451.aecc(nne, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void Detach(NativeObject arg1) {
        try {
            Slot452.aece(nnf, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetAttachedHandle(NativeObject arg1) {
        try {
            return Slot453.aecg(nng, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateRootHandle() {
        try {
            return Slot455.aeck(nni, nativeHandle);
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public int GetDepth2(NativeObject arg1) {
        try {
            return Slot456.aecm(nnj, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetDepth(NativeObject arg1, int arg2) {
        try {
            Slot457.aeco(nnk, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetRefHandle(NativeObject arg1) {
        try {
            return Slot458.aecq(nnl, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateBuffer() {
        try {
            return Slot460.aecu(nnn, nativeHandle);
        } finally {
            CallScopeReleaser.abwm(this);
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
            CallScopeReleaser.abwm(this);
        }
    }
    public nint GetTargetHandle2(NativeObject arg1) {
        try {
            return Slot462.aecy(nnp, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetCaption2(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot464.aedc(nnr, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            // Here KeepAlive runs before the scope release, the reverse of most wrappers. Both are
            // in finally, so both still run whether or not the native call throws.
            GC.KeepAlive((object)arg1);
            CallScopeReleaser.abwm(this);
        }
    }
    public void SetCaption2(NativeObject arg1, string arg2) {
        try {
            Slot465.aede(nns, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            GC.KeepAlive((object)arg1);
            CallScopeReleaser.abwm(this);
        }
    }
    public nint CreateContext() {
        try {
            return Slot466.aedg(nnt, nativeHandle);
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public nint CreateMarker() {
        try {
            return Slot467.aedi(nnu, nativeHandle);
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public int GetMode(NativeObject arg1) {
        try {
            return Slot468.aedk(nnv, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetMode(NativeObject arg1, int arg2) {
        try {
            Slot469.aedm(nnw, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool ApplyFlag(NativeObject arg1, bool arg2) {
        try {
            return Slot470.aedo(nnx, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetPairFlags(NativeObject arg1, bool arg2, bool arg3) {
        try {
            Slot471.aedq(nny, nativeHandle, NativeHandleConverter.trx(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateGroup() {
        try {
            return Slot472.aeds(nnz, nativeHandle);
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public nint CreateLayer() {
        try {
            return Slot473.aedu(noa, nativeHandle);
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public nint GetLinkHandle2(NativeObject arg1) {
        try {
            return Slot474.aedw(nob, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateSlot() {
        try {
            return Slot476.aeea(nod, nativeHandle);
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public object[] GetArguments(NativeObject arg1) {
        try {
            return NativeObjectArrayReader.vsy(Slot477.aeec(noe, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetArguments2(NativeObject arg1, object[] arg2) {
        try {
            // The managed array is converted by NativeArrayWriter.una before the call. Only arg1,
            // not the elements of arg2, is passed to GC.KeepAlive.
            Slot478.aeee(nof, nativeHandle, NativeHandleConverter.trx(arg1), NativeArrayWriter.una(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint CreateNamed(string arg1) {
        try {
            return Slot479.aeeg(nog, nativeHandle, Marker035.zou(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
        }
    }
    public nint GetNextHandle(NativeObject arg1) {
        try {
            return Slot481.aeek(noi, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetDisplayText(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot483.aeeo(nok, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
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
            return Slot329.adss(Slot484.aeeq(nol, nativeHandle, Marker035.zou(arg1), Slot318.adrw(arg2.Keys), Slot278.adou(arg2.Values)));
        } finally {
            CallScopeReleaser.abwm(this);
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
            CallScopeReleaser.abwm(this);
        }
    }
    public nint ResolveParentHandle(nint arg1) {
        try {
            return Slot485.aees(non, nativeHandle, arg1);
        } finally {
            CallScopeReleaser.abwm(this);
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
            return NativeStringReader.tlt(Slot487.aeew(nop, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetTooltip(NativeObject arg1, string arg2) {
        try {
            Slot488.aeey(noq, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetWeight(NativeObject arg1) {
        try {
            return Slot489.aefa(nor, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetWeight(NativeObject arg1, double arg2) {
        try {
            Slot490.aefc(nos, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetThreshold(NativeObject arg1) {
        try {
            return Slot491.aefe(nou, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetThreshold(NativeObject arg1, double arg2) {
        try {
            Slot492.aefg(nov, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsLocked3(NativeObject arg1) {
        try {
            return Slot493.aefi(now, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetLocked3(NativeObject arg1, bool arg2) {
        try {
            Slot494.aefk(nox, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsBelow(NativeObject arg1, double arg2) {
        try {
            return Slot495.aefm(noy, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsReady2(NativeObject arg1) {
        try {
            return Slot496.aefo(noz, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetReady2(NativeObject arg1, bool arg2) {
        try {
            Slot497.aefq(npa, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public nint GetCursorHandle2(NativeObject arg1) {
        try {
            return Slot498.aefs(npb, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public bool IsHidden(NativeObject arg1) {
        try {
            return Slot499.aefu(npc, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public int GetIndexOrder(NativeObject arg1) {
        try {
            return Slot500.aefw(npd, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetIndexOrder(NativeObject arg1, int arg2) {
        try {
            Slot501.aefy(npe, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    /// <summary>
    /// The scale factor crosses as float, not double. Values converted from double lose precision
    /// before the engine sees them.
    /// </summary>
    public float GetScaleFactor(NativeObject arg1) {
        try {
            return Slot502.aega(npf, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetScaleFactor(NativeObject arg1, float arg2) {
        try {
            Slot503.aegc(npg, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public double GetDelay(NativeObject arg1) {
        try {
            return Slot504.aege(nph, nativeHandle, NativeHandleConverter.trx(arg1));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetDelay(NativeObject arg1, double arg2) {
        try {
            Slot505.aegg(npi, nativeHandle, NativeHandleConverter.trx(arg1), arg2);
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public string GetIdentifier(NativeObject arg1) {
        try {
            return NativeStringReader.tlt(Slot506.aegi(npj, nativeHandle, NativeHandleConverter.trx(arg1)));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
    public void SetIdentifier(NativeObject arg1, string arg2) {
        try {
            Slot507.aegk(npk, nativeHandle, NativeHandleConverter.trx(arg1), Marker035.zou(arg2));
        } finally {
            CallScopeReleaser.abwm(this);
            GC.KeepAlive((object)arg1);
        }
    }
}
