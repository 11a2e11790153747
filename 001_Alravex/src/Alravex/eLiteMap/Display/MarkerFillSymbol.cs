using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Represents polygon symbol filled by markers defined by the <see cref="MarkerFillSymbol"/> class.
    /// </summary>
    [TypeCodeAttribute(4028)]
    public partial class MarkerFillSymbol : FillSymbol
    {
        /// <summary>
        /// Creates a new instance of the <see cref="MarkerFillSymbol"/> class.
        /// </summary>
        public MarkerFillSymbol()
            : base(NewInstance())
        { }

        /// <summary>
        /// Wraps a native handle that already exists, without creating a new symbol.
        /// </summary>
        internal MarkerFillSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Gets or sets marker symbol for polygon fill.
        /// </summary>
        public Symbol MarkerSymbol
        {
            // The getter returns a wrapper typed as the general Symbol, whatever concrete marker
            // type was assigned.
            get { return HandleExtensions.ToObject<Symbol>(MarkerSymbolGet()); }
            set { MarkerSymbolSet(value); }
        }

        /// <summary>
        /// Gets or sets horizontal interval, in page units, by which the marker symbols shall repeat. Default is 10 mm.
        /// </summary>
        public Double HorizontalInterval
        {
            // The horizontal and vertical intervals are set separately, so marker spacing can
            // differ along each axis.
            get { return HorizontalIntervalGet(); }
            set { HorizontalIntervalSet(value); }
        }
        /// <summary>
        ///  Gets or sets vertical interval, in page units, by which the marker symbols shall repeat. Default is 10 mm.
        /// </summary>
        public Double VerticalInterval
        {
            get { return VerticalIntervalGet(); }
            set { VerticalIntervalSet(value); }
        }
    }
}
