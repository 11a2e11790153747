using ObriNo.Mvvm.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Base for the application's view models.
    /// </summary>
    public abstract class AppViewModelBase : ViewModelBase
    {
    }
}
