using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;
using System;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Represents gradient line symbol.
    /// </summary>
    public partial class GradientLineSymbol : CartographicLineSymbol
    {
        /// <summary>
        /// Creates a new instance of the <see cref="GradientLineSymbol"/> class.
        /// </summary>
        public GradientLineSymbol()
            : this(NewInstance())
        { }

        /// <summary>
        /// Wraps a native handle that already exists, without creating a new symbol.
        /// </summary>
        internal GradientLineSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Gets or sets the gradient color ramp.
        /// </summary>
        public ColorRamp ColorRamp
        {
            // The ramp is read back from the native handle on every access.
            get { return HandleExtensions.ToObject<ColorRamp>(ColorRampGet()); }
            set { ColorRampSet(value); }
        }
    }
}
