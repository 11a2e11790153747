using System;
using Alravex.eLiteMap.Engine;
using N = Core.Engine.Geodatabase.Native;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// A column of a table, as the native table describes it.
    /// </summary>
    // Type code: the free slot after the dataset classes (3001-3005), as the engine's list is not in the tree.
    [TypeCodeAttribute(3006)]
    public class Field : RefCountedNativeObject
    {
        internal Field(IntPtr handle)
            : base(handle)
        { }

        public string Name => N.Table.GetFieldName(NativeRuntime.GetBridge(), this);

        public FieldType Type => (FieldType)N.Table.GetFieldType(NativeRuntime.GetBridge(), this);
    }
}
