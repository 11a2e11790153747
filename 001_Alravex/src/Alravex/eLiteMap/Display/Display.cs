using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Geometry;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Represents a graphics device.
    /// </summary>
    public class Display : IDisposable
    {
        /// <summary>
        /// Gets or sets a raster surface.
        /// </summary>
        public Bitmap Surface { get; set; }
        /// <summary>
        /// Gets or sets object describes coordinate transformation between different display coordinate system.
        /// </summary>
        public DisplayTransformation Transformation { get; set; }

        public Display(Bitmap surface, DisplayTransformation displayTransformation)
        {
            Surface = surface;
            Transformation = displayTransformation;
        }

        /// <summary>
        /// Creates simple display.
        /// </summary>
        /// <param name="width">Surface's width, in pixels.</param>
        /// <param name="height">Surface's height, in pixels.</param>
        /// <returns>Instance of the <see cref="Display"/> object.</returns>
        public static Display CreateSimpleDisplay(Int32 width, Int32 height)
        {
            // The transformation has no spatial reference; it uses the device rectangle and
            // visible extent given here, at the engine-wide resolution.
            DisplayTransformation dt = new DisplayTransformation(DisplayProperties.Dpi, Units.Unknown);
            dt.DeviceRect = new Rect(0, 0, width, height);
            // The visible bounds start at 1 while the device frame starts at 0; for a 100 by 50
            // display this gives a frame of 0,0 to 100,50 and bounds of 1,1 to 100,50.
            dt.SetVisibleExtent(new Envelope(1, 1, width, height));
            return new Display(new Bitmap(width, height, PixelFormat.Format32bppRgba), dt);
        }

        /// <summary>
        /// The display owns both the bitmap and the transformation and disposes each one when it is
        /// not null.
        /// </summary>
        public void Dispose()
        {
            Bitmap b = this.Surface;
            if (b != null)
                b.Dispose();
            DisplayTransformation dt = this.Transformation;
            if (dt == null)
                return;
            dt.Dispose();
        }
    }
}
