using System.Collections.Generic;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// Provides extension functions for point
    /// </summary>
    public static class PointExtension
    {
        /// <summary>
        /// The point as a sequence of one, for the geometry constructors that take points.
        /// </summary>
        public static IEnumerable<Point> Enumerate(this Point point)
        {
            yield return point;
        }
    }
}
