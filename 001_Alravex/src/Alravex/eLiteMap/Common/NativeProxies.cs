/*
 * Single-method static classes, each forwarding one call to the bridge instance the caller passes
 * in. They read and set a timestamp, read a counter, set a name, read a description, and exchange
 * byte arrays.
 */
using System;
using Alravex.eLiteMap.Engine;

// Cache, Device and Hash: the engine entries in NativeEngineBridge.8.cs lines 578-618 and
// NativeEngineBridge.cs lines 180-187.
internal static class Marker027 { public static long Invoke(NativeEngineBridge bridge) => bridge.GetGlobalTimestamp(); }
internal static class Marker028 { public static void Invoke(NativeEngineBridge bridge, long value) => bridge.SetGlobalTimestamp(value); }
internal static class Marker029 { public static long Invoke(NativeEngineBridge bridge) => bridge.GetGlobalCounter(); }
internal static class Marker030 { public static void Invoke(NativeEngineBridge bridge, string name) => bridge.SetGlobalName(name); }
internal static class Marker031 { public static string Invoke(NativeEngineBridge bridge) => bridge.QueryDescription(); }
/// <summary>
/// Returns the bytes the bridge gives for a string; Marker033 goes the other way, taking bytes and
/// returning a uint.
/// </summary>
internal static class Marker032 { public static byte[] Invoke(NativeEngineBridge bridge, string value) => bridge.QueryBytes(value); }
internal static class Marker033 { public static uint Invoke(NativeEngineBridge bridge, byte[] bytes) => bridge.SubmitBytes(bytes); }
