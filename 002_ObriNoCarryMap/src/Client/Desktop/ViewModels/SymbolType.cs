/*
 * Symbol kinds grouped as fill, line and marker types, with Unknown last and SimpleFill as the
 * zero default.
 */
using System.Xml.Serialization;
using Alravex.eLiteMap.Carto;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public enum SymbolType
    {
        SimpleFill,
        LineFill,
        MarkerFill,
        PictureFill,

        SimpleLine,
        MarkerLine,
        PictureLine,

        SimpleMarker,
        PictureMarker,
        Unknown
    }
}
