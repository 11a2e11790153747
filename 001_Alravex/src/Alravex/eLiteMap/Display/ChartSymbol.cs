using Alravex.eLiteMap.Engine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// The chart symbol is a base class for a group of symbols for displaying bars, pie wedges, stacked bars, etc.
    /// </summary>
    /// <remarks>Chart symbols are most appropriate for displaying features using attribute-driven logic.</remarks>
    public partial class ChartSymbol : Symbol
    {
        /// <summary>
        /// The class is only built from an existing handle; the concrete chart types create new
        /// native instances.
        /// </summary>
        internal ChartSymbol(IntPtr obj)
            : base(obj)
        { }

        /// <summary>
        /// Gets or sets the collection of subsymbols that make up the chart symbol.
        /// </summary>
        public IReadOnlyList<Symbol> Symbols
        {
            get
            {
                // Each access builds a new list from the current native count, so the returned
                // list is a snapshot and later additions will not appear in it.
                return Enumerable.Range(0, GetSymbolCount()).Select(i => GetSymbol(i)).Select(i => HandleExtensions.ToObject<Symbol>(i)).ToList();
            }
            set
            {
                // Setting the property first clears all existing symbols, so a null item in the
                // new list throws partway through and leaves the chart only partly filled.
                ClearSymbols();
                foreach (var item in value)
                    AddSymbol(item);
            }
        }
        
        /// <summary>
        /// Adds a symbol to the chart.
        /// </summary>
        /// <param name="symbol">Instance of the <see cref="Symbol"/> object to be added.</param>
        public void AddSymbol(Symbol symbol)
        {
            // A null symbol is rejected before the native call, with a NullReferenceException
            // whose message is looked up from the resource table.
            if (symbol == null)
                throw new NullReferenceException(ResourceTableLoader.GetEntry(26541));
            AddSymbolNative(symbol);
        }
        /// <summary>
        /// Clears all symbols from the chart.
        /// </summary>
        public void ClearSymbols()
        { ClearSymbolsNative(); }

        /// <summary>
        /// Gets or sets a value indicating whether the bars in the chart should be rendered in 3D.
        /// </summary>
        public Boolean Display3d
        {
            get { return Display3dGet(); }
            set { Display3dSet(value); }
        }

        /// <summary>
        /// Gets or sets the thickness of the bars in the chart.
        /// </summary>
        /// <remarks>The thickness is specified in points, and defaults to 6. The thickness must fall in the range of 1 to 9.</remarks>
        public double Thickness
        {
            get { return ThicknessGet(); }
            set { ThicknessSet(value); }
        }

        /// <summary>
        ///  Gets or sets the line symbol used to draw the lines associated with the background graticule.
        /// </summary>
        public Symbol LineSymbol
        {
            get { return HandleExtensions.ToObject<Symbol>(LineSymbolGet()); }
            set { LineSymbolSet(value); }
        }

        /// <summary>
        /// Gets or sets the chart size.
        /// </summary>
        /// <remarks>The size is in points and defaults to 32.</remarks>
        public double Size
        {
            get { return SizeGet(); }
            set { SizeSet(value); }
        }
    }
}
