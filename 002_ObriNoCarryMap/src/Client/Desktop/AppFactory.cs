using System;
using System.IO;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop
{
    public partial class App
    {
        /// <summary>
        /// Creates the application and its static state, before anything reaches the engine.
        /// </summary>
        private static class AppFactory
        {
            public static App Create()
            {
                hostType = typeof(App);
                assemblyLocation = Path.GetDirectoryName(hostType.Assembly.Location);
                CurrentAssemblyLocation = assemblyLocation;
                CurrentVersion = hostType.Assembly.GetName().Version;

                // The engine DLL sits beside the client; its own dependencies are looked up there too.
                SetDllDirectory(assemblyLocation);

                var app = new App();
                uiDispatcher = app.Dispatcher;
                return app;
            }
        }
    }
}
