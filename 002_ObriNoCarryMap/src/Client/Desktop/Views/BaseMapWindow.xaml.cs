using System.Windows;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class BaseMapWindow : ClientWindowBase
    {
        /// <summary>
        /// Registered without metadata, so SelectedBaseMap starts as null.
        /// </summary>
        public static readonly DependencyProperty SelectedBaseMapProperty = DependencyProperty.Register("SelectedBaseMap", typeof(object), typeof(BaseMapWindow));

        /// <summary>
        /// False by default; only the window itself can set it because the property setter is
        /// private.
        /// </summary>
        private bool isValidChoose;

        public object SelectedBaseMap { get => GetValue(SelectedBaseMapProperty); set => SetValue(SelectedBaseMapProperty, value); }

        /// <summary>
        /// Returns True, if dialog window closed by click on save button.
        /// If dialog closes by clicking the close button or hitting ESC, false is returned.
        /// </summary>
        public bool IsValidChoose
        {
            get { return isValidChoose; }
            private set { isValidChoose = value; }
        }

        /// <summary>
        /// The isAgs flag sets which kind of service a new base map entry is added as.
        /// </summary>
        public delegate void AddNewBasemapDelegate(string name, string url, bool isAgs);

        /// <summary>
        /// Called with what the user typed in the add window.
        /// </summary>
        public AddNewBasemapDelegate AddNewBasemap { get; set; }

        public BaseMapWindow()
        {
            var localization = Application.Current.Localization.BasemapLocalization;
            Title = localization.ChooseBasemap;
            AddBasemapButton.Content = localization.AddBasemap;
            DeleteBasemapButton.Content = localization.DeleteBasemap;
            CloseButton.Content = localization.Close;
        }

        private void OnChoose(object sender, RoutedEventArgs e)
        {
            IsValidChoose = SelectedBaseMap != null;
            Close();
        }

        private void OnAddBasemap(object sender, RoutedEventArgs e)
        {
            var window = new AddBasemapWindow { Owner = this };
            if (window.ShowDialog() == true)
                AddNewBasemap?.Invoke(window.BasemapName, window.BasemapUrl, window.IsAgs);
        }
    }
}
