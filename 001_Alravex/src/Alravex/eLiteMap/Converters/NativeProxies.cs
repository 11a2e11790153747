/*
 * Single-method static classes that connect the CmfMerger and MapCatalogWriter code to the engine.
 * Most take the bridge and the merger's NativeObject and forward one call. The rest convert a
 * metadata dictionary to a property bag, read the merger's map decorator, or wrap a handle in a
 * new MapCatalogWriter.
 */
using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;

// A metadata dictionary goes to the engine as a native property bag (CmfMerger, MapCatalogWriter).
internal static class Marker016
{
    public static NativePropertyBag Invoke(IReadOnlyDictionary<string, object> metaInfo) => metaInfo.ToPropertyBag();

    /// <summary>
    /// Gives the same result as Invoke, since both call ToPropertyBag on the dictionary.
    /// </summary>
    public static NativePropertyBag ToKeyValues(IReadOnlyDictionary<string, object> metaInfo) => metaInfo.ToPropertyBag();
}

// CmfMerger: the engine entries in NativeEngineBridge.11.cs lines 1507-1578.
internal static class Marker017 { public static IntPtr Invoke(NativeEngineBridge bridge, string outputFileName, NativeObject metaInfo, bool encrypted, string password) => bridge.CreateWithOptions(outputFileName, metaInfo, encrypted, password); }
/// <summary>
/// The decorator is passed as a raw IntPtr, not as a delegate; Marker019 is the one that reads the
/// managed Action from the merger.
/// </summary>
internal static class Marker018 { public static void Invoke(NativeEngineBridge bridge, NativeObject merger, IntPtr mapDecorator) => bridge.SetHandle(merger, mapDecorator); }
internal static class Marker019 { public static Action<Alravex.eLiteMap.Carto.Map> Invoke(Alravex.eLiteMap.Converters.CmfMerger merger) => merger.MapDecorator; }
internal static class Marker020 { public static void Invoke(NativeEngineBridge bridge, NativeObject merger, string mimeType, byte[] data) => bridge.CreateWithData(merger, mimeType, data); }
internal static class Marker021 { public static void Invoke(NativeEngineBridge bridge, NativeObject merger, string fileName, float opacity) => bridge.SetNamedFloat(merger, fileName, opacity); }
internal static class Marker022 { public static void Invoke(NativeEngineBridge bridge, NativeObject merger) => bridge.DeleteNative(merger); }
internal static class Marker023 { public static IntPtr Invoke(NativeEngineBridge bridge, NativeObject merger) => bridge.GetNext(merger); }
internal static class Marker024 { public static void Invoke(NativeEngineBridge bridge, NativeObject merger) => bridge.DestroyNative(merger); }
/// <summary>
/// Builds a new writer on each call by handing the handle to the MapCatalogWriter constructor.
/// </summary>
internal static class Marker026 { public static Alravex.eLiteMap.Adapters.MapCatalogWriter Invoke(IntPtr handle) => new Alravex.eLiteMap.Adapters.MapCatalogWriter(handle); }
