using System;

/// <summary>
/// The library's localized messages. Their resource is not part of the sources, so reading one
/// fails here.
/// </summary>
internal static class Localized
{
    internal static string InteropUtility_ErrorNullDelegate => throw new NotSupportedException("The localized resource strings (Localized) are not part of the sources.");
}
