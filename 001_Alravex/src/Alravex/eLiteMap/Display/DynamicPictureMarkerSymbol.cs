using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Use this marker symbol to display point feature attribute in a pictorial form.
    /// </summary>
    public partial class DynamicPictureMarkerSymbol : MarkerSymbol
    {
        /// <summary>
        /// Creates a new picture marker symbol.
        /// </summary>
        public DynamicPictureMarkerSymbol()
            : this(NewInstance())
        { }

        /// <summary>
        /// Wraps a native handle that already exists, without creating a new symbol.
        /// </summary>
        internal DynamicPictureMarkerSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Specifies a path to the picture expression based on the attribute values.
        /// </summary>
        public String PictureExpression
        {
            // The expression is passed to the native side as given; no check is made here.
            get { return PictureExpressionGet(); }
            set { PictureExpressionSet(value); }
        }
    }
}
