namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// GPS tracking of the root map.
    /// </summary>
    internal sealed partial class RootMapViewModel
    {
        /// <summary>
        /// Creates the GPS tracking on the map view; called once when the root map is built.
        /// </summary>
        private void InitGps()
        {
            _gPSMapViewModel = new GpsMapViewModel(this, MapViewLightApiModel);
        }
    }
}
