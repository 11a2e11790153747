/*
 * Identifies a tile by X, Y and Level with value equality, so that requests can act as dictionary
 * or set keys.
 */
namespace Alravex.eLiteMap.Services
{
    public class TileRequest
    {
        private int xvalue;
        private int yvalue;
        private int levelvalue;
        public int X
        {
            get { return xvalue; }
            set { xvalue = value; }
        }

        public int Y
        {
            get { return yvalue; }
            set { yvalue = value; }
        }

        public int Level
        {
            get { return levelvalue; }
            set { levelvalue = value; }
        }

        public override int GetHashCode()
        {
            // XOR of the three values; for example (1,2,3) and (2,1,3) both hash to 0, which costs
            // only a collision because Equals compares each field.
            return (X.GetHashCode()) ^ (Y.GetHashCode()) ^ (Level.GetHashCode());
        }

        public override bool Equals(object obj)
        {
            TileRequest temp = (obj as TileRequest);
            if (temp == null)
            {
                return false;
            }

            return (X == temp.X) && (Y == temp.Y) && (Level == temp.Level);
        }
    }
}
