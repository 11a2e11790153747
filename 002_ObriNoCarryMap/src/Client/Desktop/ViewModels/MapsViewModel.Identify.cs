using System.Linq;
using ObriNo.CarryMap.Client.Desktop.Views;
using Point = Alravex.eLiteMap.Geometry.Point;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The identify tool of the main map screen: a tap identifies the features under it.
    /// </summary>
    internal sealed partial class MapsViewModel
    {
        /// <summary>
        /// Identifies the features of the maps at the tapped map point with the view's
        /// transformation and opens their card; whether all of them are listed follows the
        /// client's settings (IdentifyViewModel's default).
        /// </summary>
        private void IdentifyOnTap(System.Windows.Point mapPosition)
        {
            bool canEdit = RootMapViewModel.CoreMaps.OfType<IEditableMapHost>().Any(host => host.IsEditable);
            var card = new IdentifyViewModel(RootMapViewModel, MapViewLightApi, new IdentifyViewModel().ShowAllFeatures, false, canEdit);
            card.Identify(new Point(mapPosition.X, mapPosition.Y));
            IdentifyWindow.ShowCard(card);
        }
    }
}
