namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>Chart symbol that shows the values of a feature as the sectors of a pie.</summary>
    [TypeCodeAttribute(4023)]
    public class PieChartSymbol : ChartSymbol
    {
        /// <summary>Construct PieChartSymbol.</summary>
        public PieChartSymbol()
            : this(PieChartSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Chains through this(...) from the public constructor, so both paths end at the
        /// ChartSymbol base.
        /// </summary>
        internal PieChartSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Get/Set whether the sectors are drawn clockwise from the starting angle.</summary>
        public bool IsClockwise
        {
            get
            {
                // Read from the native pie symbol each time.
                return PieChartSymbolGetIsClockwise.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                PieChartSymbolSetIsClockwise.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets the tilt angle of the pie.</summary>
        public double Tilt
        {
            get
            {
                return PieChartSymbolGetTilt.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                PieChartSymbolSetTilt.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets the initial angle of the pie.</summary>
        public double StartAngle
        {
            get
            {
                return PieChartSymbolGetStartAngle.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                // Sets the angle at which the first sector begins.
                PieChartSymbolSetStartAngle.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}
