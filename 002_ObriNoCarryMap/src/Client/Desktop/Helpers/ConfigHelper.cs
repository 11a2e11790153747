using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ObriNo.CarryMap.Client.Desktop.Helpers
{
    /// <summary>
    /// Reads switches from the appSettings section of the application's configuration file.
    /// </summary>
    internal static class ConfigHelper
    {
        /// <summary>
        /// A missing file or key, or a value that is not a boolean, gives the default.
        /// </summary>
        public static bool GetBoolParam(string key, bool defaultValue)
        {
            string path = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return defaultValue;
            string value = XDocument.Load(path).Root?.Element("appSettings")?.Elements("add")
                .FirstOrDefault(add => (string)add.Attribute("key") == key)?.Attribute("value")?.Value;
            return bool.TryParse(value, out bool result) ? result : defaultValue;
        }
    }
}
