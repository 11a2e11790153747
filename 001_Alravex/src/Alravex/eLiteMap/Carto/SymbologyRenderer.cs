using System;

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
    }
}
