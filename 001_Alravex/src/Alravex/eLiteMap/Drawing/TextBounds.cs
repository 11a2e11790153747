namespace Alravex.eLiteMap.Drawing
{
    /// <summary>
    /// Represents measured text bounds.
    /// </summary>
    public class TextBounds
    {
        /// <summary>
        /// Gets or sets the XMin value of the <see cref="TextBounds"/> structure.
        /// </summary>
        public double XMin { get; set; }
        /// <summary>
        /// Gets or sets the YMin value of the <see cref="TextBounds"/> structure.
        /// </summary>
        public double YMin { get; set; }
        /// <summary>
        /// Gets or sets the XMax value of the <see cref="TextBounds"/> structure.
        /// </summary>
        public double XMax { get; set; }
        /// <summary>
        /// Gets or sets the YMax value of the <see cref="TextBounds"/> structure.
        /// </summary>
        public double YMax { get; set; }

        /// <summary>
        /// Gets the width of the <see cref="TextBounds"/> structure.
        /// </summary>
        public double Width => XMax - XMin;
        /// <summary>
        /// Gets the height of the <see cref="TextBounds"/> structure.
        /// </summary>
        public double Height => YMax - YMin;
       
        /// <summary>
        /// Specifies the font ascent height above the origin.
        /// </summary>        
        public double FontAscender { get; set; }
        /// <summary>
        /// Specifies the font descent height below the origin.
        /// </summary>
        public double FontDescender { get; set; }
        /// <summary>
        /// Specifies the a total height of the font.
        /// </summary>
        public double FontHeight { get; set; }

    }
}
