namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// Screen densities in dots per inch, by their common names.
    /// </summary>
    public enum ScreenDpi
    {
        Low = 120,
        Medium = 160,
        High = 240,
        Xhigh = 320
    }
}
