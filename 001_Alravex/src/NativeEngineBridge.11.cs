/*
 * Exposes native engine entry points as methods. Each one calls Invoke on a per-entry call object
 * with a proc field, the shared nativeHandle, and arguments converted for the native side:
 * NativeObject instances become handles, strings pass through Marker035.ToNative, arrays through
 * encoders, and results come back through matching readers. Every method taking a NativeObject,
 * plus a few taking only strings or handles, wraps the call in a try/finally that calls
 * CallScopeReleaser.Release(this) and then GC.KeepAlive on any NativeObject or dictionary
 * arguments, whether Invoke returns or throws. The rest, such as the Create*, Wrap* and
 * handle-only readers, call Invoke directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

internal partial class NativeEngineBridge
{
	/// <summary>
	/// Sets the pattern the methods below follow. item is converted to its handle while the
	/// arguments are built, and after that the body never touches item again. Without GC.KeepAlive
	/// in finally, the runtime could treat item as unreachable during the native call and collect
	/// it, or run any finalizer it has, while the native side still uses the handle. Placing
	/// KeepAlive after the call extends item's lifetime to that point.
	/// </summary>
	public void DisposeNative(NativeObject item)
	{
		try
		{
			DisposeNativeCall.Invoke(disposeNativeProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			// Release sits in finally so it runs whether Invoke returns or throws. It comes before
			// KeepAlive, which only has to be the last use of item to do its job.
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// values is encoded by Slot294.Encode before Invoke runs. Because the encoding happens inside
	/// the try, an exception from it still reaches the finally block and its Release call.
	/// </summary>
	public void SetIntArray2(NativeObject item, int[] values)
	{
		try
		{
			SetIntArray2Call.Invoke(setIntArray2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), Slot294.Encode(values));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// The raw native result is passed to Slot293.Read inside the try, so reading it finishes
	/// before Release and KeepAlive run, while item is still reachable.
	/// </summary>
	public int[] GetIntArray2(NativeObject item)
	{
		try
		{
			return Slot293.Read(GetIntArray2Call.Invoke(getIntArray2Proc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// value is passed to the native call unchanged; no range or NaN check is made here.
	/// </summary>
	public void SetFloat3(NativeObject item, float value)
	{
		try
		{
			SetFloat3Call.Invoke(setFloat3Proc, nativeHandle, NativeHandleConverter.ToHandle(item), value);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// The float comes straight back from Invoke with no managed conversion.
	/// </summary>
	public float GetFloat3(NativeObject item)
	{
		try
		{
			return GetFloat3Call.Invoke(getFloat3Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// index is passed between the two handles exactly as given; this method does not check its
	/// range.
	/// </summary>
	public void SetChild(NativeObject item, int index, NativeObject child)
	{
		try
		{
			// Both item and child are passed to KeepAlive here. The child handle is read before the call
			// starts.
			SetChildCall.Invoke(setChildProc, nativeHandle, NativeHandleConverter.ToHandle(item), index, NativeHandleConverter.ToHandle(child));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
			GC.KeepAlive(child);
		}
	}

	/// <summary>
	/// Returns the native call's IntPtr as is. KeepAlive covers item only until this method
	/// returns, so nothing here ties the returned pointer to item's lifetime.
	/// </summary>
	public IntPtr GetItemHandle(NativeObject item, int index)
	{
		try
		{
			return GetItemHandleCall.Invoke(getItemHandle2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), index);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Carries no arguments beyond item's handle, and nothing here changes item after the call.
	/// </summary>
	public void ResetNative(NativeObject item)
	{
		try
		{
			ResetNativeCall.Invoke(resetNativeProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void FinishNative(NativeObject item)
	{
		try
		{
			FinishNativeCall.Invoke(finishNativeProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// The native result is returned directly as a bool, with no managed conversion step.
	/// </summary>
	public bool QueryFlag(NativeObject item)
	{
		try
		{
			return QueryFlagCall.Invoke(queryFlagProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetFlag2(NativeObject item, bool value)
	{
		try
		{
			SetFlag2Call.Invoke(setFlag2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), value);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Uses Slot255 as its invoker, the same object GetState uses with getStateProc. Only the proc
	/// field differs, so both entry points are called with the same shape: proc, nativeHandle, item
	/// handle, returning an int.
	/// </summary>
	public int GetCount4(NativeObject item)
	{
		try
		{
			return Slot255.Invoke(getCount4Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// count goes through Slot256 with setCount2Proc; no check for negative values is made here.
	/// </summary>
	public void SetCount2(NativeObject item, int count)
	{
		try
		{
			Slot256.Invoke(setCount2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), count);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// The returned IntPtr is raw, and item is kept alive only for the duration of this call.
	/// </summary>
	public IntPtr GetHandle3(NativeObject item)
	{
		try
		{
			return GetHandle3Call.Invoke(getHandle3Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetMode2(NativeObject item, int mode)
	{
		try
		{
			SetMode2Call.Invoke(setMode2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), mode);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void Activate(NativeObject item)
	{
		try
		{
			ActivateCall.Invoke(activateProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// handle is a raw IntPtr passed through untouched, so only item is kept alive; nothing here
	/// keeps whatever handle refers to alive.
	/// </summary>
	public IntPtr GetHandleFor(NativeObject item, IntPtr handle)
	{
		try
		{
			return GetHandleForCall.Invoke(getHandleForProc, nativeHandle, NativeHandleConverter.ToHandle(item), handle);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetHandle(NativeObject item, IntPtr handle)
	{
		try
		{
			SetHandleCall.Invoke(setHandleProc, nativeHandle, NativeHandleConverter.ToHandle(item), handle);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetBaseHandle(NativeObject item)
	{
		try
		{
			return GetBaseHandleCall.Invoke(getBaseHandleProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// The four bounds are passed in the order xMin, yMin, xMax, yMax, with no reordering and no
	/// check that each minimum is below its maximum. For example, SetBounds(item, 10, 20, 0, 5)
	/// reaches the native side as 10, 20, 0, 5.
	/// </summary>
	public void SetBounds(NativeObject item, double xMin, double yMin, double xMax, double yMax)
	{
		try
		{
			SetBoundsCall.Invoke(setBoundsProc, nativeHandle, NativeHandleConverter.ToHandle(item), xMin, yMin, xMax, yMax);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetKind(NativeObject item, int kind)
	{
		try
		{
			SetKindCall.Invoke(setKindProc, nativeHandle, NativeHandleConverter.ToHandle(item), kind);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public int GetKind(NativeObject item)
	{
		try
		{
			return GetKindCall.Invoke(getKindProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetLevel2(NativeObject item, int level)
	{
		try
		{
			SetLevel2Call.Invoke(setLevel2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), level);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public int GetLevel2(NativeObject item)
	{
		try
		{
			return GetLevel2Call.Invoke(getLevel2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetTarget2(NativeObject item)
	{
		try
		{
			return GetTarget2Call.Invoke(getTarget2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetSource4(NativeObject item)
	{
		try
		{
			return GetSource4Call.Invoke(getSource4Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetParent2(NativeObject item)
	{
		try
		{
			return GetParent2Call.Invoke(getParent2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Passes only item's handle; nothing here changes item after the call.
	/// </summary>
	public void Detach2(NativeObject item)
	{
		try
		{
			Detach2Call.Invoke(detach2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Returns a raw IntPtr; GetNextSibling below has the same shape with its own proc.
	/// </summary>
	public IntPtr GetFirstChild(NativeObject item)
	{
		try
		{
			return GetFirstChildCall.Invoke(getFirstChildProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetNextSibling(NativeObject item)
	{
		try
		{
			return GetNextSiblingCall.Invoke(getNextSiblingProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void Commit(NativeObject item)
	{
		try
		{
			CommitCall.Invoke(commitProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr FindByHandle(NativeObject item, IntPtr handle)
	{
		try
		{
			return FindByHandleCall.Invoke(findByHandleProc, nativeHandle, NativeHandleConverter.ToHandle(item), handle);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Takes two raw handles and no NativeObject, so finally only calls Release. Nothing here keeps
	/// the owners of first and second reachable during the call.
	/// </summary>
	public void Connect(IntPtr first, IntPtr second)
	{
		try
		{
			ConnectCall.Invoke(connectProc, nativeHandle, first, second);
		}
		finally
		{
			CallScopeReleaser.Release(this);
		}
	}

	public IntPtr GetOwner2(NativeObject item)
	{
		try
		{
			return GetOwner2Call.Invoke(getOwner2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void Begin(NativeObject item)
	{
		try
		{
			BeginCall.Invoke(beginProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetPriority4(NativeObject item, int priority)
	{
		try
		{
			SetPriority4Call.Invoke(setPriority4Proc, nativeHandle, NativeHandleConverter.ToHandle(item), priority);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public int GetPriority4(NativeObject item)
	{
		try
		{
			return GetPriority4Call.Invoke(getPriority4Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetOrder2(NativeObject item, int order)
	{
		try
		{
			SetOrder2Call.Invoke(setOrder2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), order);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetOffset(NativeObject item, double x, double y)
	{
		try
		{
			SetOffsetCall.Invoke(setOffsetProc, nativeHandle, NativeHandleConverter.ToHandle(item), x, y);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Shares Slot255 with GetCount4; getStateProc alone selects the entry point.
	/// </summary>
	public int GetState(NativeObject item)
	{
		try
		{
			return Slot255.Invoke(getStateProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetMetadata(NativeObject item)
	{
		try
		{
			return GetMetadataCall.Invoke(getMetadataProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetStyle(NativeObject item, int style)
	{
		try
		{
			SetStyleCall.Invoke(setStyleProc, nativeHandle, NativeHandleConverter.ToHandle(item), style);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void Attach2(NativeObject item, NativeObject other)
	{
		try
		{
			// The handle for other is read before the call, and both item and other are passed to KeepAlive.
			Attach2Call.Invoke(attach2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), NativeHandleConverter.ToHandle(other));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
			GC.KeepAlive(other);
		}
	}

	public IntPtr GetSize(NativeObject item)
	{
		try
		{
			return GetSizeCall.Invoke(getSizeProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void Flush(NativeObject item)
	{
		try
		{
			FlushCall.Invoke(flushProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetVersion2(NativeObject item)
	{
		try
		{
			return GetVersion2Call.Invoke(getVersion2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// index and scale are passed as given. SetWeight below has the same argument shape with its
	/// own proc.
	/// </summary>
	public void SetScale(NativeObject item, int index, double scale)
	{
		try
		{
			SetScaleCall.Invoke(setScaleProc, nativeHandle, NativeHandleConverter.ToHandle(item), index, scale);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetExtent2(NativeObject item)
	{
		try
		{
			return GetExtent2Call.Invoke(getExtent2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetWeight(NativeObject item, int index, double weight)
	{
		try
		{
			SetWeightCall.Invoke(setWeightProc, nativeHandle, NativeHandleConverter.ToHandle(item), index, weight);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetAnchor(NativeObject item)
	{
		try
		{
			return GetAnchorCall.Invoke(getAnchorProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Arguments reach the native call in declared order after item's handle: mode, value, enabled,
	/// flags.
	/// </summary>
	public void ApplyOptions(NativeObject item, int mode, double value, bool enabled, int flags)
	{
		try
		{
			ApplyOptionsCall.Invoke(applyOptionsProc, nativeHandle, NativeHandleConverter.ToHandle(item), mode, value, enabled, flags);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Invokes through HandleGetterCall, which GetStatus also uses; the proc field alone decides
	/// which native entry point runs.
	/// </summary>
	public IntPtr GetLayer2(NativeObject item)
	{
		try
		{
			return HandleGetterCall.Invoke(getLayer2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// index, value and flags follow item's handle in that order and are passed unchanged.
	/// </summary>
	public void ConfigureLayer(NativeObject item, int index, double value, int flags)
	{
		try
		{
			ConfigureLayerCall.Invoke(configureLayerProc, nativeHandle, NativeHandleConverter.ToHandle(item), index, value, flags);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public bool IsVisible4(NativeObject item)
	{
		try
		{
			return IsVisible4Call.Invoke(isVisible4Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetVisible4(NativeObject item, bool visible)
	{
		try
		{
			SetVisible4Call.Invoke(setVisible4Proc, nativeHandle, NativeHandleConverter.ToHandle(item), visible);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetStatus(NativeObject item)
	{
		try
		{
			return HandleGetterCall.Invoke(getStatusProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetCapacity2(NativeObject item)
	{
		try
		{
			return GetCapacity2Call.Invoke(getCapacity2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// C# evaluates arguments left to right, so item's handle is taken before other's, and both
	/// conversions finish before Invoke starts.
	/// </summary>
	public void Merge(NativeObject item, NativeObject other)
	{
		try
		{
			// The handle for other is read before the call, and both item and other are passed to KeepAlive.
			MergeCall.Invoke(mergeProc, nativeHandle, NativeHandleConverter.ToHandle(item), NativeHandleConverter.ToHandle(other));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
			GC.KeepAlive(other);
		}
	}

	public IntPtr GetIndex4(NativeObject item)
	{
		try
		{
			return GetIndex4Call.Invoke(getIndex4Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void Validate(NativeObject item)
	{
		try
		{
			ValidateCall.Invoke(validateProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	private void RefreshNative(NativeObject item)
	{
		try
		{
			RefreshNativeCall.Invoke(refreshNativeProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Decodes the native result with NativeDoubleArrayReader inside the try. This is the same
	/// reader GetDoubles uses for a raw handle.
	/// </summary>
	private double[] ReadDoubles(NativeObject item)
	{
		try
		{
			return NativeDoubleArrayReader.Read(ReadDoublesCall.Invoke(readDoublesProc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// start and end are passed through without any check on their order.
	/// </summary>
	private void WriteRange(NativeObject item, double start, double end)
	{
		try
		{
			WriteRangeCall.Invoke(writeRangeProc, nativeHandle, NativeHandleConverter.ToHandle(item), start, end);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Has no try/finally, so neither Release nor KeepAlive runs; the new handle is returned raw.
	/// </summary>
	public IntPtr CreateNative()
	{
		return CreateNativeCall.Invoke(createNativeProc, nativeHandle);
	}

	/// <summary>
	/// The native result goes through NativeStringReader.Read inside the try, so the string is
	/// built before Release runs. GetTitle3, GetDescription3, GetCaption3 and GetLabel4 read their
	/// results the same way.
	/// </summary>
	public string GetName3(NativeObject item)
	{
		try
		{
			return NativeStringReader.Read(GetName3Call.Invoke(getName3Proc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// name is converted by Marker035.ToNative inside the try, so a failure there still runs
	/// Release and KeepAlive.
	/// </summary>
	public void SetName3(NativeObject item, string name)
	{
		try
		{
			SetName3Call.Invoke(setName3Proc, nativeHandle, NativeHandleConverter.ToHandle(item), Marker035.ToNative(name));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public string GetTitle3(NativeObject item)
	{
		try
		{
			return NativeStringReader.Read(GetTitle3Call.Invoke(getTitle3Proc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetTitle3(NativeObject item, string title)
	{
		try
		{
			SetTitle3Call.Invoke(setTitle3Proc, nativeHandle, NativeHandleConverter.ToHandle(item), Marker035.ToNative(title));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// The native result becomes a managed array through NativeStringArrayReader.Read; GetKeys
	/// reads its result the same way.
	/// </summary>
	public string[] GetTags(NativeObject item)
	{
		try
		{
			return NativeStringArrayReader.Read(GetTagsCall.Invoke(getTagsProc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Arguments are evaluated left to right: item's handle first, then name is converted, then
	/// value. If converting value throws, name's conversion has already run.
	/// </summary>
	public void SetNamedValue(NativeObject item, string name, string value)
	{
		try
		{
			SetNamedValueCall.Invoke(setNamedValueProc, nativeHandle, NativeHandleConverter.ToHandle(item), Marker035.ToNative(name), Marker035.ToNative(value));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Same shape as CreateNative: no try block and no release step.
	/// </summary>
	public IntPtr CreateDefault2()
	{
		return CreateDefault2Call.Invoke(createDefault2Proc, nativeHandle);
	}

	public string GetDescription3(NativeObject item)
	{
		try
		{
			return NativeStringReader.Read(GetDescription3Call.Invoke(getDescription3Proc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetDescription3(NativeObject item, string description)
	{
		try
		{
			SetDescription3Call.Invoke(setDescription3Proc, nativeHandle, NativeHandleConverter.ToHandle(item), Marker035.ToNative(description));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public int GetRank(NativeObject item)
	{
		try
		{
			return GetRankCall.Invoke(getRankProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetRank(NativeObject item, int rank)
	{
		try
		{
			SetRankCall.Invoke(setRankProc, nativeHandle, NativeHandleConverter.ToHandle(item), rank);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public string[] GetKeys(NativeObject item)
	{
		try
		{
			return NativeStringArrayReader.Read(GetKeysCall.Invoke(getKeysProc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Same shape as SetNamedValue, with name converted before alias.
	/// </summary>
	public void SetAliasedName(NativeObject item, string name, string alias)
	{
		try
		{
			SetAliasedNameCall.Invoke(setAliasedNameProc, nativeHandle, NativeHandleConverter.ToHandle(item), Marker035.ToNative(name), Marker035.ToNative(alias));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// handle is passed unchanged after item's handle; only item is kept alive.
	/// </summary>
	public void SetHandleRef(NativeObject item, IntPtr handle)
	{
		try
		{
			SetHandleRefCall.Invoke(setHandleRefProc, nativeHandle, NativeHandleConverter.ToHandle(item), handle);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void SetParentHandle(NativeObject item, IntPtr parentHandle)
	{
		try
		{
			SetParentHandleCall.Invoke(setParentHandleProc, nativeHandle, NativeHandleConverter.ToHandle(item), parentHandle);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Slot329.ToObject converts the native result, and the as cast yields null when that object is
	/// not a Stream. Callers therefore get null, not an exception, for a non-Stream result.
	/// </summary>
	public Stream OpenStream(NativeObject item)
	{
		try
		{
			return Slot329.ToObject(OpenStreamCall.Invoke(openStreamProc, nativeHandle, NativeHandleConverter.ToHandle(item))) as Stream;
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr CreateSession2()
	{
		return CreateSession2Call.Invoke(createSession2Proc, nativeHandle);
	}

	public void SetSlot(NativeObject item, int index, bool enabled)
	{
		try
		{
			SetSlotCall.Invoke(setSlot2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), index, enabled);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void CloseNative(NativeObject item)
	{
		try
		{
			CloseNativeCall.Invoke(closeNativeProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public int GetSlotCount(NativeObject item)
	{
		try
		{
			return GetSlotCountCall.Invoke(getSlotCountProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// key and value are converted in that order, then handle is passed unchanged after them.
	/// </summary>
	public void AddEntry(NativeObject item, string key, string value, IntPtr handle)
	{
		try
		{
			AddEntryCall.Invoke(addEntryProc, nativeHandle, NativeHandleConverter.ToHandle(item), Marker035.ToNative(key), Marker035.ToNative(value), handle);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Takes no NativeObject, so finally only calls Release. mode and create are passed as given.
	/// </summary>
	public IntPtr OpenNamed(string name, int mode, bool create)
	{
		try
		{
			return OpenNamedCall.Invoke(openNamedProc, nativeHandle, Marker035.ToNative(name), mode, create);
		}
		finally
		{
			CallScopeReleaser.Release(this);
		}
	}

	/// <summary>
	/// data and signature are each encoded by ByteArrayEncoder.Encode, data first, and both
	/// encodings finish before the native call starts.
	/// </summary>
	public void SetSignedData(NativeObject item, byte[] data, byte[] signature)
	{
		try
		{
			SetSignedDataCall.Invoke(setSignedDataProc, nativeHandle, NativeHandleConverter.ToHandle(item), ByteArrayEncoder.Encode(data), ByteArrayEncoder.Encode(signature));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// The input is encoded, the native call runs and its result is decoded by
	/// ByteArrayDecoder.Decode, all inside the try. The returned array therefore exists before
	/// Release runs.
	/// </summary>
	public byte[] ComputeHash(NativeObject item, byte[] data)
	{
		try
		{
			return ByteArrayDecoder.Decode(ComputeHashCall.Invoke(computeHashProc, nativeHandle, NativeHandleConverter.ToHandle(item), ByteArrayEncoder.Encode(data)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Like OpenNamed, it converts a name and calls only Release in finally, since no NativeObject
	/// is involved.
	/// </summary>
	public IntPtr LoadByName2(string name)
	{
		try
		{
			return LoadByName2Call.Invoke(loadByName2Proc, nativeHandle, Marker035.ToNative(name));
		}
		finally
		{
			CallScopeReleaser.Release(this);
		}
	}

	public int GetValueAt2(NativeObject item, int index)
	{
		try
		{
			return GetValueAt2Call.Invoke(getValueAt2Proc, nativeHandle, NativeHandleConverter.ToHandle(item), index);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Slot329.ToObject's result is unboxed with a direct cast, unlike the as cast in OpenStream. A
	/// null result throws NullReferenceException and an object of another type throws
	/// InvalidCastException; either way, the finally block still runs.
	/// </summary>
	public DateTime GetTimestamp(NativeObject item)
	{
		try
		{
			return (DateTime)Slot329.ToObject(GetTimestampCall.Invoke(getTimestampProc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// The native value is read as milliseconds: 1500 becomes 1.5 seconds and 90000 becomes one
	/// minute thirty seconds. A value outside TimeSpan's range makes FromMilliseconds throw
	/// OverflowException, after which finally still runs.
	/// </summary>
	public TimeSpan GetDuration(NativeObject item)
	{
		try
		{
			return TimeSpan.FromMilliseconds(GetDurationCall.Invoke(getDurationProc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Same millisecond conversion as GetDuration, through its own call object and proc.
	/// </summary>
	public TimeSpan GetElapsed(NativeObject item)
	{
		try
		{
			return TimeSpan.FromMilliseconds(GetElapsedCall.Invoke(getElapsedProc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Same millisecond conversion as GetDuration; for example, 250 becomes a quarter of a second.
	/// </summary>
	public TimeSpan GetInterval(NativeObject item)
	{
		try
		{
			return TimeSpan.FromMilliseconds(GetIntervalCall.Invoke(getIntervalProc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public string GetCaption3(NativeObject item)
	{
		try
		{
			return NativeStringReader.Read(GetCaption3Call.Invoke(getCaption3Proc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void Rewind(NativeObject item)
	{
		try
		{
			RewindCall.Invoke(rewindProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// From here, several methods call Invoke directly with no try/finally. They take no
	/// NativeObject, so there is nothing to keep alive, and CallScopeReleaser.Release is not called
	/// for them.
	/// </summary>
	public IntPtr CreateRoot()
	{
		return CreateRootCall.Invoke(createRootProc, nativeHandle);
	}

	public IntPtr ResolveHandle2(IntPtr handle)
	{
		return ResolveHandle2Call.Invoke(resolveHandle2Proc, nativeHandle, handle);
	}

	public int GetHandleIndex(IntPtr handle)
	{
		return GetHandleIndexCall.Invoke(getHandleIndexProc, nativeHandle, handle);
	}

	/// <summary>
	/// handle is passed straight to the native call; with no try block, nothing runs afterwards if
	/// the call throws.
	/// </summary>
	public void ReleaseHandle3(IntPtr handle)
	{
		ReleaseHandle3Call.Invoke(releaseHandle3Proc, nativeHandle, handle);
	}

	/// <summary>
	/// name is converted by Marker035.ToNative, and the bool result is returned as is.
	/// </summary>
	public bool HasName(string name)
	{
		return HasNameCall.Invoke(hasNameProc, nativeHandle, Marker035.ToNative(name));
	}

	/// <summary>
	/// Marshal.GetIUnknownForObject returns an IUnknown pointer for value with its reference count
	/// incremented, and throws ArgumentNullException when value is null. The pointer goes straight
	/// into the native call. WrapUnknown and WrapPointer do the same with their own procs.
	/// </summary>
	public IntPtr WrapObject(object value)
	{
		return WrapObjectCall.Invoke(wrapObjectProc, nativeHandle, Marshal.GetIUnknownForObject(value));
	}

	public IntPtr CreateFromName(string name)
	{
		return CreateFromNameCall.Invoke(createFromNameProc, nativeHandle, Marker035.ToNative(name));
	}

	/// <summary>
	/// envelope's corners are passed as four doubles in the order XMin, YMin, XMax, YMax, after the
	/// source pointer and mode. For example, an envelope from (0, 0) to (100, 50) arrives as 0, 0,
	/// 100, 50.
	/// </summary>
	public IntPtr CreateEnvelopeView(object source, int mode, Envelope envelope)
	{
		return CreateEnvelopeViewCall.Invoke(createEnvelopeViewProc, nativeHandle, Marshal.GetIUnknownForObject(source), mode, envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax);
	}

	public IntPtr WrapUnknown(object value)
	{
		return WrapUnknownCall.Invoke(wrapUnknownProc, nativeHandle, Marshal.GetIUnknownForObject(value));
	}

	public IntPtr WrapPointer(object value)
	{
		return WrapPointerCall.Invoke(wrapPointerProc, nativeHandle, Marshal.GetIUnknownForObject(value));
	}

	/// <summary>
	/// Passes only nativeHandle, with no arguments and no release step.
	/// </summary>
	public void Initialize()
	{
		InitializeCall.Invoke(initializeProc, nativeHandle);
	}

	public IntPtr GetHost(NativeObject item)
	{
		try
		{
			return GetHostCall.Invoke(getHostProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public void Unbind(IntPtr handle)
	{
		UnbindCall.Invoke(unbindProc, nativeHandle, handle);
	}

	/// <summary>
	/// Reads a long through getLongValue3Proc from a raw handle, with no try block or release step.
	/// </summary>
	public long GetLongValue(IntPtr handle)
	{
		return GetLongValueCall.Invoke(getLongValue3Proc, nativeHandle, handle);
	}

	/// <summary>
	/// GetStringA, GetStringB and GetStringC differ only in their call object and proc; each reads
	/// the native result with NativeStringReader.Read.
	/// </summary>
	public string GetStringA(IntPtr handle)
	{
		return NativeStringReader.Read(GetStringACall.Invoke(getStringAProc, nativeHandle, handle));
	}

	public string GetStringB(IntPtr handle)
	{
		return NativeStringReader.Read(GetStringBCall.Invoke(getStringBProc, nativeHandle, handle));
	}

	public string GetStringC(IntPtr handle)
	{
		return NativeStringReader.Read(GetStringCCall.Invoke(getStringCProc, nativeHandle, handle));
	}

	/// <summary>
	/// Uses the same NativeDoubleArrayReader as the private ReadDoubles, but takes a raw handle
	/// instead of a NativeObject.
	/// </summary>
	public double[] GetDoubles(IntPtr handle)
	{
		return NativeDoubleArrayReader.Read(GetDoublesCall.Invoke(getDoublesProc, nativeHandle, handle));
	}

	public string GetLabel4(NativeObject item)
	{
		try
		{
			return NativeStringReader.Read(GetLabel4Call.Invoke(getLabel4Proc, nativeHandle, NativeHandleConverter.ToHandle(item)));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public int GetFlags2(NativeObject item)
	{
		try
		{
			return GetFlags2Call.Invoke(getFlags2Proc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// index is passed as given, and the child comes back as a raw IntPtr.
	/// </summary>
	public IntPtr GetChildByIndex(NativeObject item, int index)
	{
		try
		{
			return GetChildByIndexCall.Invoke(getChildByIndexProc, nativeHandle, NativeHandleConverter.ToHandle(item), index);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetRoot(NativeObject item)
	{
		try
		{
			return GetRootCall.Invoke(getRootProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	public IntPtr GetContainer(NativeObject item)
	{
		try
		{
			return GetContainerCall.Invoke(getContainerProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Runs one native call with six strings, a handle and the entries dictionary. entries.Keys
	/// become handles widened to long and encoded by Slot531.Encode, and entries.Values become a
	/// string array encoded by NativeStringArrayEncoder.Encode. The two arrays line up by position
	/// only because Keys and Values enumerate the same dictionary in matching order, as
	/// Dictionary&lt;TKey,TValue&gt; does. For entries {a: "x", b: "y"}, the call receives
	/// [handle(a), handle(b)] and ["x", "y"].
	/// </summary>
	public bool ExecuteQuery(string name, string path, string filter, string query, IntPtr handle, string key, IDictionary<NativeObject, string> entries)
	{
		try
		{
			return ExecuteQueryCall.Invoke(executeQueryProc, nativeHandle,
				Marker035.ToNative(name),
				Marker035.ToNative(path),
				Marker035.ToNative(filter),
				Marker035.ToNative(query),
				handle,
				Marker035.ToNative(key),
				Slot531.Encode(entries.Keys.Select(entry => (long)NativeHandleConverter.ToHandle(entry)).ToArray()),
				NativeStringArrayEncoder.Encode(entries.Values.ToArray()));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			// Keeping entries reachable also keeps every key NativeObject reachable through it.
			// Their handles therefore stay usable until the call returns, without a KeepAlive for
			// each key.
			GC.KeepAlive(entries);
		}
	}

	/// <summary>
	/// parent is converted with NativeHandleNullable.ToHandle rather than the
	/// NativeHandleConverter.ToHandle used elsewhere. GC.KeepAlive accepts null, so the finally
	/// block behaves the same whether or not parent is null.
	/// </summary>
	public IntPtr CreateWithOptions(string name, NativeObject parent, bool enabled, string options)
	{
		try
		{
			return CreateWithOptionsCall.Invoke(createWithOptionsProc, nativeHandle, Marker035.ToNative(name), NativeHandleNullable.ToHandle(parent), enabled, Marker035.ToNative(options));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(parent);
		}
	}

	/// <summary>
	/// item's handle, the converted name and the encoded data are built in that order before the
	/// call.
	/// </summary>
	public IntPtr CreateWithData(NativeObject item, string name, byte[] data)
	{
		try
		{
			return CreateWithDataCall.Invoke(createWithDataProc, nativeHandle, NativeHandleConverter.ToHandle(item), Marker035.ToNative(name), ByteArrayEncoder.Encode(data));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// value is passed as a float after the converted name, unchanged.
	/// </summary>
	public void SetNamedFloat(NativeObject item, string name, float value)
	{
		try
		{
			SetNamedFloatCall.Invoke(setNamedFloatProc, nativeHandle, NativeHandleConverter.ToHandle(item), Marker035.ToNative(name), value);
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Only item's handle is passed; nothing here changes item or its handle after the call.
	/// </summary>
	public void DeleteNative(NativeObject item)
	{
		try
		{
			DeleteNativeCall.Invoke(deleteNativeProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Returns a raw IntPtr; item is kept alive only until this call returns.
	/// </summary>
	public IntPtr GetNext(NativeObject item)
	{
		try
		{
			return GetNextCall.Invoke(getNextProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}

	/// <summary>
	/// Same shape as DeleteNative, DisposeNative and CloseNative, each with its own proc field.
	/// </summary>
	public void DestroyNative(NativeObject item)
	{
		try
		{
			DestroyNativeCall.Invoke(destroyNativeProc, nativeHandle, NativeHandleConverter.ToHandle(item));
		}
		finally
		{
			CallScopeReleaser.Release(this);
			GC.KeepAlive(item);
		}
	}
}
