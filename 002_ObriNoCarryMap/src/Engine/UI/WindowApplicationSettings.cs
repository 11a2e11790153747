using System.Configuration;
using ObriNo.CarryMap.Engine.Common.WinApi;

namespace ObriNo.CarryMap.Engine.UI
{
    /// <summary>
    /// Provides a very simple extension to secctions of the applicationsettings that handle Window placement
    /// </summary>
    public class WindowApplicationSettings : ApplicationSettingsBase, IWindowPlacementSettings
    {
        /// <summary>
        /// Stored per user. It is nullable so a first run, with nothing saved, can be told apart
        /// from a saved placement.
        /// </summary>
        [UserScopedSetting]
        public WINDOWPLACEMENT? Placement { get { return (WINDOWPLACEMENT?)this["Placement"]; } set { this["Placement"] = value; } }
    }
}
