using System.Linq;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Models;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// One map opened in the view: the engine map, whether it came from a project, and the part
    /// of it that is shown.
    /// </summary>
    internal sealed class MapViewModel : MapApiViewModelBase
    {
        public MapViewModel(MapViewLightApiModel mapViewLightApiModel) : base(mapViewLightApiModel)
        {
        }

        public Map ActiveMap { get; set; }

        public bool IsProject { get; set; }

        public SpatialReference SpatialReference => ActiveMap.SpatialReference;

        /// <summary>
        /// True when the map holds a layer drawn from a vector tile service.
        /// </summary>
        public bool IsContainVectorLayer => ActiveMap.Layers.OfType<MapServiceLayer>().Any(layer => (layer.Service as Alravex.eLiteMap.Services.TileMapService)?.IsVector == true);

        /// <summary>
        /// The extent the map view shows; setting it moves the view there.
        /// </summary>
        public Envelope VisibleExtent
        {
            get { return MapViewLightApi?.GetCurrentExtent(); }
            set { MapViewLightApi?.MoveToExtent(value, false); }
        }
    }
}
