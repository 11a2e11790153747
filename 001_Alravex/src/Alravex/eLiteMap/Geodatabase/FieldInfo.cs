using System;
using Alravex.eLiteMap.Engine;
using N = Core.Engine.Geodatabase.Native;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// How a display table shows one of its fields: the field's name and type as the table
    /// presents them.
    /// </summary>
    public class FieldInfo : RefCountedNativeObject
    {
        internal FieldInfo(IntPtr handle)
            : base(handle)
        { }

        public string Name => N.Table.GetFieldInfoName(NativeRuntime.GetBridge(), this);

        public FieldType Type => (FieldType)N.Table.GetFieldInfoType(NativeRuntime.GetBridge(), this);
    }
}
