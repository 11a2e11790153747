using System.Linq;
using System.Threading.Tasks;
using CM.WpfApplication.Common;
using ObriNo.CarryMap.Client.Desktop.Helpers;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Basemaps;
using ObriNo.CarryMap.Client.Desktop.Views;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Basemaps: the list to choose one from, the services a user adds to it and takes off it,
    /// and the basemap a project was saved with.
    /// </summary>
    internal sealed partial class RootMapViewModel
    {
        /// <summary>
        /// Creates the basemap commands; called once when the root map is built.
        /// </summary>
        private void InitBasemapCommands()
        {
            _chooseBasemapCommand = new RelayCommand(_ => ChooseBasemap());
            _unselectBasemapCommand = new RelayCommand(_ => SelectedBaseMap = null, _ => SelectedBaseMap != null);
            // The basemap in use stays on the list until another is chosen.
            _removeBasemapCommand = new RelayCommand(p => RemoveBasemap((BasemapViewModel)p), p => p is BasemapViewModel basemap && basemap.IsDeletable && basemap != SelectedBaseMap);
        }

        /// <summary>
        /// Shows the list; the basemap chosen there is taken once its service answers.
        /// </summary>
        private async void ChooseBasemap()
        {
            var window = new BaseMapWindow { Owner = App.RootWindow, DataContext = this, SelectedBaseMap = SelectedBaseMap, AddNewBasemap = AddNewBasemap };
            window.ShowDialog();

            var basemap = window.SelectedBaseMap as BasemapViewModel;
            if (!window.IsValidChoose || basemap == null || basemap == SelectedBaseMap)
                return;
            if (await basemap.IsValid())
                SelectedBaseMap = basemap;
        }

        private async void AddNewBasemap(string name, string url, bool isAgs)
        {
            var basemap = await BasemapList.AddAsync(name, url, isAgs);
            if (basemap == null)
                return;
            AvailableBasemaps.Add(basemap);
            AppGlobal.Instance.Basemaps.Add(basemap);
        }

        private async void RemoveBasemap(BasemapViewModel basemap)
        {
            AvailableBasemaps.Remove(basemap);
            AppGlobal.Instance.Basemaps.Remove(basemap);
            await BasemapList.RemoveAsync(basemap);
        }

        /// <summary>
        /// Chooses the basemap a project was saved with, found on the list by its kind and address,
        /// shown or hidden as it was; one the list does not hold, or whose service does not answer,
        /// is left unchosen.
        /// </summary>
        public async Task SelectStoredBaseMap(StoredBaseLayer storedLayer)
        {
            if (storedLayer == null)
                return;
            var basemap = AvailableBasemaps.FirstOrDefault(item => item.StoredLayer != null && item.StoredLayer.Type == storedLayer.Type && item.StoredLayer.Url == storedLayer.Url);
            if (basemap == null || !await basemap.IsValid())
                return;
            basemap.IsVisible = storedLayer.IsVisible;
            SelectedBaseMap = basemap;
        }
    }
}
