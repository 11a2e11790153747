/*
 * Base wrapper for a reference-counted native field representation; the expression and custom
 * subclasses create the native object and pass its handle here, while Name and Alias go straight
 * to native getters and setters.
 */
namespace Alravex.eLiteMap.Geodatabase
{
    using Alravex.eLiteMap.Drawing;
    using Alravex.eLiteMap.Engine;

    using System;

    [TypeCodeAttribute(3014)]
    public class FieldRepresentation
        : RefCountedNativeObject
    {
        internal FieldRepresentation(IntPtr handle)
            : base(handle)
        {
        }

        public string Name
        {
            get => Cs2Cpp.GetFieldRepresentationName(this);
            set => Cs2Cpp.SetFieldRepresentationName(this, value);
        }

        public string Alias
        {
            get => Cs2Cpp.GetFieldRepresentationAlias(this);
            set => Cs2Cpp.SetFieldRepresentationAlias(this, value);
        }
    }
}
