/*
 * Wraps a native date and time format. Format, MidnightFormat and Utc live only in the native
 * object, each getter and setter going straight through Module.JNI, and ConvertValue returns the
 * text for a value.
 */
using System;

namespace Alravex.eLiteMap.IO
{
	[TypeCodeAttribute(1017)]
    public class DateTimeFormat : StreamSerialize, IValueFormat
    {
        public DateTimeFormat()
            : this(Module.JNI.DateTimeFormat__new())
        { }

        /// <summary>
        /// Wraps an existing native pointer; the public constructor calls it after the native
        /// object is created.
        /// </summary>
        internal DateTimeFormat(IntPtr p) : base(p) { }

        public string Format
        {
            get { return Module.JNI.DateTimeFormat__Format(this); }
            set { Module.JNI.DateTimeFormat__Format(this, value); }
        }

        public string MidnightFormat
        {
            get { return Module.JNI.DateTimeFormat__MidnightFormat(this); }
            set { Module.JNI.DateTimeFormat__MidnightFormat(this, value); }
        }

        public bool Utc
        {
            get { return Module.JNI.DateTimeFormat__Utc(this); }
            set { Module.JNI.DateTimeFormat__Utc(this, value); }
        }

        public string ConvertValue(object value)
        {
            return Module.JNI.CurrencyFormat__ConvertValue(this, value);
        }
    }
}
