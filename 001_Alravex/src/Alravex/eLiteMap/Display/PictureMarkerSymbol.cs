/*
 * Wraps a native marker symbol that draws a bitmap: the public constructor creates a new native
 * symbol, the internal one wraps an existing handle, and Bitmap reads and writes the picture
 * through the native bridge.
 */
namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>A marker symbol that draws itself with a picture.</summary>
    [TypeCodeAttribute(4011)]
    public class PictureMarkerSymbol : MarkerSymbol
    {
        /// <summary>Construct PictureMarkerSymbol.</summary>
        public PictureMarkerSymbol()
            : base(PictureMarkerSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps a handle that already exists on the native side instead of creating a new symbol.
        /// </summary>
        internal PictureMarkerSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Get/Set the bitmap of the marker.</summary>
        public Alravex.eLiteMap.Drawing.Bitmap Bitmap
        {
            get
            {
                // The native bitmap handle goes to ToCreatedObject, with BitmapFactory.FromHandle
                // as the factory that builds the managed Bitmap.
                return HandleExtensions.ToCreatedObject<Alravex.eLiteMap.Drawing.Bitmap>(PictureMarkerSymbolGetBitmap.Invoke(NativeRuntime.GetBridge(), this), handle => BitmapFactory.FromHandle(handle));
            }

            set
            {
                PictureMarkerSymbolSetBitmap.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}
