namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>TextSymbol draws text with a given font and size, with optional halo, shadow and background.</summary>
    [TypeCodeAttribute(4010)]
    public class TextSymbol : Symbol
    {
        /// <summary>Construct TextSymbol.</summary>
        public TextSymbol()
            : base(TextSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal TextSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets the font definition object.</summary>
        public Alravex.eLiteMap.Drawing.FontDef FontDef
        {
            get
            {
                // A FontDef wrapper is built from the native handle on each read.
                return FontDefFactory.FromHandle(TextSymbolGetFontDef.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                TextSymbolSetFontDef.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets the size attribute of the text symbol.</summary>
        public double Size
        {
            get
            {
                return TextSymbolGetSize.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                TextSymbolSetSize.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or Sets the halo size of the text symbol.</summary>
        public double HaloSize
        {
            get
            {
                return Marker001.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                Marker002.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets the shadow color of the text symbol.</summary>
        public Alravex.eLiteMap.Drawing.Color ShadowColor
        {
            get
            {
                return new Alravex.eLiteMap.Drawing.Color(Marker003.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                Marker004.Invoke(NativeRuntime.GetBridge(), this, value.Rgba);
            }
        }

        /// <summary>Gets or sets the offset of the shadow.</summary>
        public Alravex.eLiteMap.Geometry.Point ShadowOffset
        {
            get
            {
                // The native value is wrapped in a new Point on each read.
                return new Alravex.eLiteMap.Geometry.Point(Marker005.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                // The point is sent as separate X and Y values.
                Marker006.Invoke(NativeRuntime.GetBridge(), this, value.X, value.Y);
            }
        }

        /// <summary>Gets or Sets the background of the text symbol.</summary>
        public TextBackground Background
        {
            get
            {
                // A zero native handle means no background, and null is returned.
                if ((Marker007.Invoke(NativeRuntime.GetBridge(), this) != System.IntPtr.Zero ? 0 : 1) == 0)
                {
                    // The handle is fetched again and wrapped as a TextBackground.
                    return Marker008.Invoke(Marker007.Invoke(NativeRuntime.GetBridge(), this));
                }

                return null;
            }

            set
            {
                Marker009.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets the display text of the text symbol.</summary>
        public string Text
        {
            get
            {
                return Marker010.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                Marker011.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or Sets the x axis offset of the text symbol.</summary>
        public double XOffset
        {
            get
            {
                // XOffset and YOffset share one native accessor; the flag picks the axis, and
                // XOffset uses embedded entry 1.
                return Marker012.Invoke(NativeRuntime.GetBridge(), this, EmbeddedArrayLoader.GetInt32(1) != 0);
            }

            set
            {
                Marker013.Invoke(NativeRuntime.GetBridge(), this, value, EmbeddedArrayLoader.GetInt32(1) != 0);
            }
        }

        /// <summary>Gets or Sets the y axis offset of the text symbol.</summary>
        public double YOffset
        {
            get
            {
                // Same accessor as XOffset, with embedded entry 0 choosing the other axis.
                return Marker012.Invoke(NativeRuntime.GetBridge(), this, EmbeddedArrayLoader.GetInt32(0) != 0);
            }

            set
            {
                Marker013.Invoke(NativeRuntime.GetBridge(), this, value, EmbeddedArrayLoader.GetInt32(0) != 0);
            }
        }

        /// <summary>Gets or Sets Strict rotation, a character-by-character rotation of the text.</summary>
        public bool StrictRotation
        {
            get
            {
                return Marker014.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                Marker015.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}
