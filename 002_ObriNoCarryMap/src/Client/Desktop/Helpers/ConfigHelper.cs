using System.IO;
using System.Xml.Linq;

namespace ObriNo.CarryMap.Client.Desktop.Helpers
{
    /// <summary>
    /// Reads switches from the client's settings file (SettingKeys.FilePath), one element per key.
    /// </summary>
    internal static class ConfigHelper
    {
        /// <summary>
        /// A missing file or key, or a value that is not a boolean, gives the default.
        /// </summary>
        public static bool GetBoolParam(string key, bool defaultValue)
        {
            if (!File.Exists(SettingKeys.FilePath))
                return defaultValue;
            string value = (string)XElement.Load(SettingKeys.FilePath).Element(key);
            return bool.TryParse(value, out bool result) ? result : defaultValue;
        }
    }
}
