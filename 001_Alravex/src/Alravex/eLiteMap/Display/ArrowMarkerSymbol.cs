using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Represents arrow marker.
    /// </summary>
    [TypeCodeAttribute(4018)]
    public partial class ArrowMarkerSymbol : MarkerSymbol
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ArrowMarkerSymbol"/> class.
        /// </summary>
        public ArrowMarkerSymbol()
            : base(NewInstance())
        { }

        /// <summary>
        /// Wraps a native handle that already exists; the class adds no members of its own.
        /// </summary>
        internal ArrowMarkerSymbol(IntPtr obj)
            : base(obj)
        { }
    }
}
