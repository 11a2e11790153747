namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>A fill symbol that fills itself with a picture.</summary>
    [TypeCodeAttribute(4013)]
    public class PictureFillSymbol : FillSymbol
    {
        /// <summary>Construct PictureFillSymbol.</summary>
        public PictureFillSymbol()
            : base(PictureFillSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal PictureFillSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Get/Set the bitmap used for filling.</summary>
        public Alravex.eLiteMap.Drawing.Bitmap Bitmap
        {
            get
            {
                // The bitmap is rebuilt from the native handle on each read.
                return BitmapFactory.FromHandle(PictureFillSymbolGetBitmap.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                PictureFillSymbolSetBitmap.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Get/Set the transparency of the picture, 0 is fully transparent and 255 is fully opaque.</summary>
        public byte Alpha
        {
            get
            {
                // The native value is narrowed to a byte, covering 0 to 255.
                return (byte)PictureFillSymbolGetAlpha.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                // The byte value is sent as is.
                PictureFillSymbolSetAlpha.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Get/Set the tilt angle of the PictureFillSymbol.</summary>
        public double Angle
        {
            get
            {
                return PictureFillSymbolGetAngle.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                PictureFillSymbolSetAngle.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Get/Set the horizontal spacing between the tiled pictures.</summary>
        public double HorizontalInterval
        {
            get
            {
                return PictureFillSymbolGetHorizontalInterval.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                // Spacing between the tiled pictures, read and written natively.
                PictureFillSymbolSetHorizontalInterval.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Get/Set the vertical spacing between the tiled pictures.</summary>
        public double VerticalInterval
        {
            get
            {
                return PictureFillSymbolGetVerticalInterval.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                PictureFillSymbolSetVerticalInterval.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}
