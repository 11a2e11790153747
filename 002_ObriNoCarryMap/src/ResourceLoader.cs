using System;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// The client's hidden string store. Its resource and decoder are not part of the sources, so
    /// every lookup fails here.
    /// </summary>
    internal static class ResourceLoader
    {
        public static string GetCachedString(int index)
        {
            throw new NotSupportedException("The hidden string store (ResourceLoader) is not part of the sources; string " + index + " cannot be read.");
        }
    }
}
