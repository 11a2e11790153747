/*
 * Seven ready-made ArcGIS map services. Each member's AgsMap attribute pairs a title with its
 * MapServer address, so the enum value alone identifies the service. WorldImageryMap is the zero
 * value and therefore the default.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Basemaps.Ags
{
    [NotObfuscated]
    public enum AgsMapType
    {
        /// <summary>
        /// The attribute arguments are the title first and the service address second; every member
        /// follows this order.
        /// </summary>
        [NotObfuscated]
        [AgsMap("World Imagery Map", "http://services.arcgisonline.com/ArcGIS/rest/services/World_Imagery/MapServer")]
        WorldImageryMap,

        [NotObfuscated]
        [AgsMap("World Ocean Base", "http://services.arcgisonline.com/arcgis/rest/services/Ocean/World_Ocean_Base/MapServer")]
        WorldOceanBase,

        [NotObfuscated]
        [AgsMap("World Dark Gray", "http://services.arcgisonline.com/arcgis/rest/services/Canvas/World_Dark_Gray_Base/MapServer")]
        WorldDarkGray,

        [NotObfuscated]
        [AgsMap("NatGeo World Map", "https://services.arcgisonline.com/ArcGIS/rest/services/NatGeo_World_Map/MapServer")]
        NatGeoWorldMap,

        [NotObfuscated]
        [AgsMap("World Physical Map", "http://services.arcgisonline.com/arcgis/rest/services/World_Physical_Map/MapServer")]
        WorldPhysicalMap,

        [NotObfuscated]
        [AgsMap("World Light Gray Base", "http://services.arcgisonline.com/arcgis/rest/services/Canvas/World_Light_Gray_Base/MapServer")]
        WorldLightGrayBase,

        [NotObfuscated]
        [AgsMap("World Street Map", "http://services.arcgisonline.com/arcgis/rest/services/World_Street_Map/MapServer")]
        WorldStreetMap
    }
}
