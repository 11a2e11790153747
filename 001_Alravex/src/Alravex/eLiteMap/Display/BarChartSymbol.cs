using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Represents a bar chart symbol.
    /// </summary>
    [TypeCodeAttribute(4024)]
    public partial class BarChartSymbol : ChartSymbol
    {
        /// <summary>
        /// Creates a new instance of the <see cref="BarChartSymbol"/> class.
        /// </summary>
        public BarChartSymbol()
            : this(NewInstance())
        { }

        /// <summary>
        /// Wraps a native handle that already exists, without creating a new symbol.
        /// </summary>
        internal BarChartSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Gets or sets the spacing, in points, between the bars in the chart.
        /// </summary>
        /// <remarks>Default is 2.</remarks>
        public Double Spacing
        {
            get { return SpacingGet(); }
            set { SpacingSet(value); }
        }

        /// <summary>
        /// Gets or sets bar's width, in points.
        /// </summary>
        /// <remarks>Default is 8.</remarks>
        public Double Width
        {
            // The width is in points; IsWidthScalable decides whether it scales.
            get { return WidthGet(); }
            set { WidthSet(value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the bars should be drawn vertically. Default is true.
        /// </summary>
        public Boolean IsVertical
        {
            get { return IsVerticalGet(); }
            set { IsVerticalSet(value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the bar width is scalable.
        /// </summary>
        public Boolean IsWidthScalable
        {
            get { return IsWidthScalableGet(); }
            set { IsWidthScalableSet(value); }
        }

        /// <summary>
        /// Gets or sets the axis symbol of the <see cref="BarChartSymbol"/>.
        /// </summary>
        public Symbol AxisSymbol
        {
            // The getter returns a wrapper typed as the general Symbol.
            get { return HandleExtensions.ToObject<Symbol>(AxisSymbolGet()); }
            set { AxisSymbolSet(value); }
        }
    }
}
