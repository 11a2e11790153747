namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>A SimpleLineSymbol is a line symbol with a basic line style, such as solid or dashed.</summary>
    [TypeCodeAttribute(4003)]
    public class SimpleLineSymbol : LineSymbolEx
    {
        /// <summary>Construct SimpleLineSymbol.</summary>
        public SimpleLineSymbol()
            : base(SimpleLineSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal SimpleLineSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets the line style.</summary>
        public SimpleLineStyle Style
        {
            get
            {
                // The native int is cast to SimpleLineStyle with no check.
                return (SimpleLineStyle)SimpleLineSymbolGetStyle.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                // The enum is sent as its int value.
                SimpleLineSymbolSetStyle.Invoke(NativeRuntime.GetBridge(), this, (int)value);
            }
        }
    }
}
