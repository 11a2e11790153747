using System;
using ObriNo.CarryMap.Client.Desktop.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Models
{
    /// <summary>
    /// class MapViewLightApiModel.
    /// </summary>
    public class MapViewLightApiModel
    {
        /// <summary>
        /// The map view light API changed
        /// </summary>
        private Action _mapViewLightApiChanged;


        /// <summary>
        /// The map view light API
        /// </summary>
        private IMapViewLightApi _mapViewLightApi;

        /// <summary>
        /// Occurs when [map view light API changed].
        /// </summary>
        public event Action MapViewLightApiChanged;

        /// <summary>
        /// Gets or sets the map view light API.
        /// </summary>
        /// <value>The map view light API.</value>
        public IMapViewLightApi MapViewLightApi
        {
            get { return _mapViewLightApi; }
            set
            {
                _mapViewLightApi = value;
                MapViewLightApiChanged?.Invoke();
            }
        }
    }
}
