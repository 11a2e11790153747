/*
 * Wraps a native raster dataset name: the public constructor creates a new native object and
 * passes its handle on, while the internal one wraps a handle that already exists.
 */
using System;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Geodatabase
{
    [TypeCodeAttribute(3032)]
    public class RasterDatasetName : DatasetName
    {
        #region Fields
        #endregion

        #region Events
        #endregion

        #region Properties
        #endregion

        #region Constructors
        public RasterDatasetName() : this(NativeWrapper.RasterDatasetName_New())
        {
        }

        internal RasterDatasetName(IntPtr handle) : base(handle)
        {
        }
        #endregion

        #region Destructors
        #endregion

        #region Delegates
        #endregion

        #region Methods
        #endregion
    }
}
