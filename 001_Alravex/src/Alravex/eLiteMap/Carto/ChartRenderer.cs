using System;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>Represents chart layer renderer.</summary>
    [TypeCodeAttribute(5022)]
    public partial class ChartRenderer : SymbologyRenderer
    {
        /// <summary>Initializes a new instance of the ChartRenderer class.</summary>
        public ChartRenderer()
            : this(ChartRenderer_ctor())
        {
        }

        internal ChartRenderer(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>Gets or sets an array of expressions used to fill each chart.</summary>
        public string[] Expressions
        {
            get { return GetExpressions(); }
            set { SetExpressions(value); }
        }

        /// <summary>Gets or sets ChartOverlapRule object.</summary>
        public ChartOverlapRule OverlapRule
        {
            get { return (ChartOverlapRule)GetOverlapRule(); }
            set { SetOverlapRule((int)value); }
        }

        /// <summary>
        ///     Gets or sets a value that determines if chart objects show a line pointing to the object they are
        ///     representing.
        /// </summary>
        public bool DrawEdgeToPin
        {
            // The public name differs from the native accessors, which both refer to drawing a
            // line to the symbol.
            get { return GetDrawLineToSymbol(); }
            set { SetDrawLineToSymbol(value); }
        }

        /// <summary>
        ///     Copies properties (fields) from an input renderer.
        ///     <param name="featureRenderer">Renderer to copy from.</param>
        /// </summary>
        public override void CopyPropertiesFrom(FeatureRenderer featureRenderer)
        {
            // Base properties are copied first for any renderer type. The chart-specific fields
            // below are copied only when the source is also a ChartRenderer; otherwise they keep
            // their current values.
            base.CopyPropertiesFrom(featureRenderer);
            ChartRenderer chartRenderer = featureRenderer as ChartRenderer;
            if (chartRenderer != null)
            {
                DrawEdgeToPin = chartRenderer.DrawEdgeToPin;
                // Goes through the property setters, so each value is pushed to the native
                // renderer.
                Expressions = chartRenderer.Expressions;
                OverlapRule = chartRenderer.OverlapRule;
            }
        }
    }
}
