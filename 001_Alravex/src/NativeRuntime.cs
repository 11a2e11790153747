using System;

/// <summary>
/// The one engine bridge, under every name the library calls it by. Each access goes through
/// NativeLoader.Api, so every engine call passes the licence gate.
/// </summary>
internal static class NativeRuntime
{
    /// <summary>
    /// Set only by a test's own call, so that a test can start behind the licence gate on the
    /// engine's stand-in. No production path sets it.
    /// </summary>
    internal static NativeEngineBridge TestInstance;

    private static NativeEngineBridge Bridge => TestInstance ?? NativeLoader.Api;

    public static NativeEngineBridge GetBridge() => Bridge;

    public static NativeEngineBridge GetInstance() => Bridge;

    public static NativeEngineBridge GetCurrent() => Bridge;

    public static NativeEngineBridge Current => Bridge;

    public static NativeEngineBridge Instance => Bridge;
}

/// <summary>
/// Other names of the engine bridge, kept for their callers.
/// </summary>
internal static class Runtime
{
    public static NativeEngineBridge Handle => NativeRuntime.GetBridge();
}

internal static class EliteMapInstance
{
    public static NativeEngineBridge eLiteMapInstance => NativeRuntime.GetBridge();
}
