namespace Alravex.eLiteMap.Display.Legend
{
    /// <summary>
    /// The shape a symbol swatch is drawn on: the plain shapes, the legend shapes and the shapes
    /// of the feature card.
    /// </summary>
    public enum SymbolConstructType
    {
        Normal,
        Polygon,
        Line,
        Label,
        LegendPolygon,
        LegendLine,
        LegendLabel,
        InfoPolygon,
        InfoLine
    }
}
