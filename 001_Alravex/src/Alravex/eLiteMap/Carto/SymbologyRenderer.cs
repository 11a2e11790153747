using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Base of the renderers that draw features with symbols (shape, label, chart and cluster
    /// renderers). It wraps the native renderer handle its subclasses create.
    /// </summary>
    public class SymbologyRenderer : FeatureRenderer
    {
        internal SymbologyRenderer(IntPtr pObj) : base(pObj)
        {
        }

        /// <summary>
        /// The symbol assigner that picks each feature's symbol.
        /// </summary>
        public SymbolAssigner SymbolAssigner
        {
            get { return HandleExtensions.ToObject<SymbolAssigner>(NativeRuntime.GetBridge().SymbologyRendererGetSymbolAssigner(this)); }
            set { NativeRuntime.GetBridge().SymbologyRendererSetSymbolAssigner(this, value); }
        }
    }
}
