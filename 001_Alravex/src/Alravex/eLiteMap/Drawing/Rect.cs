using System;

namespace Alravex.eLiteMap.Drawing
{
    /// <summary>
    /// Represents the coordinates of a rectangle.
    /// </summary>
    public class Rect
    {
        /// <summary>
        /// The XMin value of the <see cref="Rect"/> structure.
        /// </summary>
        public Int32 XMin;
        /// <summary>
        /// The YMin value of the <see cref="Rect"/> structure.
        /// </summary>
        public Int32 YMin;
        /// <summary>
        /// The XMax value of the <see cref="Rect"/> structure.
        /// </summary>
        public Int32 XMax;
        /// <summary>
        /// The YMax value of the <see cref="Rect"/> structure.
        /// </summary>
        public Int32 YMax;

        /// <summary>
        /// Creates instance of the <see cref="Rect"/> structure.
        /// </summary>
        /// <param name="xMin">The XMin value of the <see cref="Rect"/> structure.</param>
        /// <param name="yMin">The YMin value of the <see cref="Rect"/> structure.</param>
        /// <param name="xMax">The XMax value of the <see cref="Rect"/> structure.</param>
        /// <param name="yMax">The YMax value of the <see cref="Rect"/> structure.</param>
        public Rect(Int32 xMin = 0, Int32 yMin = 0, Int32 xMax = 0, Int32 yMax = 0)
        {
            // No ordering is enforced, so a Rect may have XMin greater than XMax; callers must
            // keep the order themselves.
            this.XMin = xMin;
            this.YMin = yMin;
            this.XMax = xMax;
            this.YMax = yMax;
        }

        /// <summary>
        /// Reads exactly the first four entries in the order XMin, YMin, XMax, YMax, so the array
        /// needs at least four elements or indexing throws; any further elements are ignored.
        /// </summary>
        internal static Rect FromArray(Int32[] rect)
        {
            Rect result = new Rect(0, 0, 0, 0);
            result.XMin = rect[0];
            result.YMin = rect[1];
            result.XMax = rect[2];
            result.YMax = rect[3];
            return result;
        }
    }
}
