namespace ObriNo.CarryMap.Engine.Carto
{
    /// <summary>
    /// How a legend entry is shown.
    /// </summary>
    public interface ILegendVisualProperties
    {
        bool IsExpanded { get; set; }
    }
}
