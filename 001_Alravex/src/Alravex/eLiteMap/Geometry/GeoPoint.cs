/*
 * Holds a Point location together with a SpatialReference, both plain get/set properties with no
 * validation and null until set.
 */
namespace Alravex.eLiteMap.Geometry
{
    public class GeoPoint
    {
        private Point location;
        private SpatialReference spatialReference;

        public Point Location
        {
            get { return location; }
            set { location = value; }
        }

        public SpatialReference SpatialReference
        {
            get { return spatialReference; }
            set { spatialReference = value; }
        }
    }
}
