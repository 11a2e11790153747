using System;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// The services' messages. Their resource is not part of the sources, so reading one fails
    /// here.
    /// </summary>
    internal static class msgs
    {
        internal static string ERR_IMAGE_WIDTH_NOT_VALID => throw new NotSupportedException("The services' message strings (msgs) are not part of the sources.");

        internal static string ERR_IMAGE_HEIGHT_NOT_VALID => throw new NotSupportedException("The services' message strings (msgs) are not part of the sources.");
    }
}
