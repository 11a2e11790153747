/*
 * Wraps a reference-counted native handle as a block and passes each row of values to the native
 * bridge.
 */
using System;
using System.Runtime.CompilerServices;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Storage.CMF;

public class Block : RefCountedNativeObject {
	internal Block(IntPtr native) : base(native) { }

	public void AddRow(object[] values) {
		NativeRuntime.GetBridge().cfef1146a21(this, values);
	}
}
