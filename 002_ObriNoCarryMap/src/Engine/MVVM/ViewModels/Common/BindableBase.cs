using System.ComponentModel;

namespace ObriNo.CarryMap.Engine.MVVM.ViewModels.Common
{
    /// <summary>
    /// Base for bindable types. Only the change event is declared here.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
