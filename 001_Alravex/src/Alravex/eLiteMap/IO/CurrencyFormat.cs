/*
 * Wraps a native currency format: ConvertValue hands the value to native code, which returns the
 * formatted text, and no state is kept on the managed side.
 */
using System;

namespace Alravex.eLiteMap.IO
{
    [TypeCodeAttribute(1010)]
    public class CurrencyFormat : StreamSerialize, IValueFormat
    {
        public CurrencyFormat()
            : this(Module.JNI.CurrencyFormat__new())
        { }

        internal CurrencyFormat(IntPtr p) : base(p) { }

        public string ConvertValue(object value)
        {
            return Module.JNI.CurrencyFormat__ConvertValue(this, value);
        }
    }
}
