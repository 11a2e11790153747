using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Represents gradient fill symbol.
    /// </summary>
    [TypeCodeAttribute(4029)]
    public partial class GradientFillSymbol : FillSymbol
    {
        /// <summary>
        /// Creates a new instance of the <see cref="GradientFillSymbol"/> class.
        /// </summary>
        public GradientFillSymbol()
            : this(NewInstance())
        { }

        /// <summary>
        /// Wraps a native handle that already exists, without creating a new symbol.
        /// </summary>
        internal GradientFillSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Gets or sets the gradient angle.
        /// </summary>
        public Double Angle
        {
            get { return AngleGet(); }
            set { AngleSet(value); }
        }

        /// <summary>
        /// Gets or sets the gradient color ramp.
        /// </summary>
        public ColorRamp ColorRamp
        {
            // Returns a wrapper over the native ramp handle, so changes to the ramp affect the
            // symbol itself.
            get { return HandleExtensions.ToObject<ColorRamp>(ColorRampGet()); }
            set { ColorRampSet(value); }
        }

        /// <summary>
        /// Gets or sets the gradient style.
        /// </summary>
        public GradientFillStyle Style
        {
            // A raw native number with no matching member is still cast to GradientFillStyle.
            get { return (GradientFillStyle)StyleGet(); }
            set { StyleSet((Int32)value); }
        }
    }
}
