using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Geodatabase
{
    public class RasterFilter
    {
        #region Fields
        private Envelope extent;
        private double prefferedResolution;
        #endregion

        #region Events
        #endregion

        #region Properties
        public Envelope Extent
        {
            get { return this.extent; }
            set { this.extent = value; }
        }

        /// <summary>
        /// Passed unchanged to the native filter. This class applies no range check to it.
        /// </summary>
        public double PrefferedResolution
        {
            get { return this.prefferedResolution; }
            set { this.prefferedResolution = value; }
        }
        #endregion

        #region Constructors
        #endregion

        #region Destructors
        #endregion

        #region Delegates
        #endregion

        #region Methods
        /// <summary>
        /// The caller owns the returned object and must dispose it.
        /// </summary>
        internal NativeObject CreateNativeFilter(SpatialReference spatialReference)
        {
            var nativeRasterFilter = new RefCountedNativeObject(NativeWrapper.RasterFilter_New());

            // Without an extent, none is sent and the search is not limited by one.
            if (this.Extent != null)
            {
                var nativeExtent = this.Extent.Project(spatialReference, null); // Project extent to spatial reference of raster catalog.
                // Only the four bounds of the projected extent are sent, so the native filter is
                // always an axis-aligned rectangle.
                NativeWrapper.RasterFilter_SetExtent(nativeRasterFilter, nativeExtent.XMin, nativeExtent.YMin, nativeExtent.XMax, nativeExtent.YMax);
            }
            NativeWrapper.RasterFilter_SetPrefferedResolution(nativeRasterFilter, this.PrefferedResolution);

            return nativeRasterFilter;
        }

        /// <summary>
        /// The same native filter as <see cref="CreateNativeFilter"/>, under the name the cursors use.
        /// </summary>
        internal NativeObject CreateNativeObjectHandle(SpatialReference spatialReference) => CreateNativeFilter(spatialReference);
        #endregion
    }
}
