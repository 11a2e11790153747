namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Base of the searches by typed coordinates: decimal degrees and degrees, minutes, seconds.
    /// </summary>
    internal abstract class SearchByPointViewModel : AppViewModelBase
    {
    }
}
