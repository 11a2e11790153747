using System.Runtime.Serialization;

namespace ObriNo.CarryMap.Engine.Common.Source
{
    /// <summary>
    /// The kinds of map source (the same values as ExchangeProject.SourceType in the exchange format).
    /// </summary>
    [DataContract]
    public enum SourceType
    {
        [EnumMember(Value = "cmf")]
        CMF = 0,

        [EnumMember(Value = "mbtiles")]
        MBTILES = 1,

        [EnumMember(Value = "gpkg")]
        GPKG = 2,

        [EnumMember(Value = "mark")]
        MARK = 3,

        [EnumMember(Value = "wms")]
        WMS = 4,

        [EnumMember(Value = "ags")]
        AGS = 5,

        [EnumMember(Value = "osm")]
        OSM = 6
    }
}
