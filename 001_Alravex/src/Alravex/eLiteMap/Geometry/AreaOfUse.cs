/*
 * A named rectangle of west, south, east and north bounds. SpatialReference.AreaOfUse fills it
 * from a native array in that order, and FindTransformations passes the four bounds back as an
 * area of interest. The setters accept any values, so nothing keeps West below East or South below
 * North.
 */
namespace Alravex.eLiteMap.Geometry
{
    public class AreaOfUse
    {
        private double _west;
        private double _south;
        private double _east;
        private double _north;
        private string _name;

        public double West
        {
            get
            { 
                return _west;
            }
            set
            { 
                _west = value;
            }
        }

        public double South
        {
            get
            { 
                return _south;
            }
            set
            { 
                _south = value;
            }
        }

        public double East
        {
            get
            { 
                return _east;
            }
            set
            { 
                _east = value;
            }
        }

        public double North
        {
            get
            { 
                return _north;
            }
            set
            { 
                _north = value;
            }
        }

        public string Name
        {
            get
            { 
                return _name;
            }
            set
            { 
                _name = value;
            }
        }
    }
}
