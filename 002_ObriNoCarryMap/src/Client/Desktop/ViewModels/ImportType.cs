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
}
