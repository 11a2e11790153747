namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>A line symbol that draws itself with a picture.</summary>
    [TypeCodeAttribute(4019)]
    public class PictureLineSymbol : CartographicLineSymbol
    {
        /// <summary>Constructs an PictureLineSymbol.</summary>
        public PictureLineSymbol()
            : base(PictureLineSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal PictureLineSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets the bitmap drawn along the line.</summary>
        public Alravex.eLiteMap.Drawing.Bitmap Bitmap
        {
            get
            {
                // A Bitmap wrapper is built from the native handle on each read.
                return BitmapFactory.FromHandle(PictureLineSymbolGetBitmap.Invoke(NativeRuntime.GetBridge(), this));
            }

            set
            {
                PictureLineSymbolSetBitmap.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}
