using System;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Represents a <see cref="LegendSymbolAssigner"/> that returns the same symbol for all features.
    /// </summary>
    [TypeCodeAttribute(5004)]
    public class SimpleSymbolAssigner : LegendSymbolAssigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleSymbolAssigner"/> class.
        /// </summary>
        public SimpleSymbolAssigner()
            : base(NativeLoader.Api.SimpleSymbolAssigner_CTor())
        {
        }

        /// <summary>
        /// Wraps an existing native handle and does not create a new assigner.
        /// </summary>
        internal SimpleSymbolAssigner(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Gets or sets the symbol for the <see cref="SimpleSymbolAssigner"/>.
        /// </summary>
        public Symbol Symbol
        {
            // Every read wraps the native pointer again, so the getter may return different
            // wrapper instances for the same symbol.
            get { return HandleExtensions.ToObject<Symbol>(NativeLoader.Api.SimpleSymbolAssigner_getSymbol(this)); }
            set { NativeLoader.Api.SimpleSymbolAssigner_setSymbol(this, value); }
        }

        /// <summary>
        /// Gets or sets the label representing the symbol.
        /// </summary>
        public string Label
        {
            get { return NativeLoader.Api.SimpleSymbolAssigner_getLabel(this); }
            set { NativeLoader.Api.SimpleSymbolAssigner_setLabel(this, value); }
        }

        /// <summary>
        /// Gets or sets the description of the symbol.
        /// </summary>
        public string Description
        {
            get { return NativeLoader.Api.SimpleSymbolAssigner_getDescription(this); }
            set { NativeLoader.Api.SimpleSymbolAssigner_setDescription(this, value); }
        }

        /// <summary>
        /// Gets or sets the label returned for the vertex symbology of <see cref="FeatureType.Polygon"/> or <see cref="FeatureType.Polyline"/> 
        /// features, and for all symbology of <see cref="FeatureType.Point"/> and <see cref="FeatureType.MultiPoint"/> features.
        /// </summary>
        public override string DefaultLabel
        {
            // DefaultLabel and Label share one native value, so setting either one changes both.
            get { return Label; }
            set { Label = value; }
        }
    }
}
