namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class MapsViewModel
    {
        /// <summary>
        /// Builds the root map on the map view model the map tools share; the start calls it once
        /// the root view model exists, since the root map's parts read App.MapsViewModel.
        /// </summary>
        public void InitRootMap()
        {
            RootMapViewModel = new RootMapViewModel(_mapViewLightApiModel);
        }
    }
}
