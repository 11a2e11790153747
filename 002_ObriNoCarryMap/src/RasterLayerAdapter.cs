/*
 * Adapts an engine raster layer, reporting it as a raster layer and keeping a typed reference.
 * LayerBase.Create picks it for a RasterLayer only after the DefaultLayer and GroupLayer checks
 * fail.
 */
using ObriNo.CarryMap.Engine.Carto;

namespace ObriNo.CarryMap
{
    internal sealed class RasterLayerAdapter : LayerBase
    {
        private readonly Alravex.eLiteMap.Carto.RasterLayer rasterLayer;

        public RasterLayerAdapter(Alravex.eLiteMap.Carto.RasterLayer rasterLayer, ObriNo.CarryMap.Engine.Common.Source.ISourceInfo sourceInfo)
            : base(rasterLayer, sourceInfo)
        {
            this.rasterLayer = rasterLayer;
        }

        public override LayerType Type
        {
            get { return LayerType.Raster; }
        }
    }
}
