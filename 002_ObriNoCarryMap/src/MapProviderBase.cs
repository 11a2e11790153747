/*
 * Base for map providers built on one engine map. At construction each top-level engine layer is
 * adapted through LayerBase.Create and kept as TLayer. Identity and name come from the engine map,
 * and source details come from the source info. Dispose releases the extra disposables handed in,
 * then the engine map.
 */
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Engine.Carto.Layer;
using ObriNo.CarryMap.Engine.Common.Source;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap
{
    internal abstract class MapProviderBase<TLayer> : DynamicMap, IMapProvider where TLayer : LayerBase
    {
        private readonly Alravex.eLiteMap.Carto.Map map;

        private readonly ISourceInfo sourceInfo;

        private readonly IDisposable[] disposables;

        private readonly List<TLayer> layers;

        protected MapProviderBase(Alravex.eLiteMap.Carto.Map map, ISourceInfo sourceInfo, params IDisposable[] disposables)
        {
            this.map = map;
            this.sourceInfo = sourceInfo;
            this.disposables = disposables;
            // Each adapter is cast to TLayer, so construction throws InvalidCastException if
            // Create returns an adapter of another type. With TLayer set to LayerBase, any layer
            // fits.
            this.layers = map.Layers.Select(layer => (TLayer)LayerBase.Create(layer, sourceInfo)).ToList();
        }

        public Alravex.eLiteMap.Carto.Map Map
        {
            get { return this.map; }
        }

        public ISourceInfo SourceInfo
        {
            get { return this.sourceInfo; }
        }

        public override Guid Uid
        {
            get { return this.map.Uid; }
        }

        public override string Name
        {
            get { return this.map.Name; }
        }

        public override IEnumerable<ILayer> ChildLayers
        {
            get { return this.layers; }
        }

        public override string Source
        {
            get { return this.sourceInfo.Source; }
        }

        public override SourceType SourceType
        {
            get { return this.sourceInfo.SourceType; }
        }

        public Task<Alravex.eLiteMap.Carto.Map> GetMap()
        {
            // The map is already held, so the task is returned already completed.
            return Task.FromResult(this.map);
        }

        public override void Dispose()
        {
            // The extra disposables are released in the order given, before the map. When no
            // extras are passed, params yields an empty array and the loop does nothing.
            foreach (var disposable in this.disposables)
            {
                disposable.Dispose();
            }
            this.map.Dispose();
        }
    }
}
