/*
 * Wraps a native pyramid raster dataset name: the public constructor asks the native engine to
 * create one and passes the pointer to the base, and DatasetNames reads and writes the native list
 * of names through the bridge.
 */
using System;
using System.Linq;
using N = Core.Engine.Geodatabase.Native;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>The pyramid raster dataset name class.</summary>
    public class PyramidRasterDatasetName : Common.Name
    {
        /// <summary>The constructor.</summary>
        public PyramidRasterDatasetName()
            : this(N.Geodatabase.CreatePyramidRasterDatasetName(NativeRuntime.GetBridge()))
        {
        }

        internal PyramidRasterDatasetName(IntPtr p)
            : base(p)
        {
        }

        /// <summary>
        /// Gets or sets pyramided dataset names.
        /// </summary>
        public Common.Name[] DatasetNames
        {
            get
            {
                // Each native item is cast to Common.Name, so an item of another type makes Cast
                // throw InvalidCastException.
                return N.Geodatabase.PyramidRasterDatasetNameDatasetNamesGet(NativeRuntime.GetBridge(), this).Cast<Common.Name>().ToArray();
            }
            set
            {
                N.Geodatabase.PyramidRasterDatasetNameDatasetNamesSet(NativeRuntime.GetBridge(), this, value);
            }
        }
	}
}
