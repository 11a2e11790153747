/*
 * Static forwarders that give NativePropertyBag its key/value operations on the engine. Each one
 * fetches the bridge from NativeRuntime at call time and passes the bag itself rather than a raw
 * handle.
 */
using System;
using System.Collections.Generic;

internal partial class NativePropertyBag
{
    // The engine's key/value list entries, under the names the bag calls them by: the key/value
    // block of NativeEngineBridge.8.cs.

    private static IntPtr elKeyValueListAllocate() => NativeRuntime.GetBridge().GetRootHandle3();

    /// <summary>
    /// The bridge is re-read on every call, so a NativeRuntime.TestInstance set later is picked up
    /// without re-creating the bag.
    /// </summary>
    private static object elKeyValueListGetAt(NativePropertyBag bag, string key) => NativeRuntime.GetBridge().GetObjectValue(bag, key);

    private static void elKeyValueListAdd(NativePropertyBag bag, string key, object value) => NativeRuntime.GetBridge().SetObjectValue(bag, key, value);

    private static string[] elKeyValueListGetKeys(NativePropertyBag bag) => NativeRuntime.GetBridge().GetObjectKeys(bag);

    private static void elKeyValueListClear(NativePropertyBag bag) => NativeRuntime.GetBridge().ClearObject(bag);

    private static bool elKeyValueListContainsKey(NativePropertyBag bag, string key) => NativeRuntime.GetBridge().ContainsObjectName(bag, key);

    private static void elKeyValueListRemove(NativePropertyBag bag, string key) => NativeRuntime.GetBridge().RemoveObjectKey(bag, key);
}
