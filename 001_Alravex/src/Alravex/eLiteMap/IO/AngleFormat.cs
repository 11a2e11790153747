/*
 * Wraps a native angle number format: the constructor creates the native object through
 * Module.JNI, and each property reads or writes its state there directly, with nothing kept in
 * managed fields.
 */
using System;

namespace Alravex.eLiteMap.IO
{
    [TypeCodeAttribute(1009)]
    public class AngleFormat : NumericFormat
    {
        public AngleFormat()
            : this(Module.JNI.AngleFormat__new())
        { }

        internal AngleFormat(IntPtr p) : base(p) { }

        public bool AngleInDegrees
        {
            get { return Module.JNI.AngleFormat__AngleInDegrees(this); }
            set { Module.JNI.AngleFormat__AngleInDegrees(this, value); }
        }

        public bool DisplayDegrees
        {
            get { return Module.JNI.AngleFormat__DisplayDegrees(this); }
            set { Module.JNI.AngleFormat__DisplayDegrees(this, value); }
        }
    }
}
