/*
 * Describes a map source for the view: whether it is valid, its name and the geometry settings
 * below, plus IRendererSet's renderers. Init is given a map view, an optional extent (null by
 * default) and a keepScale flag.
 */
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.Source;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
	[NotObfuscated]
	public interface IMapParameters : IRendererSet
    {
        bool IsValidSource { get; }

        //Единицы
        Units Units { get; }

        //Координатная система
        SpatialReference SpatialReference { get; }

        //Экстент - MBR всех слоев карты
        Envelope Extent { get; }

        bool IsInit { get; set; }

        void Init(IMapViewLightApi mapView, Envelope extent = null, bool keepScale = false);
        string Name { get; }
    }
}
