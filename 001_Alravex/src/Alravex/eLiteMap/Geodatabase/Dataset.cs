using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// A named collection of data in a workspace: a table, a feature class or a raster dataset.
    /// </summary>
    public abstract class Dataset : RefCountedNativeObject
    {
        internal Dataset(IntPtr handle)
            : base(handle)
        { }
    }
}
