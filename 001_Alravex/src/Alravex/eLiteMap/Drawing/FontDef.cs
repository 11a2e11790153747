using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Drawing
{
    /// <summary>
    /// Represents text font.
    /// </summary>
    [TypeCodeAttribute(4501)]
    public partial class FontDef : RefCountedNativeObject
    {
        /// <summary>
        /// Creates new font descriptor.
        /// </summary>
        public FontDef()
            : base(NewInstance())
        { }

        /// <summary>
        /// Wraps an existing native handle; the public constructor creates a fresh native font
        /// instead.
        /// </summary>
        internal FontDef(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Gets or sets the font face. See <see cref="ELiteMapConstants.FontFace"/>.
        /// </summary>
        public string Face
        {
            get { return StGet(); }
            set { StSet(value); }
        }

        /// <summary>
        /// Gets or sets the font color <see cref="Color"/>.
        /// </summary>
        public Color Color
        {
            get { return new Color(ColorGet()); }
            // Only the Rgba value crosses to the native side; the Color instance itself is not
            // kept.
            set { ColorSet(value.Rgba); }
        }

        /// <summary>
        /// Gets or sets the font formatting style <see cref="FontStyle"/>.
        /// </summary>
        public FontStyle Style
        {
            // The value is cast straight to the enum, so a native number with no matching member
            // still comes back as a FontStyle.
            get { return (FontStyle)StyleGet(); }
            set { StyleSet((Int32)value); }
        }

        /// <summary>
        /// Gets or sets the angle (in degree) of the font.
        /// </summary>
        public double Orientation
        {
            get { return OrientationGet(); }
            set { OrientationSet(value); }
        }

        /// <summary>
        /// Gets or sets the halo color <see cref="Color"/> of the font.
        /// </summary>
        public Color BackgroundColor
        {
            get { return new Color(BackgroundColorGet()); }
            set { BackgroundColorSet(value.Rgba); }
        }
        
        /// <summary>
        /// Gets or sets the font's vertical alignment <see cref="TextVerticalAlignment"/>.
        /// </summary>
        public TextVerticalAlignment VerticalAlignment
        {
            get { return (TextVerticalAlignment)VerticalAlignmentGet(); }
            set { VerticalAlignmentSet((Int32)value); }
        }

        /// <summary>
        /// Gets or sets the font's horizontal alignment <see cref="TextHorizontalAlignment"/>.
        /// </summary>
        public TextHorizontalAlignment HorizontalAlignment
        {
            get { return (TextHorizontalAlignment)HorizontalAlignmentGet(); }
            set { HorizontalAlignmentSet((Int32)value); }
        }

        /// <summary>
        /// Gets or sets the spacing between two consecutive characters, in map units.
        /// </summary>
        public double CharacterSpacing
        {
            get { return CharacterSpacingGet(); }
            set { CharacterSpacingSet(value); }
        }

        /// <summary>
        /// Returns the extent of the text.
        /// </summary>
        /// <param name="fontSize">Size of the font in points.</param>
        /// <param name="text">Text to measure.</param>
        /// <returns>Instance of the <see cref="TextBounds"/> structure or <b>null</b>.</returns>
        public TextBounds MeasureText(double fontSize, string text)
        {
            // A null or empty array from the native side means the text could not be measured, and
            // the method then returns null instead of throwing.
            double[] bounds = MeasureTextNative(fontSize, text);
            if (bounds == null || bounds.Length == 0)
                return null;
            else
            {
                // The first four entries are the box as XMin, YMin, XMax, YMax; Width and Height
                // are derived from them, so XMax 12.5 and XMin 2.5 give a width of 10.
                TextBounds result = new TextBounds();

                result.XMin = bounds[0];
                result.YMin = bounds[1];
                result.XMax = bounds[2];
                result.YMax = bounds[3];
                
                // The font metrics sit at positions read from a table at run time, not at fixed
                // offsets, so the array must be long enough to reach them.
                result.FontAscender = bounds[EmbeddedArrayLoader.GetInt32(14)];
                result.FontDescender = bounds[EmbeddedArrayLoader.GetInt32(15)];
                result.FontHeight = bounds[EmbeddedArrayLoader.GetInt32(12)];
                return result;
            }
        }
    }
}
