using System.Collections.ObjectModel;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.Mvvm.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class RecentsViewModel : ViewModelBase
    {
        private RecentsStored _recentsStored;
        /// <summary>
        /// Public lock, so callers outside this class can serialise their access to the recents
        /// list.
        /// </summary>
        public AsyncLock AsyncLock;
        private readonly ObservableCollection<Recent> _recents;

        public ObservableCollection<Recent> Recents => _recents;
    }
}
