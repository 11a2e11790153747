using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Represents a polygon symbol filled with marker symbols in its centroid.
    /// </summary>
    [TypeCodeAttribute(4030)]
    public partial class CentroidFillSymbol : FillSymbol
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CentroidFillSymbol"/> class.
        /// </summary>
        public CentroidFillSymbol()
            : this(NewInstance())
        { }

        /// <summary>
        /// Used when the native side already holds the object, so no new native instance is
        /// created.
        /// </summary>
        internal CentroidFillSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Gets or sets a <see cref="Symbol"/> that is drawn in the centroid of the polygon symbol.
        /// </summary>
        public Symbol MarkerSymbol
        {
            // The getter wraps the native handle as the general Symbol type, so callers must check
            // or cast to reach a concrete marker type.
            get { return HandleExtensions.ToObject<Symbol>(MarkerSymbolGet()); }
            set { MarkerSymbolSet(value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a marker should be placed inside every part of the polygon.
        /// </summary>
        /// <remarks>Default is true.</remarks>
        public Boolean DrawOnEveryPart
        {
            get { return DrawOnEveryPartGet(); }
            set { DrawOnEveryPartSet(value); }
        }

        /// <summary>
        /// Gets or sets a value indicating if attempts to draw the marker symbol inside the polygon even if the polygon's centriod falls outside the polygon.
        /// </summary>
        public Boolean ForceDrawInsidePolygon
        {
            // Only takes effect when the centroid falls outside the polygon; otherwise the marker
            // is placed at the centroid as usual.
            get { return ForceDrawInsidePolygonGet(); }
            set { ForceDrawInsidePolygonSet(value); }
        }
    }
}
