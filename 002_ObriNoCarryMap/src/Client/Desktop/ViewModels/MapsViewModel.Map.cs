using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Controls;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The map-side members of the main map screen's view-model: unit choice, map-to-screen
    /// conversion and the refresh its tools ask for.
    /// </summary>
    internal sealed partial class MapsViewModel
    {
        private Units _unitMeasure = Units.Meters;

        /// <summary>
        /// The renderers OnMapsChanged put on the map view, so the next change can take them off.
        /// </summary>
        private readonly List<IRenderer> _stackRenderers = new List<IRenderer>();

        /// <summary>
        /// Linear unit chosen in the options; the circular ruler picks metric or imperial steps by it.
        /// </summary>
        public Units UnitMeasure
        {
            get { return _unitMeasure; }
            set { SetProperty(ref _unitMeasure, value); }
        }

        /// <summary>
        /// Converts map points to device coordinates rescaled by 96 / Dpi; null while no map view
        /// exists.
        /// </summary>
        public Point[] MapToDevice(Point[] points)
        {
            if (MapViewLightApi == null)
                return null;
            var devicePoints = MapViewLightApi.NativeMapView.Transformation.MapToDevice(points);
            double dpi = 96 / DisplayProperties.Dpi;
            return devicePoints.Select(p => new Point(p.X * dpi, p.Y * dpi)).ToArray();
        }

        /// <summary>
        /// Makes the commands ask again whether they can run, e.g. after the drawing method changed.
        /// </summary>
        public void UpdateCommandStatus()
        {
            CommandManager.InvalidateRequerySuggested();
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(CanCreateFeature)));
        }

        /// <summary>
        /// Handler for a change in the stack of maps (for example a basemap shown or hidden): the
        /// renderers put on the map view before are taken off and the root map's current ones
        /// are put on.
        /// </summary>
        public async void OnMapsChanged(object sender, EventArgs e)
        {
            if (MapViewLightApi == null || RootMapViewModel == null)
                return;
            await _mapsLock.RunAsync(async () =>
            {
                var renderers = await RootMapViewModel.GetRenderers(MapViewLightApi, false);
                foreach (var renderer in _stackRenderers)
                    MapViewLightApi.RemoveRenderer(renderer.Renderer);
                _stackRenderers.Clear();
                foreach (var renderer in renderers)
                {
                    MapViewLightApi.AddRenderer(renderer.Renderer, renderer.Priority);
                    _stackRenderers.Add(renderer);
                }
                MapViewLightApi.Refresh();
            });
        }
    }
}
