/*
 * Mutable width and height pair for image resolutions, compared on both dimensions and formatted
 * as the width, an x, then the height.
 */
using System;

namespace ObriNo.CarryMap.Engine.Common.Imaging
{
    public partial struct ResolutionSize : IFormattable, IEquatable<ResolutionSize>
    {
        private int imageWidth;
        private int imageHeight;

        public static ResolutionSize Empty { get; }

        public int Width
        {
            get { return imageWidth; }
            set { imageWidth = value; }
        }

        public int Height
        {
            get { return imageHeight; }
            set { imageHeight = value; }
        }

        public bool IsEmpty { get; }

        /// <summary>
        /// Two sizes are equal only when width and height both match; IsEmpty plays no part in the
        /// comparison.
        /// </summary>
        public bool Equals(ResolutionSize other)
        {
            return imageWidth == other.imageWidth && imageHeight == other.imageHeight;
        }

        /// <summary>
        /// Width and height, each in the given format, as "WIDTHxHEIGHT".
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            // Example: width 1920 and height 1080 with a null format give "1920x1080"; the same
            // format and provider apply to both numbers.
            return imageWidth.ToString(format, formatProvider) + "x" + imageHeight.ToString(format, formatProvider);
        }
    }
}
