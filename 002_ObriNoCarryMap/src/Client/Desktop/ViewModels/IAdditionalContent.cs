namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// A legend entry that may show content under its title.
    /// </summary>
    internal interface IAdditionalContent
    {
        /// <summary>
        /// True when there is content to show.
        /// </summary>
        bool Any { get; }
    }
}
