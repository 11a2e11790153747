namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>Base class of the line symbols. Gives access to the color, the width and the decoration of the line.</summary>
    public class LineSymbol : Symbol
    {
        /// <summary>
        /// Internal only: line symbols are created by the concrete subclasses or wrapped from
        /// handles the engine returns.
        /// </summary>
        internal LineSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets the color of the line symbol.</summary>
        public Alravex.eLiteMap.Drawing.Color Color
        {
            get
            {
                // The native side returns a packed RGBA value, which is wrapped in a new Color on
                // every read.
                return new Alravex.eLiteMap.Drawing.Color(LineSymbolGetColor.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                // Only the packed Rgba value crosses to native code, so Color is passed by value.
                LineSymbolSetColor.Invoke(NativeRuntime.GetBridge(), this, value.Rgba);
            }
        }

        /// <summary>Gets or sets the line width of the line symbol.</summary>
        public double Width
        {
            get
            {
                return LineSymbolGetWidth.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                LineSymbolSetWidth.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets the decoration of the line symbol.</summary>
        public LineDecoration Decoration
        {
            get
            {
                // There is no setter; callers change the decoration through the object this
                // returns.
                return LineDecorationFactory.FromHandle(LineSymbolGetDecoration.Invoke(NativeRuntime.GetBridge(), this));
            }
        }

        /// <summary>Gets or sets the minimum width of the displayed line in pixels.</summary>
        public double MinPixelWidth
        {
            get
            {
                return LineSymbolGetMinPixelWidth.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                // Sets a lower bound in pixels, separate from Width.
                LineSymbolSetMinPixelWidth.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}
