using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Client.Desktop.Views;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace ObriNo.CarryMap.Client.Desktop
{
    public partial class App : System.Windows.Application
    {
        private static Dispatcher uiDispatcher;

        private static string assemblyLocation;

        private static App instance;

        private static ClientWindow clientWindow;

        private static AppViewModel appViewModel;

        private readonly SettingKeys settingKeys;

        public static Version CurrentVersion { get; private set; }

        private static Type hostType;

        private static IDictionary<int, Func<IntPtr, object>> instanceFactories;

        private bool isInitialized;

        public static string CurrentAssemblyLocation
        {
            get;
            private set;
        }

        public static ClientWindow RootWindow
        {
            get;
            private set;
        }

        public static string DeviceID
        {
            get;
            private set;
        }

        /// <summary>
        /// The running application.
        /// </summary>
        public static App Provider
        {
            get { return instance; }
        }

        internal static MapsViewModel MapsViewModel
        {
            get { return appViewModel.MapsViewModel; }
        }

        internal static OptionsViewModel OptionsViewModel
        {
            get { return appViewModel.OptionsViewModel; }
        }

        /// <summary>
        /// The root view model; the same one <see cref="MapsViewModel"/> reads.
        /// </summary>
        internal static AppViewModel bu()
        {
            return appViewModel;
        }

        /// <summary>
        /// The strings of the current language.
        /// </summary>
        internal LocalizationViewModel Localization
        {
            get;
            set;
        }

        public App()
        {
            instance = this;
            settingKeys = SettingKeys.Load();
        }

        /// <summary>
        /// The user's settings, read at the start and written when changed.
        /// </summary>
        internal static SettingKeys Settings
        {
            get { return instance.settingKeys; }
        }

        /// <summary>
        /// Runs the action on the UI thread; the task ends when it has run.
        /// </summary>
        public static Task UIThreadInvoke(Action action)
        {
            return uiDispatcher.InvokeAsync(action).Task;
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it.
        /// </summary>
        public static void UIThreadInvokeSync(Action action)
        {
            uiDispatcher.Invoke(action);
        }

        [STAThread]
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public static void Main()
        {
            App app = AppFactory.Create();
            AppConfigurator.Configure(app);
            AppRunner.Run(app);
        }

        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern bool SetDllDirectory(string lpPathName);
    }
}
