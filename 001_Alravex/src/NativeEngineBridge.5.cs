/*
 * Forwards managed calls to engine functions. Each method turns its arguments into native form,
 * invokes one SlotNNN delegate with its own field plus the shared nativeHandle, and converts the
 * raw result back before returning. NativeObject arguments become handles through
 * NativeHandleConverter.ToHandle or NativeHandleNullable.ToHandle, and strings go through
 * Marker035.ToNative. Results are read by NativeStringReader, the array readers or
 * Slot329.ToObject while still inside try. Wrappers with a finally call
 * CallScopeReleaser.Release(this) there, so a normal return and a throwing call both release once.
 * GetRootHandle2 and GetHandleKind have no finally.
 */
using System;
using Alravex.eLiteMap.Engine;

internal partial class NativeEngineBridge {
    /// <summary>
    /// The four doubles go to the engine unchanged and in the order given, with no check here, so a
    /// NaN or negative value reaches the engine exactly as supplied.
    /// </summary>
    public void SetRect(NativeObject arg1, double arg2, double arg3, double arg4, double arg5) {
        try {
            // ToHandle(arg1) is evaluated as part of the argument list inside try, so if it
            // throws, Invoke never runs but finally still releases the scope.
            Slot371.Invoke(nkc, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3, arg4, arg5);
        } finally {
            CallScopeReleaser.Release(this);
            // GC.KeepAlive marks arg1 as reachable up to this point, after the native call has
            // returned, so it cannot be collected while the engine is working with only its raw
            // handle.
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The nint from the engine is returned as is and not wrapped in a NativeObject here, so
    /// tracking or wrapping that handle is left to the caller.
    /// </summary>
    public nint GetHandle2(NativeObject arg1) {
        try {
            return Slot372.Invoke(nkd, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg2 is passed through with no range check. For example, SetIndex3(o, -1) reaches the engine
    /// as -1. The getter below reads through a different slot and field.
    /// </summary>
    public void SetIndex3(NativeObject arg1, int arg2) {
        try {
            Slot374.Invoke(nkf, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The int comes straight from Slot375.Invoke with no conversion, and it is returned only after
    /// finally has run.
    /// </summary>
    public int GetIndex3(NativeObject arg1) {
        try {
            return Slot375.Invoke(nkg, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// NativeStringReader.Read reads the native result inside try. That means it runs before the
    /// scope release and while arg1 is still kept alive. Moving the read after finally would read
    /// it after both have happened.
    /// </summary>
    public string GetName2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot376.Invoke(nkh, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// Marker035.ToNative(arg2) runs during argument evaluation, after ToHandle(arg1). A failure in
    /// either happens before the engine call and still runs the release.
    /// </summary>
    public void SetName2(NativeObject arg1, string arg2) {
        try {
            Slot377.Invoke(nki, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This follows the same read-inside-try pattern as GetName2, with slot 378 and field nkj. Its
    /// setter below uses slot 379 and nkk.
    /// </summary>
    public string GetTitle2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot378.Invoke(nkj, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// Only arg1 is kept alive. The string is handed over already converted, so nothing about arg2
    /// needs to stay reachable in finally.
    /// </summary>
    public void SetTitle2(NativeObject arg1, string arg2) {
        try {
            Slot379.Invoke(nkk, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// There is no NativeObject argument, so finally only releases the scope. Every string goes
    /// through Marker035.ToNative before it crosses to the engine.
    /// </summary>
    public nint CreateFromPaths(string arg1, string arg2, string arg3) {
        try {
            // C# evaluates arguments left to right, so arg1 is converted before arg2 and arg3. An
            // exception from converting arg2 leaves arg3 unconverted and goes straight to finally.
            return Slot380.Invoke(nkl, nativeHandle, Marker035.ToNative(arg1), Marker035.ToNative(arg2), Marker035.ToNative(arg3));
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public string GetSource3(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot381.Invoke(nkm, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetSource2(NativeObject arg1, string arg2) {
        try {
            Slot382.Invoke(nkn, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg3 is a raw handle and passes straight through. No NativeObject backs it here, so nothing
    /// in this method keeps its owner reachable during the call.
    /// </summary>
    public nint CreateWithHandle(string arg1, string arg2, nint arg3) {
        try {
            return Slot383.Invoke(nko, nativeHandle, Marker035.ToNative(arg1), Marker035.ToNative(arg2), arg3);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// This is a string getter like GetName2. The engine result is read by NativeStringReader.Read
    /// before the release in finally.
    /// </summary>
    public string GetDescription2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot384.Invoke(nkp, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This pairs with GetDescription2 through slot 385 and field nkq. The converted arg2 is the
    /// last native argument.
    /// </summary>
    public void SetDescription2(NativeObject arg1, string arg2) {
        try {
            Slot385.Invoke(nkq, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// GetLabel3 and SetLabel3 use adjacent slots 386 and 387 with fields nkr and nks, matching the
    /// pattern of the other string pairs.
    /// </summary>
    public string GetLabel3(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot386.Invoke(nkr, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetLabel3(NativeObject arg1, string arg2) {
        try {
            Slot387.Invoke(nks, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The object array is built by NativeObjectArrayReader.Read inside try, before the scope
    /// release. The same holds for the double and int array getters below.
    /// </summary>
    public object[] GetValues2(NativeObject arg1) {
        try {
            return NativeObjectArrayReader.Read(Slot388.Invoke(nkt, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// Only the shared nativeHandle is sent. The result is a raw nint, and finally has no argument
    /// to keep alive, so it only releases.
    /// </summary>
    public nint CreateEmpty() {
        try {
            return Slot389.Invoke(nku, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The native argument order follows the managed one: arg1's handle, then the converted arg2,
    /// then the converted arg3.
    /// </summary>
    public void SetValueForKey(NativeObject arg1, object arg2, string arg3) {
        try {
            // arg2 goes through DateTimeToNative.Convert rather than being passed as is. Any value the
            // engine receives for it is the converted form. arg1 is the only argument kept alive.
            Slot390.Invoke(nkv, nativeHandle, NativeHandleConverter.ToHandle(arg1), DateTimeToNative.Convert(arg2), Marker035.ToNative(arg3));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg2 gets the same DateTimeToNative.Convert treatment as in SetValueForKey, without the
    /// trailing string argument.
    /// </summary>
    public void SetValue(NativeObject arg1, object arg2) {
        try {
            Slot391.Invoke(nkw, nativeHandle, NativeHandleConverter.ToHandle(arg1), DateTimeToNative.Convert(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The count is returned unchanged. GetItemText and GetItemValue below do not consult it before
    /// passing their index.
    /// </summary>
    public int GetCount3(NativeObject arg1) {
        try {
            return Slot392.Invoke(nkx, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg2 is sent to the engine with no bounds check against GetCount3. For example, an index of
    /// 5 on a count of 3 is still passed as 5.
    /// </summary>
    public string GetItemText(NativeObject arg1, int arg2) {
        try {
            return NativeStringReader.Read(Slot393.Invoke(nky, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This takes the same index argument as GetItemText, but the result goes through
    /// Slot329.ToObject instead of the string reader, so the return type is object.
    /// </summary>
    public object GetItemValue(NativeObject arg1, int arg2) {
        try {
            // The raw native result is turned into a managed object by Slot329.ToObject inside try, so
            // the conversion happens before the scope release.
            return Slot329.ToObject(Slot394.Invoke(nkz, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This has the same shape as CreateEmpty but calls slot 395 with field nla. It returns a raw
    /// nint and only releases in finally.
    /// </summary>
    public nint CreateDefault() {
        try {
            return Slot395.Invoke(nla, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The owner handle is returned as a raw nint, read while arg1 is still reachable, and
    /// GC.KeepAlive runs after the release.
    /// </summary>
    public nint GetOwnerHandle2(NativeObject arg1) {
        try {
            return Slot396.Invoke(nlb, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This string getter pairs with SetKey2 through slots 398 and 399.
    /// </summary>
    public string GetKey2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot398.Invoke(nld, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg2 is converted by Marker035.ToNative before the engine sees it, and arg1 is kept alive
    /// until after the release.
    /// </summary>
    public void SetKey2(NativeObject arg1, string arg2) {
        try {
            Slot399.Invoke(nle, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// GetUrl and SetUrl use slots 400 and 401 with fields nlf and nlg. The string is read inside
    /// try like the other getters.
    /// </summary>
    public string GetUrl(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot400.Invoke(nlf, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetUrl(NativeObject arg1, string arg2) {
        try {
            Slot401.Invoke(nlg, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The mime type string is read by NativeStringReader.Read inside try, before the scope
    /// release.
    /// </summary>
    public string GetMimeType(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot402.Invoke(nlh, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetMimeType(NativeObject arg1, string arg2) {
        try {
            Slot403.Invoke(nli, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// Nothing is returned and no result is read, so the engine call and the release are the only
    /// effects of this method.
    /// </summary>
    public void Invalidate(NativeObject arg1) {
        try {
            Slot404.Invoke(nlj, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This wrapper has no try/finally. CallScopeReleaser.Release is not called for this call, unlike
    /// the wrappers around it. Adding or removing a release here changes how many releases happen
    /// per call.
    /// </summary>
    public nint GetRootHandle2() {
        // With no try block around it, an exception from Slot405.Invoke leaves this method with no
        // release step of its own.
        return Slot405.Invoke(nlk, nativeHandle);
    }
    /// <summary>
    /// GetFileName and SetFileName follow the same get/set string pattern through slots 406 and
    /// 407.
    /// </summary>
    public string GetFileName(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot406.Invoke(nll, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetFileName(NativeObject arg1, string arg2) {
        try {
            Slot407.Invoke(nlm, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The host name string is read before finally runs, and arg1 stays reachable until
    /// GC.KeepAlive.
    /// </summary>
    public string GetHostName(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot408.Invoke(nln, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetHostName(NativeObject arg1, string arg2) {
        try {
            Slot409.Invoke(nlo, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// GetPath and SetPath use slots 410 and 411 with fields nlp and nlq.
    /// </summary>
    public string GetPath(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot410.Invoke(nlp, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetPath(NativeObject arg1, string arg2) {
        try {
            Slot411.Invoke(nlq, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The version comes back as a string through NativeStringReader.Read. No parsing happens here.
    /// </summary>
    public string GetVersion(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot412.Invoke(nlr, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetVersion(NativeObject arg1, string arg2) {
        try {
            Slot413.Invoke(nls, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The int result is returned as is. SetPriority3 below passes its int argument just as
    /// directly.
    /// </summary>
    public int GetPriority3(NativeObject arg1) {
        try {
            return Slot414.Invoke(nlt, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetPriority3(NativeObject arg1, int arg2) {
        try {
            Slot415.Invoke(nlu, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The parent handle is a raw nint with no wrapping, read while arg1 is kept alive.
    /// </summary>
    public nint GetParentHandle2(NativeObject arg1) {
        try {
            return Slot416.Invoke(nlv, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The array is whatever NativeDoubleArrayReader.Read builds. This method does not check its
    /// length, so a caller cannot rely on it holding four values.
    /// </summary>
    public double[] GetBounds2(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.Read(Slot418.Invoke(nlx, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The signature matches SetRect, but this calls slot 419 with field nly, so the two methods
    /// invoke different engine routines and cannot stand in for each other.
    /// </summary>
    public void SetBoundsRect(NativeObject arg1, double arg2, double arg3, double arg4, double arg5) {
        try {
            Slot419.Invoke(nly, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3, arg4, arg5);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public nint GetContentHandle(NativeObject arg1) {
        try {
            return Slot420.Invoke(nlz, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The bool comes directly from Slot421.Invoke with no conversion step.
    /// </summary>
    public bool IsVisible3(NativeObject arg1) {
        try {
            return Slot421.Invoke(nma, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg2 is passed as is. Reading it back goes through IsVisible3 and a different slot.
    /// </summary>
    public void SetVisible3(NativeObject arg1, bool arg2) {
        try {
            Slot422.Invoke(nmb, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The z-order value is returned unchanged. SetZOrder below sends its int with no range check.
    /// </summary>
    public int GetZOrder(NativeObject arg1) {
        try {
            return Slot423.Invoke(nmc, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetZOrder(NativeObject arg1, int arg2) {
        try {
            Slot424.Invoke(nmd, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The bool returned is whatever Slot425.Invoke yields. arg2 is sent unchanged.
    /// </summary>
    public bool ToggleFlag(NativeObject arg1, bool arg2) {
        try {
            return Slot425.Invoke(nme, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The two bools are passed in order, arg2 then arg3. Swapping them at a call site changes what
    /// the engine receives.
    /// </summary>
    public void SetFlags(NativeObject arg1, bool arg2, bool arg3) {
        try {
            Slot426.Invoke(nmf, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This returns a raw nint like the other handle getters, read inside try before the release.
    /// </summary>
    public nint GetStateHandle(NativeObject arg1) {
        try {
            return Slot428.Invoke(nmh, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// Only arg1 is kept alive here. The sequence arg2 is handed to Slot278.Encode before the native
    /// call, and its NativeObject items are not passed to GC.KeepAlive in this method.
    /// </summary>
    public bool AddChildren(NativeObject arg1, System.Collections.Generic.IEnumerable<NativeObject> arg2) {
        try {
            // Slot278.Encode(arg2) runs after ToHandle(arg1) during argument evaluation. A throw
            // in either is still followed by the release in finally.
            return Slot429.Invoke(nmi, nativeHandle, NativeHandleConverter.ToHandle(arg1), Slot278.Encode(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// FindChild and FindSibling take identical arguments. Only the slot (430 or 431) and the field
    /// differ, so calling the wrong one runs a different engine routine.
    /// </summary>
    public nint FindChild(NativeObject arg1, long arg2, bool arg3) {
        try {
            return Slot430.Invoke(nmj, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public nint FindSibling(NativeObject arg1, long arg2, bool arg3) {
        try {
            return Slot431.Invoke(nmk, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg2 and arg3 are sent in order, with no check that arg2 is at most arg3. For example,
    /// SetRange(o, 10, 5) reaches the engine as 10, 5.
    /// </summary>
    public void SetRange(NativeObject arg1, long arg2, long arg3) {
        try {
            Slot433.Invoke(nmm, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// InvokeWithArgs and InvokeScripted take identical arguments and differ only in the slot and
    /// field they call. Each string goes through Marker035.ToNative, and arg7 goes through Slot278.Encode.
    /// Only arg1 is kept alive.
    /// </summary>
    public long InvokeWithArgs(NativeObject arg1, long arg2, string arg3, string arg4, long arg5, nint arg6, System.Collections.Generic.IEnumerable<object> arg7) {
        try {
            return Slot434.Invoke(nmn, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, Marker035.ToNative(arg3), Marker035.ToNative(arg4), arg5, arg6, Slot278.Encode(arg7));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public long InvokeScripted(NativeObject arg1, long arg2, string arg3, string arg4, long arg5, nint arg6, System.Collections.Generic.IEnumerable<object> arg7) {
        try {
            return Slot435.Invoke(nmo, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, Marker035.ToNative(arg3), Marker035.ToNative(arg4), arg5, arg6, Slot278.Encode(arg7));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg1 and arg2 go through NativeHandleConverter.ToHandle, while arg4 and arg5 go through
    /// NativeHandleNullable.ToHandle. Keep that split if the parameters are reordered. Only arg1 is
    /// passed to GC.KeepAlive in finally.
    /// </summary>
    public bool ConnectNodes(NativeObject arg1, NativeObject arg2, string arg3, NativeObject arg4, NativeObject arg5, bool arg6, bool arg7, bool arg8) {
        try {
            return Slot436.Invoke(nmp, nativeHandle, NativeHandleConverter.ToHandle(arg1), NativeHandleConverter.ToHandle(arg2), Marker035.ToNative(arg3), NativeHandleNullable.ToHandle(arg4), NativeHandleNullable.ToHandle(arg5), arg6, arg7, arg8);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The layout handle is returned as a raw nint. arg1 is kept alive after the release.
    /// </summary>
    public nint GetLayoutHandle(NativeObject arg1) {
        try {
            return Slot438.Invoke(nmr, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// GetTransform, GetExtents and GetOffsets all build their result with
    /// NativeDoubleArrayReader.Read inside try, and none checks the length.
    /// </summary>
    public double[] GetTransform(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.Read(Slot439.Invoke(nms, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public double[] GetExtents(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.Read(Slot440.Invoke(nmt, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The double is returned as the engine gives it. No clamping or range check is applied here.
    /// </summary>
    public double GetOpacity3(NativeObject arg1) {
        try {
            return Slot441.Invoke(nmu, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This uses Slot293.Read rather than NativeDoubleArrayReader because the result is an int[].
    /// The read still happens inside try, before the release.
    /// </summary>
    public int[] GetSelection(NativeObject arg1) {
        try {
            return Slot293.Read(Slot442.Invoke(nmv, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The bool result is passed back unchanged from Slot444.Invoke.
    /// </summary>
    public bool IsEnabled3(NativeObject arg1) {
        try {
            return Slot444.Invoke(nmw, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg7 is the only NativeObject parameter, so it is the one kept alive. It goes through the
    /// NativeHandleNullable.ToHandle converter rather than trx.
    /// </summary>
    public nint CreateAtPosition(string arg1, string arg2, double arg3, double arg4, double arg5, double arg6, NativeObject arg7) {
        try {
            return Slot446.Invoke(nmz, nativeHandle, Marker035.ToNative(arg1), Marker035.ToNative(arg2), arg3, arg4, arg5, arg6, NativeHandleNullable.ToHandle(arg7));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg7);
        }
    }
    /// <summary>
    /// This takes no arguments beyond the shared nativeHandle, so finally only releases the scope.
    /// </summary>
    public nint CreateSession() {
        try {
            return Slot447.Invoke(nna, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Four doubles go through unchanged, as in SetRect and SetBoundsRect, but this calls slot 448
    /// with field nnb.
    /// </summary>
    public void MoveTo(NativeObject arg1, double arg2, double arg3, double arg4, double arg5) {
        try {
            Slot448.Invoke(nnb, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3, arg4, arg5);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public double[] GetOffsets(NativeObject arg1) {
        try {
            return NativeDoubleArrayReader.Read(Slot449.Invoke(nnc, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg2 is sent as is. No check for zero or negative values happens here.
    /// </summary>
    public void SetScale3(NativeObject arg1, double arg2) {
        try {
            Slot450.Invoke(nnd, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The double result is returned as given, with no normalization into any range.
    /// </summary>
    public double GetRotation2(NativeObject arg1) {
        try {
            return Slot451.Invoke(nne, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// Nothing is returned. Only the engine call and the release in finally take place.
    /// </summary>
    public void Detach(NativeObject arg1) {
        try {
            Slot452.Invoke(nnf, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public nint GetAttachedHandle(NativeObject arg1) {
        try {
            return Slot453.Invoke(nng, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This wrapper does release the scope in finally, unlike GetRootHandle2.
    /// </summary>
    public nint CreateRootHandle() {
        try {
            return Slot455.Invoke(nni, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The depth value is returned unchanged. SetDepth below passes its int just as directly.
    /// </summary>
    public int GetDepth2(NativeObject arg1) {
        try {
            return Slot456.Invoke(nnj, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetDepth(NativeObject arg1, int arg2) {
        try {
            Slot457.Invoke(nnk, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public nint GetRefHandle(NativeObject arg1) {
        try {
            return Slot458.Invoke(nnl, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public nint CreateBuffer() {
        try {
            return Slot460.Invoke(nnn, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Neither argument is a NativeObject, so finally has nothing to keep alive and only releases.
    /// arg1 and arg2 are passed unconverted.
    /// </summary>
    public void Attach(int arg1, nint arg2) {
        try {
            Slot461.Invoke(nno, nativeHandle, arg1, arg2);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint GetTargetHandle2(NativeObject arg1) {
        try {
            return Slot462.Invoke(nnp, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This finally calls GC.KeepAlive before CallScopeReleaser.Release, the reverse of most
    /// wrappers, so arg1 is only held reachable up to the point just before the release.
    /// </summary>
    public string GetCaption2(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot464.Invoke(nnr, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            GC.KeepAlive(arg1);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// This uses the same reversed finally order as GetCaption2: KeepAlive first, then Release.
    /// </summary>
    public void SetCaption2(NativeObject arg1, string arg2) {
        try {
            Slot465.Invoke(nns, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            GC.KeepAlive(arg1);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// CreateContext, CreateMarker, CreateGroup, CreateLayer and CreateSlot all take only
    /// nativeHandle and return a raw nint, and each differs only in its slot and field.
    /// </summary>
    public nint CreateContext() {
        try {
            return Slot466.Invoke(nnt, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint CreateMarker() {
        try {
            return Slot467.Invoke(nnu, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The mode is a plain int returned unchanged. SetMode below sends its int with no range check.
    /// </summary>
    public int GetMode(NativeObject arg1) {
        try {
            return Slot468.Invoke(nnv, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetMode(NativeObject arg1, int arg2) {
        try {
            Slot469.Invoke(nnw, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This returns the bool from Slot470.Invoke, with arg2 sent unchanged, the same shape as
    /// ToggleFlag but through a different slot.
    /// </summary>
    public bool ApplyFlag(NativeObject arg1, bool arg2) {
        try {
            return Slot470.Invoke(nnx, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg2 and arg3 go in that order. The shape matches SetFlags, but this uses slot 471 and field
    /// nny.
    /// </summary>
    public void SetPairFlags(NativeObject arg1, bool arg2, bool arg3) {
        try {
            Slot471.Invoke(nny, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2, arg3);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public nint CreateGroup() {
        try {
            return Slot472.Invoke(nnz, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint CreateLayer() {
        try {
            return Slot473.Invoke(noa, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint GetLinkHandle2(NativeObject arg1) {
        try {
            return Slot474.Invoke(nob, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public nint CreateSlot() {
        try {
            return Slot476.Invoke(nod, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The object array is read by NativeObjectArrayReader. SetArguments2 writes in the other
    /// direction through NativeArrayWriter.Write.
    /// </summary>
    public object[] GetArguments(NativeObject arg1) {
        try {
            return NativeObjectArrayReader.Read(Slot477.Invoke(noe, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetArguments2(NativeObject arg1, object[] arg2) {
        try {
            // The managed array is converted by NativeArrayWriter.Write before the call. Only arg1,
            // not the elements of arg2, is passed to GC.KeepAlive.
            Slot478.Invoke(nof, nativeHandle, NativeHandleConverter.ToHandle(arg1), NativeArrayWriter.Write(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The only argument is a string, converted by Marker035.ToNative. With no NativeObject
    /// argument, finally only releases.
    /// </summary>
    public nint CreateNamed(string arg1) {
        try {
            return Slot479.Invoke(nog, nativeHandle, Marker035.ToNative(arg1));
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The next handle is a raw nint, read while arg1 is kept alive.
    /// </summary>
    public nint GetNextHandle(NativeObject arg1) {
        try {
            return Slot481.Invoke(noi, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The display text is read inside try by NativeStringReader.Read, before the release.
    /// </summary>
    public string GetDisplayText(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot483.Invoke(nok, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// Keys and values are encoded separately, by Slot318.Encode and Slot278.Encode, with no
    /// pairing step here. If arg2 is null, arg2.Keys throws before Invoke runs and finally still
    /// releases.
    /// </summary>
    public object InvokeWithParams(string arg1, System.Collections.Generic.IReadOnlyDictionary<string, object> arg2) {
        try {
            return Slot329.ToObject(Slot484.Invoke(nol, nativeHandle, Marker035.ToNative(arg1), Slot318.Encode(arg2.Keys), Slot278.Encode(arg2.Values)));
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// ResolveHandle and ResolveParentHandle call the same Slot485.Invoke. They differ only in the
    /// first argument, nom here and non below. Swapping those fields swaps the meaning of the two
    /// methods.
    /// </summary>
    public nint ResolveHandle(nint arg1) {
        try {
            return Slot485.Invoke(nom, nativeHandle, arg1);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    public nint ResolveParentHandle(nint arg1) {
        try {
            return Slot485.Invoke(non, nativeHandle, arg1);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Like GetRootHandle2, this has no try/finally, so no CallScopeReleaser.Release happens for
    /// this call.
    /// </summary>
    public int GetHandleKind(nint arg1) {
        return Slot486.Invoke(noo, nativeHandle, arg1);
    }
    /// <summary>
    /// GetTooltip and SetTooltip use slots 487 and 488 with the same string handling as the other
    /// pairs.
    /// </summary>
    public string GetTooltip(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot487.Invoke(nop, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetTooltip(NativeObject arg1, string arg2) {
        try {
            Slot488.Invoke(noq, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The double is returned unchanged. SetWeight below sends its double as is.
    /// </summary>
    public double GetWeight(NativeObject arg1) {
        try {
            return Slot489.Invoke(nor, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetWeight(NativeObject arg1, double arg2) {
        try {
            Slot490.Invoke(nos, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// GetThreshold and SetThreshold use slots 491 and 492. No range check is applied in either
    /// direction.
    /// </summary>
    public double GetThreshold(NativeObject arg1) {
        try {
            return Slot491.Invoke(nou, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetThreshold(NativeObject arg1, double arg2) {
        try {
            Slot492.Invoke(nov, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The lock state comes back as the raw bool result.
    /// </summary>
    public bool IsLocked3(NativeObject arg1) {
        try {
            return Slot493.Invoke(now, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetLocked3(NativeObject arg1, bool arg2) {
        try {
            Slot494.Invoke(nox, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// arg2 is passed as a double with no conversion. The bool result comes directly from the
    /// engine.
    /// </summary>
    public bool IsBelow(NativeObject arg1, double arg2) {
        try {
            return Slot495.Invoke(noy, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// IsReady2 and SetReady2 pair through slots 496 and 497.
    /// </summary>
    public bool IsReady2(NativeObject arg1) {
        try {
            return Slot496.Invoke(noz, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetReady2(NativeObject arg1, bool arg2) {
        try {
            Slot497.Invoke(npa, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The cursor handle is returned as a raw nint, the same as the other handle getters.
    /// </summary>
    public nint GetCursorHandle2(NativeObject arg1) {
        try {
            return Slot498.Invoke(npb, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This returns the bool from Slot499.Invoke. Its slot and field are separate from IsVisible3.
    /// </summary>
    public bool IsHidden(NativeObject arg1) {
        try {
            return Slot499.Invoke(npc, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The int order value is returned unchanged. SetIndexOrder below sends its int with no range
    /// check.
    /// </summary>
    public int GetIndexOrder(NativeObject arg1) {
        try {
            return Slot500.Invoke(npd, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetIndexOrder(NativeObject arg1, int arg2) {
        try {
            Slot501.Invoke(npe, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// This uses float in both directions, unlike the double-valued getters around it, so a caller
    /// holding a double must narrow it to float before calling SetScaleFactor.
    /// </summary>
    public float GetScaleFactor(NativeObject arg1) {
        try {
            return Slot502.Invoke(npf, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetScaleFactor(NativeObject arg1, float arg2) {
        try {
            Slot503.Invoke(npg, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// The delay is returned as a double with no unit conversion in this method.
    /// </summary>
    public double GetDelay(NativeObject arg1) {
        try {
            return Slot504.Invoke(nph, nativeHandle, NativeHandleConverter.ToHandle(arg1));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetDelay(NativeObject arg1, double arg2) {
        try {
            Slot505.Invoke(npi, nativeHandle, NativeHandleConverter.ToHandle(arg1), arg2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    /// <summary>
    /// GetIdentifier and SetIdentifier use slots 506 and 507, with the string read or converted
    /// inside try.
    /// </summary>
    public string GetIdentifier(NativeObject arg1) {
        try {
            return NativeStringReader.Read(Slot506.Invoke(npj, nativeHandle, NativeHandleConverter.ToHandle(arg1)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
    public void SetIdentifier(NativeObject arg1, string arg2) {
        try {
            Slot507.Invoke(npk, nativeHandle, NativeHandleConverter.ToHandle(arg1), Marker035.ToNative(arg2));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(arg1);
        }
    }
}
