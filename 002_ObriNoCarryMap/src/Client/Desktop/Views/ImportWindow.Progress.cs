using System.ComponentModel;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    /// <summary>
    /// Shows the progress of an import and closes when it is finished.
    /// </summary>
    public partial class ImportWindow
    {
        public ImportWindow()
        {
            DataContextChanged += (s, e) =>
            {
                if (e.NewValue is INotifyPropertyChanged progress)
                    progress.PropertyChanged += (sender, args) =>
                    {
                        if (args.PropertyName == nameof(ImportGpkgProgressorViewModel.IsFinished))
                            Dispatcher.Invoke(Close);
                    };
            };
        }
    }
}
