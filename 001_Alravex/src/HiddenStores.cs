using System;
using System.IO;

/// <summary>
/// The library's hidden string table. Its resource and decoder are not part of the sources, so
/// every lookup fails here.
/// </summary>
internal static class ResourceTableLoader
{
    public static string GetEntry(int index)
    {
        throw new NotSupportedException("The hidden string table (ResourceTableLoader) is not part of the sources; entry " + index + " cannot be read.");
    }
}

/// <summary>
/// The decoding stream of the hidden constant tables (EmbeddedArrayLoader, StreamGuard). Its
/// decoder is not part of the sources, so opening a hidden table fails here.
/// </summary>
internal static class ccs
{
    public static Stream sfk(Stream stream)
    {
        throw new NotSupportedException("The hidden constant table (ccs) is not part of the sources and cannot be decoded.");
    }
}
