/*
 * Legend tab view model. It always reports itself valid, takes its tab header from the localized
 * legend strings, and calls OnRootMapChanged when a root map view model is assigned.
 */
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Search;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    internal sealed partial class RootLegendViewModel : MapApiViewModelBase, ITabViewModel
    {
        private RootMapViewModel _rootMapViewModel;
        public string Error { get; }
        public bool IsValid { get { return true; } }
        /// <summary>
        /// Every assignment calls OnRootMapChanged, even one that passes the same instance again.
        /// </summary>
        public RootMapViewModel RootMapViewModel { get => _rootMapViewModel; set { _rootMapViewModel = value; OnRootMapChanged(); } }
        public string HeadName { get { return Application.Current.Localization.Legend.LegendTab; } }
    }
}
