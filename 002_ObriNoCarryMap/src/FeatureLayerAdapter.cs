/*
 * Adapts an engine layer to the client model as a feature layer. LayerBase.Create uses it as the
 * fallback for every layer kind it does not handle itself, so code that uses the typed
 * featureLayer reference has to check it first.
 */
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common.Imaging;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ObriNo.CarryMap
{
    internal sealed class FeatureLayerAdapter : LayerBase
    {
        private readonly Alravex.eLiteMap.Carto.FeatureLayer featureLayer;

        private readonly string legendSource;

        /// <summary>
        /// Any other engine layer is adapted here too; featureLayer is then null.
        /// </summary>
        public FeatureLayerAdapter(Alravex.eLiteMap.Carto.FeatureLayer featureLayer, Alravex.eLiteMap.Carto.Layer layer, ObriNo.CarryMap.Engine.Common.Source.ISourceInfo sourceInfo)
            : base(layer, sourceInfo)
        {
            this.featureLayer = featureLayer;
            // The source string is captured once here, so a later change to what sourceInfo.Source
            // returns does not reach legendSource.
            this.legendSource = sourceInfo.Source;
        }

        public override LayerType Type
        {
            get { return LayerType.Feature; }
        }

        public Task<IEnumerable<IBitmap>> Legend
        {
            get;
        }
    }
}
