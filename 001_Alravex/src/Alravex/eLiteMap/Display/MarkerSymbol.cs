namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>Base class of the marker symbols.</summary>
    public class MarkerSymbol : Symbol
    {
        /// <summary>
        /// Internal only; concrete markers supply the handle.
        /// </summary>
        internal MarkerSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or set the marker rotation angle.</summary>
        public double Angle
        {
            get
            {
                // Read from the native symbol on every access.
                return MarkerSymbolGetAngle.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerSymbolSetAngle.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or set the color of the marker symbol.</summary>
        public Alravex.eLiteMap.Drawing.Color Color
        {
            get
            {
                // The packed RGBA from native code is wrapped in a new Color.
                return new Alravex.eLiteMap.Drawing.Color(MarkerSymbolGetColor.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                // Only the packed Rgba value is sent.
                MarkerSymbolSetColor.Invoke(NativeRuntime.GetBridge(), this, value.Rgba);
            }
        }

        /// <summary>Gets or set the size of the marker symbol.</summary>
        public double Size
        {
            get
            {
                return MarkerSymbolGetSize.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerSymbolSetSize.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or set the marker offset along the x axis.</summary>
        public double XOffset
        {
            get
            {
                return MarkerSymbolGetXOffset.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerSymbolSetXOffset.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or set the marker offset along the y axis.</summary>
        public double YOffset
        {
            get
            {
                return MarkerSymbolGetYOffset.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerSymbolSetYOffset.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or Sets whether the rotation of the map is ignored.</summary>
        public bool IgnoreRotation
        {
            get
            {
                // When true, the marker keeps its orientation when the map rotates.
                return MarkerSymbolGetIgnoreRotation.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerSymbolSetIgnoreRotation.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>gets or Sets the width of the marker.</summary>
        public double Width
        {
            get
            {
                // Width and Height are separate native values and are not derived from Size here.
                return MarkerSymbolGetWidth.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerSymbolSetWidth.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or set the height of the marker.</summary>
        public double Height
        {
            get
            {
                return MarkerSymbolGetHeight.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                MarkerSymbolSetHeight.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}
