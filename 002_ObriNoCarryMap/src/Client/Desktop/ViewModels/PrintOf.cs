/*
 * Print choices; LegendOnly is numbered 3, so no member has the value 2.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public enum PrintOf
    {
        MapLegend = 0,
        MapOnly = 1,
        LegendOnly = 3
    }
}
