/*
 * A value type holding a color packed into one int, with alpha, blue, green and red from the high
 * byte to the low byte; Rgba is the form the native bridge methods receive. Channel properties
 * read and write single bytes of that int. Equality and hashing use the whole packed value. Static
 * helpers draw random colors from one shared Random.
 */
namespace Alravex.eLiteMap.Drawing
{
    public struct Color
    {
        public static readonly Color Red;
        public static readonly Color Green;
        public static readonly Color Blue;
        public static readonly Color Black;
        public static readonly Color White;
        public static readonly Color Transparent;
        private static System.Random rnd;
        static Color()
        {
            Red = new Color(255, 0, 0, 255);
            Green = new Color(0, 255, 0, 255);
            Blue = new Color(0, 0, 255, 255);
            Black = new Color(0, 0, 0, 255);
            White = new Color(255, 255, 255, 255);
            // Transparent is white with alpha 0, and Equals compares all four bytes, so it does
            // not equal other fully transparent colors.
            Transparent = new Color(255, 255, 255, 0);
            rnd = new System.Random();
        }
        public int Rgba;
        public Color(int rgba) : this() => Rgba = rgba;
        /// <summary>
        /// Each channel is masked to 8 bits, so Red (255, 0, 0, 255) packs to 0xFF0000FF, which is
        /// a negative int.
        /// </summary>
        public Color(int red, int green, int blue, int alpha = 0xff) : this()
            => Rgba = (alpha & 0xff) << 24
                    | (blue & 0xff) << 16
                    | (green & 0xff) << 8
                    |  red & 0xff;
        /// <summary>
        /// Each setter clears its own byte with a mask and ORs in the low 8 bits of value, leaving
        /// the other channels unchanged.
        /// </summary>
        public int R { get => Rgba & 0xff; set => Rgba = Rgba & unchecked((int)0xffffff00) | value & 0x000000ff; }
        public int G { get => (Rgba >> 8) & 0xff; set => Rgba = Rgba & unchecked((int)0xffff00ff) | (value & 0xff) << 8; }
        public int B { get => (Rgba >> 16) & 0xff; set => Rgba = Rgba & unchecked((int)0xff00ffff) | (value & 0xff) << 16; }
        public int A { get => (Rgba >> 24) & 0xff; set => Rgba = Rgba & 0x00ffffff | (value & 0xff) << 24; }
        public bool IsTransparent => A == 0;
        public override string ToString()
            => $"Red({R}) Green({G}) Blue({B}) Alpha({A})";
        public override bool Equals(object obj)
            => obj is Color color ? color.Rgba == Rgba : false;
        /// <summary>
        /// Spreads the three table values over R, G and B in random order: r[0] is random, r[1] is
        /// redrawn until it differs, and r[2] is the remaining index because 0 + 1 + 2 = 3.
        /// </summary>
        private static Color RndLineColorBase(int[] table)
        {
            var r = new int[3];
            r[0] = rnd.Next(3);
            do
            {
                r[1] = rnd.Next(3);
            } while (r[1] == r[0]);
            r[2] = 3 - (r[0] + r[1]);
            return new Color(table[r[0]], table[r[1]], table[r[2]], 0xff);
        }
        /// <summary>
        /// One channel gets 200 and the other two share 200 between them; if Next returns 50, they
        /// get 150 and 50.
        /// </summary>
        public static Color RndLineColor()
        {
            var value = new int[3];
            value[0] = 200;
            value[1] = value[0] - rnd.Next(200);
            value[2] = 200 - value[1];
            return RndLineColorBase(value);
        }
        public static Color RndFillColor()
        {
            var value = new int[3];
            value[0] = 255;
            value[1] = value[0] - rnd.Next(125);
            value[2] = 255 - (value[1] - 205);
            return RndLineColorBase(value);
        }

        public override int GetHashCode() => Rgba.GetHashCode();
    }
}
