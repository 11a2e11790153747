namespace Alravex.eLiteMap.Display
{
    using System;

    /// <summary>Chart symbol that stacks the values of a feature on top of each other.</summary>
    [TypeCodeAttribute(4025)]
    public class StackedChartSymbol : ChartSymbol
    {
        /// <summary>Construct StackedChartSymbol.</summary>
        public StackedChartSymbol()
            : this(StackedChartSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal StackedChartSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Gets or sets whether the values are stacked vertically.</summary>
        public bool IsVertical
        {
            get
            {
                // Read from the native stacked chart each time.
                return StackedChartSymbolGetIsVertical.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                StackedChartSymbolSetIsVertical.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>Gets or sets the width of the stacked chart.</summary>
        public double Width
        {
            get
            {
                return StackedChartSymbolGetWidth.Invoke(NativeRuntime.GetBridge(), this);
            }

            set
            {
                StackedChartSymbolSetWidth.Invoke(NativeRuntime.GetBridge(), this, value);
            }
        }
    }
}
