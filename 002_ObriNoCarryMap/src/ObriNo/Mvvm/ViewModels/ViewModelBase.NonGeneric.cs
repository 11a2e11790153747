using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;

namespace ObriNo.Mvvm.ViewModels
{
    /// <summary>
    /// Base for view models; change notification comes from <see cref="BindableBase"/>.
    /// </summary>
    public abstract class ViewModelBase : BindableBase
    {
    }
}
