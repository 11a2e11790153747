using Alravex.eLiteMap.Engine;
using System;
using System.Linq;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Renders lines consisting of complex patterns of marker symbols.
    /// </summary>
    [TypeCodeAttribute(4004)]
    public partial class CartographicLineSymbol : LineSymbolEx
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CartographicLineSymbol"/> class.
        /// </summary>
        public CartographicLineSymbol()
            : base(NewInstance())
        { }

        /// <summary>
        /// Wraps a native handle that already exists, without creating a new symbol.
        /// </summary>
        internal CartographicLineSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Specifies the marker/gap pattern that defines the line type.
        /// </summary>
        public TemplateItem[] Template
        {
            get
            {
                Double[] ary = TemplateGet();
                if (ary == null)
                    return null;
                // The flat native array holds mark and gap values in alternating pairs, so 4,2,1,2
                // becomes two items, 4/2 and 1/2; with an odd length the last value is dropped.
                return Enumerable.Range(0, ary.Length / 2).Select(i => new TemplateItem() { Mark = ary[i * 2], Gap = ary[i * 2 + 1] }).ToArray();
            }
            // The items are flattened back into mark, gap pairs; a null value throws because
            // SelectMany is called on it.
            set { TemplateSet(value.SelectMany(i => new Double[] { i.Mark, i.Gap }).ToArray()); }
        }

        /// <summary>
        /// Gets or sets a value indicating interval at which the pattern should be applied.
        /// </summary>
        public Double Interval
        {
            get { return IntervalGet(); }
            set { IntervalSet(value); }
        }

        /// <summary>
        /// Gets or sets a value indicating position on the line at which the first register mark is placed.
        /// </summary>
        public Double Offset
        {
            get { return OffsetGet(); }
            set { OffsetSet(value); }
        }

        /// <summary>
        /// Represents single cartographic line template.
        /// </summary>
	    public struct TemplateItem
	    {
            /// <summary>
            /// Gets or sets the value indicating the length in points of the segment in the marker symbol which has the fill applied to it.
            /// </summary>
            public Double Mark;
            /// <summary>
            /// Gets or sets the value indicating  the length in points of the break between the marker symbol segments.
            /// </summary>
            public Double Gap;
	    }
    }
}
