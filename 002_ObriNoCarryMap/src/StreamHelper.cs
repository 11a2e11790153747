using System.IO;

namespace ObriNo.CarryMap
{
    internal static class StreamHelper
    {
        /// <summary>
        /// Reads the stream to its end into a seekable copy positioned at the start.
        /// </summary>
        internal static Stream Wrap(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            return copy;
        }
    }
}
