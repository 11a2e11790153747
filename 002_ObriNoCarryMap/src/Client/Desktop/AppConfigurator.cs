using System;
using System.Windows;
using Alravex.eLiteMap.Client;
using Alravex.eLiteMap.Common;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap.Client.Desktop
{
    public partial class App
    {
        /// <summary>
        /// Opens the engine, reads the settings' language and creates the view models.
        /// </summary>
        private static class AppConfigurator
        {
            public static void Configure(App app)
            {
                if (app.isInitialized)
                    return;

                // The engine opens only when the licence answers its activation request; without
                // one it stays closed and the client still shows its window. The device id is the
                // engine's, so it is read once the engine is open.
                try
                {
                    EngineClient.Activate(hostType.Assembly);
                    DeviceID = Device.Id;
                }
                catch (Exception e)
                {
                    while (e.InnerException != null)
                        e = e.InnerException;
                    MessageBox.Show("The map engine is not activated: " + e.Message, hostType.Assembly.GetName().Name, MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                app.Localization = new LocalizationViewModel();
                LanguageType language;
                if (Enum.TryParse(Settings.Language, out language))
                    app.Localization.CurrentLanguage = language;

                appViewModel = new AppViewModel(new MapsViewModel(), new OptionsViewModel());
                appViewModel.MapsViewModel.InitRootMap();
                appViewModel.OptionsViewModel.ApplyUnits();
                app.isInitialized = true;
            }
        }
    }
}
