using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class AddBasemapWindow : ClientWindowBase
    {
        public AddBasemapWindow()
        {
            var localization = Application.Current.Localization.BasemapLocalization;
            Title = localization.AddBasemap;
            ServiceTypeText.Text = localization.СhooseMapServiceType;
            ArcGISServiceRadio.Content = localization.ArcGISService;
            WebMapServiceRadio.Content = localization.WebMapService;
            NameText.Text = localization.Name;
            UrlText.Text = localization.URL;
            OkBnt.Content = localization.AddBasemapButton;
            CancelBnt.Content = localization.CancelButton;
        }

        public string BasemapName => BaseMapNameTextBox.Text.Trim();

        public string BasemapUrl => Url.Text.Trim();

        /// <summary>
        /// True for an ArcGIS service, false for a Web Map Service.
        /// </summary>
        public bool IsAgs => ArcGISServiceRadio.IsChecked == true;

        /// <summary>
        /// Closes with a result only when both a name and an address were typed.
        /// </summary>
        private void OnOk(object sender, RoutedEventArgs e)
        {
            if (BasemapName.Length == 0 || BasemapUrl.Length == 0)
                return;
            DialogResult = true;
        }
    }
}
