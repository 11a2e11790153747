namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>The SimpleFillSymbol is a fill symbol that uses a basic fill style.</summary>
    [TypeCodeAttribute(4006)]
    public class SimpleFillSymbol : FillSymbol
    {
        /// <summary>Construct SimpleFillSymbol.</summary>
        public SimpleFillSymbol()
            : base(SimpleFillSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal SimpleFillSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets the fill style.</summary>
        public SimpleFillStyle Style
        {
            get
            {
                // The native int is cast to SimpleFillStyle with no validation.
                return (SimpleFillStyle)SimpleFillSymbolGetStyle.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                SimpleFillSymbolSetStyle.Invoke(NativeRuntime.GetBridge(), this, (int)value);
            }
        }

        /// <summary>Gets or sets the background color of the fill.</summary>
        public Alravex.eLiteMap.Drawing.Color BackgroundColor
        {
            get
            {
                return new Alravex.eLiteMap.Drawing.Color(SimpleFillSymbolGetBackgroundColor.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                // Only the packed Rgba value is sent.
                SimpleFillSymbolSetBackgroundColor.Invoke(NativeRuntime.GetBridge(), this, value.Rgba);
            }
        }
    }
}
