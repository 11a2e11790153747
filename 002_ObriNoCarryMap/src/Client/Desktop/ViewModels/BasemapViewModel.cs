/*
 * Defines the shared base for basemaps that prepare a map view and supply the renderers drawn on
 * it. By default, GetRenderers first runs Init, which configures the view from the subclass's
 * extent, spatial reference and units. It then hands off to the subclass's GetRenderersByMapView.
 * Subclasses supply the map parameters, display state and stored layer, and ShowMap raises
 * ChangedStack so the owner collects renderers again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Services;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    abstract class BasemapViewModel : AppViewModelBase, IMapParameters, IRendererSet
    {
        protected int Priority;

        /// <summary>
        /// Pass init as false when the view is already set up; otherwise the view is reset to this
        /// basemap's extent before the renderers are built.
        /// </summary>
        public virtual async Task<IEnumerable<IRenderer>> GetRenderers(IMapViewLightApi mapView, bool init = true)
        {
            if (init)
                Init(mapView);
            return await GetRenderersByMapView(mapView);
        }

        public abstract Task<IEnumerable<IRenderer>> GetRenderersByMapView(IMapViewLightApi mapView);


        #region IMapParameters

        public abstract Units Units { get; }

        public abstract SpatialReference SpatialReference { get; }

        public abstract Envelope Extent { get; }

        public bool IsValidSource { get; }

        #endregion


        public abstract bool IsInit { get; set; }

        public abstract string Name { get; }

        public abstract bool IsVisible { get; set; }

        public abstract bool IsActive { get; }

        public abstract BitmapImage Preview { get; }

        public abstract bool IsDeletable { get; }

        public abstract string Url { get; }

        public virtual void Init(IMapViewLightApi mapView, Envelope extent = null, bool keepScale = false)
        {
            // A null extent falls back to the basemap's own Extent, so a caller can move the view
            // only when it has a specific area.
            mapView.Init(extent ?? Extent, SpatialReference, Units, keepScale);
            // Set only after the view accepts the parameters, so if mapView.Init throws, IsInit
            // keeps its earlier value.
            IsInit = true;
        }

        public abstract Task<bool> IsValid();


        public abstract StoredBaseLayer StoredLayer { get; }

        /// <summary>
        /// The map services this basemap draws; none by default.
        /// </summary>
        public virtual IEnumerable<MapService> ImageServices => Enumerable.Empty<MapService>();
        private EventHandler IsVisibleChanged;

        /// <summary>
        /// Raised when the renderers this basemap gives have changed, so the owner collects them again.
        /// </summary>
        public event EventHandler ChangedStack;

        /// <summary>
        /// Asks the owner to collect the renderers again, after the basemap was shown or hidden.
        /// </summary>
        protected void ShowMap(bool init)
        {
            // Does nothing when no handler is attached.
            ChangedStack?.Invoke(this, EventArgs.Empty);
        }
    }
}
