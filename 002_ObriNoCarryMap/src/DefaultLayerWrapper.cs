/*
 * Adapts the engine's DefaultLayer to the client layer model. It reports the layer as a feature
 * layer and keeps a typed reference beside the base class's plain layer.
 */
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Engine.Carto;

namespace ObriNo.CarryMap
{
    internal sealed class DefaultLayerWrapper : LayerBase
    {
        private readonly DefaultLayer defaultLayer;

        public DefaultLayerWrapper(DefaultLayer defaultLayer, ObriNo.CarryMap.Engine.Common.Source.ISourceInfo sourceInfo)
            : base(defaultLayer, sourceInfo)
        {
            this.defaultLayer = defaultLayer;
        }

        public override LayerType Type
        {
            get { return LayerType.Feature; }
        }
    }
}
