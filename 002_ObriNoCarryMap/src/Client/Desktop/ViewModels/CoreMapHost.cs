using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Engine.Common.Source;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// An opened map among the root map's core maps, after the basemap: identify and search read
    /// its engine map. It adds no renderer of its own, the map view already draws the map.
    /// </summary>
    internal sealed class CoreMapHost : IEditableMapHost, ICoreMapProvider
    {
        private readonly Engine.Carto.IMap _source;

        public CoreMapHost(Engine.Carto.IMap source, Map map, bool isEditable)
        {
            _source = source;
            Map = map;
            IsEditable = isEditable;
        }

        public ICoreMapProvider CoreMapProvider => this;

        public bool IsEditable { get; }

        public Map Map { get; }

        public ISourceInfo SourceInfo => _source as ISourceInfo;

        public string MapName => _source.Name;

        public string Name => _source.Name;

        public bool IsValidSource => true;

        public Units Units => Map.Units;

        public SpatialReference SpatialReference => Map.SpatialReference;

        public Envelope Extent => Map.FullExtent;

        public bool IsInit { get; set; }

        public Task<Map> GetMap() => Task.FromResult(Map);

        public void Init(IMapViewLightApi mapView, Envelope extent = null, bool keepScale = false)
        {
            mapView.Init(extent ?? Extent, SpatialReference, Units, keepScale);
            IsInit = true;
        }

        public Task<IEnumerable<IRenderer>> GetRenderers(IMapViewLightApi mapView, bool init)
        {
            return Task.FromResult(Enumerable.Empty<IRenderer>());
        }
    }
}
