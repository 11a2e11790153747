namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>Describes pixel format.</summary>
    public class PixelFormat
    {
        #region Fields

        private int _bandCount;
        private int _bitsPerBand;
        private BandType _bandType;

        #endregion

        #region Properties

        /// <summary>
        /// The number of bands in the pixel block.
        /// </summary>
        public int BandCount
        {
            get { return _bandCount; }
            set { _bandCount = value; }
        }

        /// <summary>
        /// The number of bits per pixel per band.
        /// </summary>
        public int BitsPerBand
        {
            get { return _bitsPerBand; }
            set { _bitsPerBand = value; }
        }
        /// <summary>
        /// The pixel data type.
        /// </summary>
        public BandType BandType
        {
            get { return _bandType; }
            set { _bandType = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Reads index 0 as band count, 1 as bits per band and 4 as band type; indices 2 and 3 are
        /// skipped, so the array needs at least five entries.
        /// </summary>
        internal static PixelFormat FromValues(int[] format)
        {
            var result = new PixelFormat();
            result.BandCount = format[0];
            result.BitsPerBand = format[1];
            result.BandType = ((BandType) format[4]);
            return result;
        }

        #endregion Methods
    }
}
