/*
 * Holds a width-by-height raster whose pixels sit in one untyped array; the typed 32-bit integer,
 * single and double views all read and write that same array. Several bands are stored
 * interleaved: FlattenColumnMajor builds that layout from separate band arrays, and the
 * ValidateBands overloads check lengths against Width, Height and PixelFormat.BandCount.
 */
using System;

namespace Alravex.eLiteMap.Geodatabase
{
    public class Raster
    {
        #region Fields
        private readonly int width;
        private readonly int height;
        private readonly PixelFormat pixelFormat = new PixelFormat();
        /// <summary>
        /// Null until a typed pixel setter runs; the constructor allocates nothing.
        /// </summary>
        private Array data;
        #endregion

        #region Events
        #endregion

        #region Properties
        public PixelFormat PixelFormat
        {
            get { return this.pixelFormat; }
        }

        public int Width
        {
            get { return this.width; }
        }

        public int Height
        {
            get { return this.height; }
        }

        public Array Data
        {
            get { return this.data; }
            private set { this.data = value; }
        }

        /// <summary>
        /// The pixels of a 32-bit integer raster, interleaved; null for other band types.
        /// </summary>
        internal int[] Int32Pixels
        {
            get { return this.data as int[]; }
            set { this.Data = value; }
        }

        internal float[] SinglePixels
        {
            // The as cast yields null when Data holds another element type, so at most one typed
            // view is non-null.
            get { return this.data as float[]; }
            set { this.Data = value; }
        }

        internal double[] DoublePixels
        {
            get { return this.data as double[]; }
            set { this.Data = value; }
        }
        #endregion

        #region Constructors
        public Raster(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
        #endregion

        #region Destructors
        #endregion

        #region Delegates
        #endregion

        #region Methods
        private void ValidateBands<T>(T[][] bands)
        {
            foreach (var band in bands)
            {
                // Each band must hold exactly Width*Height pixels; an empty band list passes.
                if (band.Length != this.Width * Height)
                {
                    throw new ArgumentException("Every band must contains the same number of pixels.");
                }
            }
        }

        private void ValidateBands<T>(T[] pixels)
        {
            // E.g. 3 bands over a 4x2 raster need 3*4*2 = 24 values.
            if (pixels.Length != this.PixelFormat.BandCount * this.Width * this.Height)
            {
                throw new ArgumentException("The interleaved pixels has invalid count.");
            }
        }

        internal static T[] FlattenColumnMajor<T>(T[][] bands)
        {
            // A single band is returned as the same array, not a copy, so later writes through
            // either are shared.
            if (bands.Length == 1)
            {
                return bands[0];
            }

            // Assumes every band is as long as the first. Bands [a0,a1,a2] and [b0,b1,b2] give
            // [a0,b0,a1,b1,a2,b2]: b1 (i=1, j=1) lands at 2*1+1 = 3.
            var interleaved = new T[bands.Length * bands[0].Length];
            for (var i = 0; i < bands[0].Length; i++)
            {
                for (var j = 0; j < bands.Length; j++)
                {
                    interleaved[bands.Length * i + j] = bands[j][i];
                }
            }

            return interleaved;
        }

        private T[] AllocateBand<T>(int bandIndex)
        {
            return new T[this.Width * this.Height];
        }
        #endregion
    }
}
