/*
 * A reference-counted wrapper for a native SVG image; its XML text is read and written through the
 * bridge, and it can be rasterized to a Bitmap at a given pixel size. Rendered bitmaps and images
 * built from a geometry come back as native handles, which HandleExtensions.ToCreatedObject turns
 * into managed objects.
 */
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;
using System;

namespace Alravex.eLiteMap.Drawing
{
    [TypeCodeAttribute(4502)]
    public class SvgImage : RefCountedNativeObject
    {
        public SvgImage() : this(NativeRuntime.GetBridge().SvgImage_Constructor()) { }
        internal SvgImage(IntPtr handle) : base(handle) { }
        public string Xml
        {
            get => NativeRuntime.GetBridge().SvgImage_GetXml(this);
            set => NativeRuntime.GetBridge().SvgImage_SetXml(this, value);
        }
        public Bitmap Render(int width, int height)
        {
            var handle = NativeRuntime.GetBridge().SvgImage_Render(this, width, height);
            return HandleExtensions.ToCreatedObject<Bitmap>(handle, x => BitmapFactory.Create(x));
        }
        /// <summary>
        /// Sends the fill and stroke colors as packed Rgba ints, together with the stroke width, to
        /// the native renderer.
        /// </summary>
        public Bitmap Render(int width, int height, Color fillColor, Color strokeColor, double strokeWidth)
        {
            var handle = NativeRuntime.GetBridge().SvgImage_Render2(this, width, height, fillColor.Rgba, strokeColor.Rgba, strokeWidth);
            return HandleExtensions.ToCreatedObject<Bitmap>(handle, x => BitmapFactory.Create(x));
        }
        /// <summary>
        /// style defaults to "qgis" and is passed unchanged to the native side.
        /// </summary>
        public static SvgImage FromGeometry(Geometry.Geometry geometry, string style = "qgis")
        {
            var handle = NativeRuntime.GetBridge().SvgImage_FromGeometry(geometry, style);
            return HandleExtensions.ToCreatedObject<SvgImage>(handle, x => new SvgImage(x));
        }
    }
}
