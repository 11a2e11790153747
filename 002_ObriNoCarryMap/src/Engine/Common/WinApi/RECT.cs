/*
 * Rectangle stored as four edge coordinates, with width and height derived as right minus left and
 * bottom minus top.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Engine.Common.WinApi
{
    [NotObfuscated]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        /// <summary>
        /// All four edges are zero, so IsEmpty is true for this value.
        /// </summary>
        public static readonly RECT Empty;

        public int Width
        {
            get { return right - left; }
        }

        public int Height
        {
            get { return bottom - top; }
        }

        public bool IsEmpty
        {
            // Example: left 5 and right 5 give width 0, which counts as empty; so does any pair
            // where the far edge is before the near one.
            get { return left >= right || top >= bottom; }
        }
    }
}
