namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public enum ImportType
    {
        /// <summary>
        /// How imported data is applied to the target.
        /// </summary>
        Update,
        Save,
        Merge
    }

    /// <summary>
    /// Kind of layer being imported; it picks the import window's title.
    /// </summary>
    public enum ImportLayerType
    {
        Point,
        Line,
        Polygon,
        Surface,
        Road,
        Railroad,
        ScanMap,
        Table
    }
}
