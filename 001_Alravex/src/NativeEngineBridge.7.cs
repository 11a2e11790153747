internal partial class NativeEngineBridge
{
  /// <summary>
  /// Sends value to the native setter for target. Like most methods that take a NativeObject, it
  /// turns target into a raw handle, makes one native Invoke with this bridge's nativeHandle, and
  /// does its cleanup in finally. That cleanup therefore runs whether the call returns normally or
  /// throws.
  /// </summary>
  public void SetIntValue17(Alravex.eLiteMap.Engine.NativeObject target, int value)
  {
    try
    {
      // NativeHandleConverter.ToHandle yields a plain nint that the garbage collector does not
      // track, so target itself has to stay reachable until this call has finished. The finally
      // block below arranges that.
      NativeSetIntValue.Invoke(nto, nativeHandle, NativeHandleConverter.ToHandle(target), value);
    }
    finally
    {
      // The release step sits in finally so it still happens when the native call throws. If it
      // were placed after the call inside try, an exception would skip it for this bridge.
      CallScopeReleaser.Release(this);
      // GC.KeepAlive marks target as in use up to this point. Target therefore cannot be collected
      // while the native side may still be working with the handle taken from it. It only has this
      // effect because it comes after the call.
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Looks up a value on target by both index and name. Slot329.ToObject turns the native result
  /// into a managed object inside the try. So the release step and KeepAlive run only after that
  /// conversion has finished.
  /// </summary>
  public object GetObjectValue(Alravex.eLiteMap.Engine.NativeObject target, int index, string name)
  {
    try
    {
      // name is marshalled with Marker035.ToNative. Every single-string argument in this class
      // goes through that same conversion.
      return Slot329.ToObject(NativeGetObjectValue.Invoke(ntp, nativeHandle, NativeHandleConverter.ToHandle(target), index, Marker035.ToNative(name)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Writes value into target at the entry chosen by index and name. value is typed object and
  /// passes through DateTimeToNative.Convert before the call, just as key does in GetStringByKey.
  /// </summary>
  public void SetNamedValue(Alravex.eLiteMap.Engine.NativeObject target, int index, string name, object value)
  {
    try
    {
      NativeSetNamedValue.Invoke(ntq, nativeHandle, NativeHandleConverter.ToHandle(target), index, Marker035.ToNative(name), DateTimeToNative.Convert(value));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// handle is forwarded unchanged as a raw nint. Only target is protected by KeepAlive; nothing
  /// here keeps alive whatever handle refers to.
  /// </summary>
  public void SetHandleValue2(Alravex.eLiteMap.Engine.NativeObject target, nint handle)
  {
    try
    {
      NativeSetHandleValue.Invoke(ntr, nativeHandle, NativeHandleConverter.ToHandle(target), handle);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Asks the native side to release target's handle. Target is still converted and kept alive for
  /// the length of that call, so the managed object outlives the native release request.
  /// </summary>
  public void ReleaseHandle(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      NativeReleaseHandle.Invoke(ntt, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Reads a string from target by key. key passes through DateTimeToNative.Convert, and
  /// NativeStringReader.Read decodes the native result inside the try, so decoding completes before
  /// the release step.
  /// </summary>
  public string GetStringByKey(Alravex.eLiteMap.Engine.NativeObject target, object key)
  {
    try
    {
      return NativeStringReader.Read(NativeGetStringByKey.Invoke(ntu, nativeHandle, NativeHandleConverter.ToHandle(target), DateTimeToNative.Convert(key)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Writes a list of strings into target at the entry chosen by index and name.
  /// </summary>
  public void SetStringListItem(Alravex.eLiteMap.Engine.NativeObject target, System.Collections.Generic.IReadOnlyList<string> values, int index, string name)
  {
    try
    {
      // values is first copied to a string array with Enumerable.ToArray, because the encoder
      // takes an array rather than IReadOnlyList. A null values throws ArgumentNullException at
      // that copy, before any native call is made.
      NativeSetStringListItem.Invoke(ntv, nativeHandle, NativeHandleConverter.ToHandle(target), NativeStringArrayEncoder.Encode(System.Linq.Enumerable.ToArray<string>((System.Collections.Generic.IEnumerable<string>) values)), index, Marker035.ToNative(name));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// The native nint result is returned as is, with no conversion or range check.
  /// </summary>
  public nint GetHandleCount(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetHandleCount.Invoke(ntw, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Like GetHandleCount, this returns the raw native nint for target; only the native entry
  /// differs.
  /// </summary>
  public nint GetHandleIndex(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetHandleIndex.Invoke(ntx, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Returns target's label, decoded from the native result by NativeStringReader.Read.
  /// </summary>
  public string GetLabel5(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeStringReader.Read(NativeGetLabel.Invoke(nty, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// NativeDoubleArrayReader decodes the native result into a managed double array. The length and
  /// layout of that array come entirely from the native side.
  /// </summary>
  public double[] GetCoordinates(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeDoubleArrayReader.Read(NativeGetCoordinates.Invoke(ntz, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Returns the native int for target unchanged; any meaning of individual bits is left to the
  /// caller.
  /// </summary>
  public int GetFlags3(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetFlags.Invoke(nua, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Passes value with target's handle and returns the native bool directly.
  /// </summary>
  public bool GetBoolByValue(Alravex.eLiteMap.Engine.NativeObject target, bool value)
  {
    try
    {
      return NativeGetBoolByValue.Invoke(nub, nativeHandle, NativeHandleConverter.ToHandle(target), value);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Takes no target and makes the native call directly, without the try/finally release step that
  /// the surrounding methods run.
  /// </summary>
  public nint GetDefaultHandle3()
  {
    return NativeGetDefaultHandle.Invoke(nud, nativeHandle);
  }
  /// <summary>
  /// Sets this bridge's parent. A null parent is sent as IntPtr.Zero without calling the converter.
  /// GC.KeepAlive on null does nothing, so the null case simply reaches the native side as a zero
  /// handle.
  /// </summary>
  public void SetParentHandle(Alravex.eLiteMap.Engine.NativeObject parent)
  {
    try
    {
      NativeSetParentHandle.Invoke(nue, nativeHandle, parent != null ? NativeHandleConverter.ToHandle(parent) : System.IntPtr.Zero);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) parent);
    }
  }
  /// <summary>
  /// Returns target's child names as a managed string array decoded by NativeStringArrayReader.
  /// </summary>
  public string[] GetChildNames(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeStringArrayReader.Read(NativeGetChildNames.Invoke(nuf, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Looks up a handle on target by name and returns the raw nint unconverted.
  /// </summary>
  public nint GetNamedHandle(Alravex.eLiteMap.Engine.NativeObject target, string name)
  {
    try
    {
      return NativeGetNamedHandle.Invoke(nug, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(name));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Returns whether the native side reports an entry under name for target.
  /// </summary>
  public bool HasNamedEntry(Alravex.eLiteMap.Engine.NativeObject target, string name)
  {
    try
    {
      return NativeHasNamedEntry.Invoke(nuh, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(name));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Only target's handle is sent; no name argument is passed to this native call.
  /// </summary>
  public int GetIntByName(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetIntByName.Invoke(nui, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// As with GetIntByName, only target's handle reaches the native call, and the nint comes back
  /// raw.
  /// </summary>
  public nint GetHandleByName(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetHandleByName.Invoke(nuj, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Returns the native bool for target with no further processing.
  /// </summary>
  public bool IsEnabled4(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeIsEnabled.Invoke(nuk, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// ClearState and ResetState below send identical arguments, target's handle and nothing else, to
  /// two different native entries. What separates them is decided on the native side.
  /// </summary>
  public void ClearState(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      NativeClearState.Invoke(nul, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  public void ResetState(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      NativeResetState.Invoke(num, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// name and handles are encoded separately, with Marker035.ToNative and
  /// NativeIntPtrArrayEncoder.Encode, and flag is passed as a plain bool. Only target is kept
  /// alive; the encoded handles array is handed over before the call.
  /// </summary>
  public nint BindHandleArray(Alravex.eLiteMap.Engine.NativeObject target, string name, nint[] handles, bool flag)
  {
    try
    {
      return NativeBindHandleArray.Invoke(nuo, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(name), NativeIntPtrArrayEncoder.Encode(handles), flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// index is passed unchecked; any bounds rule for it is applied natively.
  /// </summary>
  public bool IsIndexSet(Alravex.eLiteMap.Engine.NativeObject target, int index)
  {
    try
    {
      return NativeIsIndexSet.Invoke(nuq, nativeHandle, NativeHandleConverter.ToHandle(target), index);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// The Open methods from here through OpenWithTwoStrings take no NativeObject, so their finally
  /// blocks run only the release step. Each returns the native nint as is.
  /// </summary>
  public nint OpenByPath(string path, byte[] data, bool flag)
  {
    try
    {
      // data is encoded with ByteArrayEncoder.Encode before the call, and path with
      // Marker035.ToNative.
      return NativeOpenByPath.Invoke(nus, nativeHandle, Marker035.ToNative(path), ByteArrayEncoder.Encode(data), flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// The three bools are passed by position as first, second, third. Because they share one type,
  /// swapping them at a call site compiles without error but changes what the native side receives.
  /// </summary>
  public nint OpenWithFlags(string path, bool first, bool second, bool third)
  {
    try
    {
      return NativeOpenWithFlags.Invoke(nut, nativeHandle, Marker035.ToNative(path), first, second, third);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  public nint OpenWithBytes(string path, byte[] data)
  {
    try
    {
      return NativeOpenWithBytes.Invoke(nuu, nativeHandle, Marker035.ToNative(path), ByteArrayEncoder.Encode(data));
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  public nint OpenWithMode(string path, bool mode)
  {
    try
    {
      return NativeOpenWithMode.Invoke(nuv, nativeHandle, Marker035.ToNative(path), mode);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Opens by name alone, with no flag or data, through its own native entry.
  /// </summary>
  public nint OpenByName(string name)
  {
    try
    {
      return NativeOpenByName.Invoke(nuw, nativeHandle, Marker035.ToNative(name));
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  public nint OpenWithOption(string path, bool option)
  {
    try
    {
      return NativeOpenWithOption.Invoke(nux, nativeHandle, Marker035.ToNative(path), option);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Each of the four strings is converted with Marker035.ToNative and passed in parameter order,
  /// followed by flag.
  /// </summary>
  public nint OpenWithFourStrings(string first, string second, string third, string fourth, bool flag)
  {
    try
    {
      return NativeOpenWithFourStrings.Invoke(nuy, nativeHandle, Marker035.ToNative(first), Marker035.ToNative(second), Marker035.ToNative(third), Marker035.ToNative(fourth), flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  public nint OpenWithAccess(string path, bool access)
  {
    try
    {
      return NativeOpenWithAccess.Invoke(nuz, nativeHandle, Marker035.ToNative(path), access);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  public nint OpenWithSharing(string path, bool sharing)
  {
    try
    {
      return NativeOpenWithSharing.Invoke(nva, nativeHandle, Marker035.ToNative(path), sharing);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Both strings are converted and then passed ahead of the two bools, in parameter order. As in
  /// OpenWithFlags, mixing up firstFlag and secondFlag at a call site is not caught by the
  /// compiler.
  /// </summary>
  public nint OpenWithTwoStrings(string first, string second, bool firstFlag, bool secondFlag)
  {
    try
    {
      return NativeOpenWithTwoStrings.Invoke(nvb, nativeHandle, Marker035.ToNative(first), Marker035.ToNative(second), firstFlag, secondFlag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Queries pending state using only this bridge's handle; no target is involved.
  /// </summary>
  public bool HasPendingOperation()
  {
    try
    {
      return NativeHasPendingOperation.Invoke(nvc, nativeHandle);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Converts name, passes flag, and decodes the native string result before the release step runs.
  /// </summary>
  public string GetPendingText(string name, bool flag)
  {
    try
    {
      return NativeStringReader.Read(NativeGetPendingText.Invoke(nvd, nativeHandle, Marker035.ToNative(name), flag));
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// flag is forwarded to the native call, and the resulting list is decoded by
  /// NativeStringArrayReader.
  /// </summary>
  public string[] GetNameList(bool flag)
  {
    try
    {
      return NativeStringArrayReader.Read(NativeGetNameList.Invoke(nve, nativeHandle, flag));
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// length is passed as a 64-bit long without conversion.
  /// </summary>
  public nint OpenWithLength(string path, long length)
  {
    try
    {
      return NativeOpenWithLength.Invoke(nvf, nativeHandle, Marker035.ToNative(path), length);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// The bounds go in xMin, yMin, xMax, yMax order, after kind and reference. reference is
  /// converted with NativeHandleNullable.ToHandle rather than NativeHandleConverter.ToHandle. As
  /// the one NativeObject argument, it is also the one kept alive in finally.
  /// </summary>
  public nint OpenWithEnvelope(string path, int kind, Alravex.eLiteMap.Engine.NativeObject reference, double xMin, double yMin, double xMax, double yMax, long length)
  {
    try
    {
      return NativeOpenWithEnvelope.Invoke(nvg, nativeHandle, Marker035.ToNative(path), kind, NativeHandleNullable.ToHandle(reference), xMin, yMin, xMax, yMax, length);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) reference);
    }
  }
  /// <summary>
  /// ByteArrayDecoder.Decode copies the native result into a managed byte array inside the try.
  /// </summary>
  public byte[] GetRawBytes(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return ByteArrayDecoder.Decode(NativeGetRawBytes.Invoke(nvh, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// pointer is forwarded as a raw nint, and the result comes back the same way.
  /// </summary>
  public nint GetHandleFromPointer2(nint pointer)
  {
    try
    {
      return NativeGetHandleFromPointer.Invoke(nvi, nativeHandle, pointer);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Returns whether the native side reports the named flag on target.
  /// </summary>
  public bool HasNamedFlag(Alravex.eLiteMap.Engine.NativeObject target, string name)
  {
    try
    {
      return NativeHasNamedFlag.Invoke(nvj, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(name));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Although named as a setter, this returns a string array. values is encoded by
  /// NativeStringArrayEncoder, sent with target, and the native result is decoded by
  /// NativeStringArrayReader.
  /// </summary>
  public string[] SetStringArray3(Alravex.eLiteMap.Engine.NativeObject target, string[] values)
  {
    try
    {
      return NativeStringArrayReader.Read(NativeSetStringArray.Invoke(nvk, nativeHandle, NativeHandleConverter.ToHandle(target), NativeStringArrayEncoder.Encode(values)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Applies to this bridge as a whole: only nativeHandle and enabled are sent.
  /// </summary>
  public void SetCachingMode(bool enabled)
  {
    try
    {
      NativeSetCachingMode.Invoke(nvl, nativeHandle, enabled);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// In this method and GetNamedObject, KeepAlive comes before Release; both still run in finally
  /// after the native call.
  /// </summary>
  public nint GetDefaultCount(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetDefaultCount.Invoke(nvm, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      System.GC.KeepAlive((object) target);
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Works like GetObjectValue without an index: name selects the entry and Slot329.ToObject
  /// converts the result.
  /// </summary>
  public object GetNamedObject(Alravex.eLiteMap.Engine.NativeObject target, string name)
  {
    try
    {
      return Slot329.ToObject(NativeGetNamedObject.Invoke(nvn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(name)));
    }
    finally
    {
      System.GC.KeepAlive((object) target);
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// IsReady and SetReadyState read and write the ready state through two separate native entries.
  /// </summary>
  public bool IsReady()
  {
    try
    {
      return NativeIsReady.Invoke(nvp, nativeHandle);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  public void SetReadyState(bool ready)
  {
    try
    {
      NativeSetReadyState.Invoke(nvq, nativeHandle, ready);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Reads the description through NativeStringReader; SetDescription writes it back through
  /// Marker035.ToNative.
  /// </summary>
  public string GetDescription()
  {
    try
    {
      return NativeStringReader.Read(NativeGetDescription.Invoke(nvr, nativeHandle));
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  public void SetDescription(string description)
  {
    try
    {
      NativeSetDescription.Invoke(nvs, nativeHandle, Marker035.ToNative(description));
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// IsClosed and SetClosedState form a getter/setter pair on this bridge, each with its own native
  /// entry.
  /// </summary>
  public bool IsClosed()
  {
    try
    {
      return NativeIsClosed.Invoke(nvt, nativeHandle);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  public void SetClosedState(bool closed)
  {
    try
    {
      NativeSetClosedState.Invoke(nvu, nativeHandle, closed);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Returns version text decoded by NativeStringReader from this bridge's native handle.
  /// </summary>
  public string GetVersionText()
  {
    try
    {
      return NativeStringReader.Read(NativeGetVersionText.Invoke(nvv, nativeHandle));
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// title is converted with Marker035.ToNative; no value is returned.
  /// </summary>
  public void SetTitle(string title)
  {
    try
    {
      NativeSetTitle.Invoke(nvw, nativeHandle, Marker035.ToNative(title));
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Although named as a setter, this returns the native nint raw after sending name and flag.
  /// </summary>
  public nint SetNamedFlag(string name, bool flag)
  {
    try
    {
      return NativeSetNamedFlag.Invoke(nvx, nativeHandle, Marker035.ToNative(name), flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Sets count on the bridge itself; no NativeObject is involved.
  /// </summary>
  public void SetHandleCount(nint count)
  {
    try
    {
      NativeSetHandleCount.Invoke(nvy, nativeHandle, count);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) count);
    }
  }
  /// <summary>
  /// Returns the current handle for this bridge as the native nint.
  /// </summary>
  public nint GetCurrentHandle2()
  {
    try
    {
      return NativeGetCurrentHandle.Invoke(nvz, nativeHandle);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Returns the native verdict on target's handle as a bool.
  /// </summary>
  public bool IsValidHandle(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeIsValidHandle.Invoke(nwa, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Like GetDefaultHandle3, this calls the native entry directly, without the try/finally release
  /// step.
  /// </summary>
  public nint GetRootHandle4()
  {
    return NativeGetRootHandle.Invoke(nwb, nativeHandle);
  }
  /// <summary>
  /// Returns target's display name decoded by NativeStringReader.
  /// </summary>
  public string GetDisplayName(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeStringReader.Read(NativeGetDisplayName.Invoke(nwc, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// text is converted with Marker035.ToNative and written to target.
  /// </summary>
  public void SetNamedText(Alravex.eLiteMap.Engine.NativeObject target, string text)
  {
    try
    {
      NativeSetNamedText.Invoke(nwd, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.ToNative(text));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Returns the native bool for target with no managed-side check.
  /// </summary>
  public bool IsEmpty(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeIsEmpty.Invoke(nwe, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// enabled is passed straight through with target's handle.
  /// </summary>
  public void SetEnabledFlag(Alravex.eLiteMap.Engine.NativeObject target, bool enabled)
  {
    try
    {
      NativeSetEnabledFlag.Invoke(nwf, nativeHandle, NativeHandleConverter.ToHandle(target), enabled);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Returns the native int size for target unchanged.
  /// </summary>
  public int GetSizeInt(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetSizeInt.Invoke(nwg, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// index is passed to the native call unchecked.
  /// </summary>
  public int GetIntByIndex2(Alravex.eLiteMap.Engine.NativeObject target, int index)
  {
    try
    {
      return NativeGetIntByIndex.Invoke(nwh, nativeHandle, NativeHandleConverter.ToHandle(target), index);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// offset is passed to the native call unchecked, through a different native entry from
  /// GetIntByIndex2.
  /// </summary>
  public int GetIntByOffset(Alravex.eLiteMap.Engine.NativeObject target, int offset)
  {
    try
    {
      return NativeGetIntByOffset.Invoke(nwi, nativeHandle, NativeHandleConverter.ToHandle(target), offset);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// first and second are passed in parameter order after target's handle.
  /// </summary>
  public void SetIntPair2(Alravex.eLiteMap.Engine.NativeObject target, int first, int second)
  {
    try
    {
      NativeSetIntPair.Invoke(nwj, nativeHandle, NativeHandleConverter.ToHandle(target), first, second);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// This is the count the GetPointList, GetDoubleBuffer and GetDoubleBufferAlt readers are given
  /// through NativeHandleIndexLookup.GetIntCount; here it is returned to the caller directly.
  /// </summary>
  public int GetIntCount(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetIntCount.Invoke(nwk, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// NativePointArrayReader.Read decodes the native result into a managed Point array.
  /// </summary>
  public Alravex.eLiteMap.Geometry.Point[] GetPointBuffer(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativePointArrayReader.Read(NativeGetPointBuffer.Invoke(nwl, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// points, start and count all go to NativePointArrayEncoder.Encode. The native call receives
  /// only the encoded result, not the three separate values.
  /// </summary>
  public void SetPointArray(Alravex.eLiteMap.Engine.NativeObject target, Alravex.eLiteMap.Geometry.Point[] points, int start, int count)
  {
    try
    {
      NativeSetPointArray.Invoke(nwm, nativeHandle, NativeHandleConverter.ToHandle(target), NativePointArrayEncoder.Encode(points, start, count));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Decodes target's values into a double array through NativeDoubleArrayReader.
  /// </summary>
  public double[] GetEnvelopeValues(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeDoubleArrayReader.Read(NativeGetEnvelopeValues.Invoke(nwn, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// first and second are passed in order after target's handle.
  /// </summary>
  public void SetDoublePair(Alravex.eLiteMap.Engine.NativeObject target, double first, double second)
  {
    try
    {
      NativeSetDoublePair.Invoke(nwo, nativeHandle, NativeHandleConverter.ToHandle(target), first, second);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// TestDoubles, TestDoublesAlt and TestBoundsFlag share the signature target, x, y, mode. Each
  /// calls a different native entry, so two methods can give different answers for the same
  /// arguments.
  /// </summary>
  public bool TestDoubles(Alravex.eLiteMap.Engine.NativeObject target, double x, double y, int mode)
  {
    try
    {
      return NativeTestDoubles.Invoke(nwp, nativeHandle, NativeHandleConverter.ToHandle(target), x, y, mode);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  public bool TestDoublesAlt(Alravex.eLiteMap.Engine.NativeObject target, double x, double y, int mode)
  {
    try
    {
      return NativeTestDoublesAlt.Invoke(nwq, nativeHandle, NativeHandleConverter.ToHandle(target), x, y, mode);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  public bool TestBoundsFlag(Alravex.eLiteMap.Engine.NativeObject target, double x, double y, int mode)
  {
    try
    {
      return NativeTestBoundsFlag.Invoke(nwr, nativeHandle, NativeHandleConverter.ToHandle(target), x, y, mode);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Adds start and count after x and y. Both are passed unchecked to the native range test.
  /// </summary>
  public bool TestBoundsRange(Alravex.eLiteMap.Engine.NativeObject target, double x, double y, int start, int count)
  {
    try
    {
      return NativeTestBoundsRange.Invoke(nws, nativeHandle, NativeHandleConverter.ToHandle(target), x, y, start, count);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// index selects what the native side tests; no managed bounds check is applied.
  /// </summary>
  public bool TestIndexFlag(Alravex.eLiteMap.Engine.NativeObject target, int index)
  {
    try
    {
      return NativeTestIndexFlag.Invoke(nwt, nativeHandle, NativeHandleConverter.ToHandle(target), index);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// start and count are forwarded as given.
  /// </summary>
  public bool TestIndexRange(Alravex.eLiteMap.Engine.NativeObject target, int start, int count)
  {
    try
    {
      return NativeTestIndexRange.Invoke(nwu, nativeHandle, NativeHandleConverter.ToHandle(target), start, count);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Like GetRawBytes but through a different native entry; the result is copied by
  /// ByteArrayDecoder.Decode.
  /// </summary>
  public byte[] GetRawHandleBytes(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return ByteArrayDecoder.Decode(NativeGetRawHandleBytes.Invoke(nwv, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Encodes data and calls the native entry directly, without a try/finally release step.
  /// </summary>
  public nint OpenFromBytes(byte[] data)
  {
    return NativeOpenFromBytes.Invoke(nww, nativeHandle, ByteArrayEncoder.Encode(data));
  }
  /// <summary>
  /// Returns target's native nint unconverted.
  /// </summary>
  public nint GetBlobHandle(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetBlobHandle.Invoke(nwx, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Although named as a setter, this returns the native bool after sending flag.
  /// </summary>
  public bool SetBlobFlag(Alravex.eLiteMap.Engine.NativeObject target, bool flag)
  {
    try
    {
      return NativeSetBlobFlag.Invoke(nwy, nativeHandle, NativeHandleConverter.ToHandle(target), flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// GetDoubleArrayFlag and GetDoubleArrayByFlag have the same arguments but call separate native
  /// entries. Each decodes its result with NativeDoubleArrayReader.
  /// </summary>
  public double[] GetDoubleArrayFlag(Alravex.eLiteMap.Engine.NativeObject target, bool flag)
  {
    try
    {
      return NativeDoubleArrayReader.Read(NativeGetDoubleArrayFlag.Invoke(nwz, nativeHandle, NativeHandleConverter.ToHandle(target), flag));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  public double[] GetDoubleArrayByFlag(Alravex.eLiteMap.Engine.NativeObject target, bool flag)
  {
    try
    {
      return NativeDoubleArrayReader.Read(NativeGetDoubleArrayByFlag.Invoke(nxa, nativeHandle, NativeHandleConverter.ToHandle(target), flag));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// ResetCursor and ResetIndex each send only target's handle, to different native entries.
  /// </summary>
  public void ResetCursor(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      NativeResetCursor.Invoke(nxb, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  public void ResetIndex(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      NativeResetIndex.Invoke(nxc, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// scale is passed as a double; the nint result comes back raw.
  /// </summary>
  public nint SetScaleValue(Alravex.eLiteMap.Engine.NativeObject target, double scale)
  {
    try
    {
      return NativeSetScaleValue.Invoke(nxd, nativeHandle, NativeHandleConverter.ToHandle(target), scale);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// values is encoded by DoubleArrayEncoder.Encode before the call, and flag travels alongside it
  /// as a bool.
  /// </summary>
  public void SetDoubleArray(Alravex.eLiteMap.Engine.NativeObject target, double[] values, bool flag)
  {
    try
    {
      NativeSetDoubleArray.Invoke(nxe, nativeHandle, NativeHandleConverter.ToHandle(target), DoubleArrayEncoder.Encode(values), flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// IsFlagOne, IsFlagTwo and IsFlagThree each return a native bool for target from separate native
  /// entries.
  /// </summary>
  public bool IsFlagOne(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeIsFlagOne.Invoke(nxf, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  public bool IsFlagTwo(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeIsFlagTwo.Invoke(nxg, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// flag is written to target through its own native entry.
  /// </summary>
  public void SetFlagValue(Alravex.eLiteMap.Engine.NativeObject target, bool flag)
  {
    try
    {
      NativeSetFlagValue.Invoke(nxh, nativeHandle, NativeHandleConverter.ToHandle(target), flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Decodes the native result into an object array with NativeObjectArrayReader.
  /// </summary>
  public object[] GetObjectList(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeObjectArrayReader.Read(NativeGetObjectList.Invoke(nxi, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Returns the native double for target directly; GetDoubleValueAlt and GetDoubleValueThird do
  /// the same through other native entries.
  /// </summary>
  public double GetDoubleValue19(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetDoubleValue.Invoke(nxj, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  public bool IsFlagThree(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeIsFlagThree.Invoke(nxk, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Same decoding as GetObjectList, through a different native entry.
  /// </summary>
  public object[] GetObjectListAlt(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeObjectArrayReader.Read(NativeGetObjectListAlt.Invoke(nxl, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Reads a point list in two steps: first a count, then the raw list, both inside one try so the
  /// release step follows both.
  /// </summary>
  public Alravex.eLiteMap.Geometry.Point[] GetPointList(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      // The count comes from a separate lookup before the list call. The transform reads the raw
      // pointer together with this number rather than from the pointer alone, so it has to be
      // fetched first.
      int index = NativeHandleIndexLookup.GetIntCount(this, target);
      // The count held in index is handed to NativePointArrayTransform.Read along with the native
      // pointer.
      return NativePointArrayTransform.Read(NativeGetPointList.Invoke(nxm, nativeHandle, NativeHandleConverter.ToHandle(target)), index);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Follows the same count-then-read pattern as GetPointList, but yields doubles through
  /// NativeDoubleArrayTransform.
  /// </summary>
  public double[] GetDoubleBuffer(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      int index = NativeHandleIndexLookup.GetIntCount(this, target);
      return NativeDoubleArrayTransform.Read(NativeGetDoubleBuffer.Invoke(nxo, nativeHandle, NativeHandleConverter.ToHandle(target)), index);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Identical in shape to GetDoubleBuffer; only the native entry differs.
  /// </summary>
  public double[] GetDoubleBufferAlt(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      int index = NativeHandleIndexLookup.GetIntCount(this, target);
      return NativeDoubleArrayTransform.Read(NativeGetDoubleBufferAlt.Invoke(nxp, nativeHandle, NativeHandleConverter.ToHandle(target)), index);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Here x and y come before target in the argument order, unlike the Test methods where target
  /// leads.
  /// </summary>
  public double[] GetDoubleArrayAt(double x, double y, Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeDoubleArrayReader.Read(NativeGetDoubleArrayAt.Invoke(nxr, nativeHandle, x, y, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Unlike the other double-array getters, this one may return null.
  /// </summary>
  public double[] GetDoubleHandle(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      nint values = NativeGetDoubleHandle.Invoke(nxs, nativeHandle, NativeHandleConverter.ToHandle(target));
      // A zero pointer from the native call is returned as null instead of being read, so callers
      // must be ready for null. Any nonzero pointer is decoded by NativeDoubleArrayReader.
      if (values != System.IntPtr.Zero)
        return NativeDoubleArrayReader.Read(values);
      return null;
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// x and y precede target, matching GetDoubleArrayAt; the native bool is returned directly.
  /// </summary>
  public bool TestRangeFlag(double x, double y, Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeTestRangeFlag.Invoke(nxt, nativeHandle, x, y, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Same argument order as TestRangeFlag, but decodes a double array instead of returning a bool.
  /// </summary>
  public double[] GetRangeValues(double x, double y, Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeDoubleArrayReader.Read(NativeGetRangeValues.Invoke(nxu, nativeHandle, x, y, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Returns target's native nint unconverted.
  /// </summary>
  public nint GetHandleValue(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetHandleValue.Invoke(nxv, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  public double GetDoubleValueAlt(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetDoubleValueAlt.Invoke(nxw, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  public double GetDoubleValueThird(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetDoubleValueThird.Invoke(nxy, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Same null-on-zero handling as GetDoubleHandle, through a different native entry.
  /// </summary>
  public double[] GetDoubleHandleAlt(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      nint values = NativeGetDoubleHandleAlt.Invoke(nya, nativeHandle, NativeHandleConverter.ToHandle(target));
      if (values != System.IntPtr.Zero)
        return NativeDoubleArrayReader.Read(values);
      return null;
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// value is sent as a double and the native nint is returned raw.
  /// </summary>
  public nint SetDoubleHandle(Alravex.eLiteMap.Engine.NativeObject target, double value)
  {
    try
    {
      return NativeSetDoubleHandle.Invoke(nyi, nativeHandle, NativeHandleConverter.ToHandle(target), value);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// flag is forwarded as given; the method's name does not force it to any value.
  /// </summary>
  public void SetFlagOff(bool flag)
  {
    try
    {
      NativeSetFlagOff.Invoke(nyk, nativeHandle, flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Queries this bridge's state with no target.
  /// </summary>
  public bool IsEmptyState()
  {
    try
    {
      return NativeIsEmptyState.Invoke(nyl, nativeHandle);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// Returns a raw handle for target; no key argument is passed.
  /// </summary>
  public nint GetHandleByKey(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetHandleByKey.Invoke(nym, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// The envelope's four bounds are read in XMin, YMin, XMax, YMax order and passed as separate
  /// doubles; the native bool is returned.
  /// </summary>
  public bool SetEnvelope(Alravex.eLiteMap.Engine.NativeObject target, Alravex.eLiteMap.Geometry.Envelope envelope)
  {
    try
    {
      return NativeSetEnvelope.Invoke(nyn, nativeHandle, NativeHandleConverter.ToHandle(target), envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Unpacks the envelope in the same order as SetEnvelope but calls a different native entry.
  /// </summary>
  public bool TestEnvelope(Alravex.eLiteMap.Engine.NativeObject target, Alravex.eLiteMap.Geometry.Envelope envelope)
  {
    try
    {
      return NativeTestEnvelope.Invoke(nyo, nativeHandle, NativeHandleConverter.ToHandle(target), envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// key is converted with Marker035.ToNative and flag passed as given; the nint result comes back
  /// raw.
  /// </summary>
  public nint OpenByKey(string key, bool flag)
  {
    try
    {
      return NativeOpenByKey.Invoke(nyp, nativeHandle, Marker035.ToNative(key), flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
  /// <summary>
  /// index selects the string; the result is decoded by NativeStringReader.
  /// </summary>
  public string GetStringAt5(Alravex.eLiteMap.Engine.NativeObject target, int index)
  {
    try
    {
      return NativeStringReader.Read(NativeGetStringAt.Invoke(nyr, nativeHandle, NativeHandleConverter.ToHandle(target), index));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// flag is forwarded with target's handle and the nint comes back raw.
  /// </summary>
  public nint GetHandleAt(Alravex.eLiteMap.Engine.NativeObject target, bool flag)
  {
    try
    {
      return NativeGetHandleAt.Invoke(nys, nativeHandle, NativeHandleConverter.ToHandle(target), flag);
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Decodes the native result into an object array with NativeObjectArrayReader.
  /// </summary>
  public object[] GetObjectsAt(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeObjectArrayReader.Read(NativeGetObjectsAt.Invoke(nyt, nativeHandle, NativeHandleConverter.ToHandle(target)));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Returns the native nint for target as given.
  /// </summary>
  public nint GetHandleNext(Alravex.eLiteMap.Engine.NativeObject target)
  {
    try
    {
      return NativeGetHandleNext.Invoke(nyu, nativeHandle, NativeHandleConverter.ToHandle(target));
    }
    finally
    {
      CallScopeReleaser.Release(this);
      System.GC.KeepAlive((object) target);
    }
  }
  /// <summary>
  /// Takes no target; the release step alone runs in finally.
  /// </summary>
  public nint GetHandleLast()
  {
    try
    {
      return NativeGetHandleLast.Invoke(nyv, nativeHandle);
    }
    finally
    {
      CallScopeReleaser.Release(this);
    }
  }
}
