using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Represents complex marker.
    /// </summary>
    /// <remarks>This marker draws an SVG image in place of a point.</remarks>
    [TypeCodeAttribute(4012)]
    public partial class CharacterMarkerVectorSymbol : MarkerSymbol
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CharacterMarkerVectorSymbol"/> class.
        /// </summary>
        public CharacterMarkerVectorSymbol()
            : base(NewInstance())
        { }

        /// <summary>
        /// Wraps a native handle that already exists, without creating a new symbol.
        /// </summary>
        internal CharacterMarkerVectorSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Sets the glyph of the <see cref="CharacterMarkerVectorSymbol"/> from a font.
        /// </summary>
        /// <param name="font">TrueType font from which the symbol to be represented. The value can be sting, instance of <see cref="FontDef"/> or handle to a font object, <see cref="IntPtr"/>.</param>
        /// <param name="characterIndex">Unicode code point (0..65535) of the character.</param>
        public void SetGlyph(Object font, Int32 characterIndex)
        { SetGlyphNative(font, characterIndex); }

        /// <summary>
        /// The color used for the marker's halo.
        /// </summary>        
        public Drawing.Color HaloColor
        {
            get { return new Drawing.Color(HaloColorGet()); }
            set { HaloColorSet(value.Rgba); }
        }

        /// <summary>
        /// Gets or sets the color used for the marker's Background.
        /// </summary>        
        public Drawing.Color BackgroundColor
        {
            get { return new Drawing.Color(BackgroundColorGet()); }
            set { BackgroundColorSet(value.Rgba); }
        }

        /// <summary>
        /// Gets or sets the size, in points, of the halo when the marker is drawn.
        /// </summary>        
        public Double HaloSize
        {
            // The halo size is in points.
            get { return HaloSizeGet(); }
            set { HaloSizeSet(value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the marker has a transparent fill area for rendering rings.
        /// </summary>        
        public Boolean Transparent
        {
            get { return TransparentGet(); }
            set { TransparentSet(value); }
        }

        /// <summary>
        /// Converts the <see cref="CharacterMarkerVectorSymbol"/> to the corresponding <see cref="SvgMarkerSymbol"/>.
        /// </summary>
        /// <returns>Instance of <see cref="SvgMarkerSymbol"/> or <b>null</b>.</returns>
        public SvgMarkerSymbol ToSvgMarkerSymbol()
        { return HandleExtensions.ToCreatedObject<SvgMarkerSymbol>(ToSvgMarkerSymbolGet(), p => new SvgMarkerSymbol(p)); }

        /// <summary>
        /// Sets the marker symbol for a specified character value of a font.
        /// </summary>
        /// <param name="font">The font to use. </param>
        /// <param name="character">The UNICODE index of the character symbol to use. </param>
        /// <returns><b>True</b> if successful; otherwise, <b>False</b>.</returns>
        public bool InitGlyph(FontDef font, Int32 character)
        { return InitGlyphNative(font, character); }
    }
}
