using Alravex.eLiteMap.Engine;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// The flat array GetDictionary reads, one entry per group of slots: the key in the first slot
    /// of a group and the value in the next.
    /// </summary>
    internal sealed class LookupTable
    {
        internal object[] rlr;

        internal string rls(int entry) => (string)rlr[entry * EmbeddedArrayLoader.GetInt32(4)];

        internal int ahob(int entry) => (int)rlr[entry * EmbeddedArrayLoader.GetInt32(4) + 1];
    }

    /// <summary>
    /// The flat array GetPropertyDictionary reads, laid out as in LookupTable.
    /// </summary>
    internal sealed class PropertyDictionaryState
    {
        internal object[] Items;

        internal string GetKey(int entry) => (string)Items[entry * EmbeddedArrayLoader.GetInt32(4)];

        internal object GetValue(int entry) => Items[entry * EmbeddedArrayLoader.GetInt32(4) + 1];
    }
}

internal static class Slot276
{
    internal static NativeEngineBridge.LookupTable Create() => new NativeEngineBridge.LookupTable();
}

internal static class PropertyDictionaryStateCall
{
    internal static NativeEngineBridge.PropertyDictionaryState Create() => new NativeEngineBridge.PropertyDictionaryState();
}

/// <summary>
/// The point count of the geometry, which sizes the raw point and coordinate buffers that
/// GetPointList, GetDoubleBuffer and GetDoubleBufferAlt read.
/// </summary>
internal static class NativeHandleIndexLookup
{
    internal static int GetIntCount(NativeEngineBridge bridge, NativeObject target) => bridge.GetIntCount(target);
}
