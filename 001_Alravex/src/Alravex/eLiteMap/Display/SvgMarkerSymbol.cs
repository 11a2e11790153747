using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Represents marker symbol display SVG images on the map.
    /// </summary>
    [TypeCodeAttribute(4026)]
    public partial class SvgMarkerSymbol : MarkerSymbol
    {
        /// <summary>
        /// Creates a new instance of the <see cref="SvgMarkerSymbol"/> class.
        /// </summary>
        public SvgMarkerSymbol()
            : this(NewInstance())
        { }

        /// <summary>
        /// Wraps a native handle that already exists, without creating a new symbol.
        /// </summary>
        internal SvgMarkerSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Gets or sets an instance of the <see cref="SvgImage"/> class encapsulating the SVG image.
        /// </summary>
        public SvgImage Image
        {
            // The image is built through ToCreatedObject with an explicit factory, rather than by
            // the plain ToObject lookup that other symbol getters use.
            get { return HandleExtensions.ToCreatedObject<SvgImage>(ImageGet(), (p) => new SvgImage(p)); }
            set { ImageSet(value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether SVG image, when rendering, should override attributes that define SVG image colors.
        /// </summary>
        public Boolean OverridesSvgDrawingAttributes
        {
            // OutlineColor and OutlineWidth act as overrides for the image's own colors and
            // outline.
            get { return SvgDrawingAttributesGet(); }
            set { SvgDrawingAttributesSet(value); }
        }

        /// <summary>
        /// Gets or sets a color used to override the color of SVG image outline.
        /// </summary>
        public Drawing.Color OutlineColor
        {
            get { return new Drawing.Color(OutlineColorGet()); }
            set { OutlineColorSet(value.Rgba); }
        }

        /// <summary>
        /// Gets or sets a width, in millimeters, used to override the width of SVG image outline.
        /// </summary>
        public Double OutlineWidth
        {
            get { return OutlineWidthGet(); }
            set { OutlineWidthSet(value); }
        }
    }
}
