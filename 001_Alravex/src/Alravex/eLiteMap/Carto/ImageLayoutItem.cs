using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// LayoutItem that contains image such as logo or other static picture.
    /// </summary>
    public class ImageLayoutItem : Alravex.eLiteMap.Carto.LayoutItem
    {
        /// <summary>
        /// Creates a new native item; the internal constructor wraps an existing handle.
        /// </summary>
        public ImageLayoutItem() : this(Marker182.GetLegendHandle(NativeRuntime.GetBridge()))
        {
        }

        internal ImageLayoutItem(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Gets or sets the image contents.
        /// </summary>
        /// <value>
        /// The image data.
        /// </value>
        public byte[] ImageData
        {
            // Image bytes are held by the native item and are read and written whole through
            // native calls.
            get
            {
                return Marker183.GetBytes(NativeRuntime.GetBridge(), this);
            }
            set
            {
                Marker184.SetBytes(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}
