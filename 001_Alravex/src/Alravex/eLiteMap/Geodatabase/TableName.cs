/*
 * Wraps a native table name: the public constructor creates a new native object, the internal one
 * wraps an existing handle.
 */
using System;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Geodatabase
{
    [TypeCodeAttribute(3030)]
    public class TableName : DatasetName
    {
        #region Constructors
        public TableName() : this(NativeWrapper.TableName_New())
        {
        }

        internal TableName(IntPtr handle) : base(handle)
        {
        }
        #endregion
    }
}
