namespace ObriNo.CarryMap.Engine.Carto
{
    /// <summary>
    /// The kind of layer an adapter wraps.
    /// </summary>
    public enum LayerType
    {
        Unknown = 0,
        Feature,
        Raster,
        Group
    }
}
