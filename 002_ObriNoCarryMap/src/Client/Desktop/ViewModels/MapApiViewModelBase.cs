/*
 * Base for view models that work with the map. It keeps the map view model passed in and exposes
 * that model's map API, which is null if the model is null, as the parameterless constructor
 * leaves it, or if the model has no API.
 */
using Alravex.eLiteMap.Adapters;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Models;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    internal abstract class MapApiViewModelBase : AppViewModelBase
    {
        #region Fields

        protected readonly MapViewLightApiModel MapViewLightApiModel;

        #endregion

        protected MapApiViewModelBase()
        {
        }

        protected MapApiViewModelBase(MapViewLightApiModel mapViewLightApiModel)
        {
            MapViewLightApiModel = mapViewLightApiModel;
        }

        #region Properties

        protected IMapViewLightApi MapViewLightApi => MapViewLightApiModel?.MapViewLightApi;
        #endregion
    }
}
