namespace ObriNo.CarryMap.Client.Desktop
{
    /// <summary>
    /// The running <see cref="App"/> as the client's code names it: Application.Current is the App,
    /// so its own members (Localization) are reached as well as the WPF ones.
    /// </summary>
    internal static class Application
    {
        public static App Current
        {
            get { return (App)System.Windows.Application.Current; }
        }
    }
}
