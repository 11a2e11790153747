using System.Globalization;

namespace ObriNo.CarryMap.Client.Desktop.Extensions
{
    /// <summary>
    /// Display of file sizes.
    /// </summary>
    internal static class ByteSizeExtensions
    {
        private static readonly string[] Suffixes = { "B", "KB", "MB", "GB", "TB" };

        /// <summary>
        /// The size in the largest unit that keeps it at 1 or more, one decimal; for example
        /// 1536 gives "1.5 KB".
        /// </summary>
        public static string FormatByteSize(this long bytes)
        {
            double size = bytes;
            int suffix = 0;
            while (size >= 1024 && suffix < Suffixes.Length - 1)
            {
                size /= 1024;
                suffix++;
            }
            return string.Format(CultureInfo.CurrentCulture, "{0:0.#} {1}", size, Suffixes[suffix]);
        }
    }
}
