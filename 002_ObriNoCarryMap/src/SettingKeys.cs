using System;
using System.IO;
using System.Xml.Linq;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// Class SettingKeys.
    /// </summary>
    internal sealed class SettingKeys
    {
        /// <summary>
        /// The last verify version key
        /// </summary>
        public const string LastVerifyVersionKey = "LastVerifyVersion";
        /// <summary>
        /// The language key
        /// </summary>
        public const string LanguageKey = "Language";
        /// <summary>
        /// The unit measure key
        /// </summary>
        public const string UnitMeasureKey = "UnitMeasure";
        /// <summary>
        /// The show update window key
        /// </summary>
        public const string ShowUpdateWindowKey = "ShowUpdateWindow";
        /// <summary>
        /// The circular scale key
        /// </summary>
        public const string CircularScaleKey = "CircularScale";


        // variables para la seccion de preferencias
        /// <summary>
        /// The radius unit measure key
        /// </summary>
        public const string RadiusUnitMeasureKey = "RadiusUnitMeasure";
        /// <summary>
        /// The selected area unit key
        /// </summary>
        public const string SelectedAreaUnitKey = "SelectedAreaUnit";


        /// <summary>
        /// The root key
        /// </summary>
        public static readonly string RootKey;

        /// <summary>
        /// The configuration root
        /// </summary>
        public static readonly string ConfigurationRoot;

        /// <summary>
        /// The settings file under ConfigurationRoot.
        /// </summary>
        public static readonly string FilePath;

        /// <summary>
        /// The settings live in the user's application-data folder, under RootKey.
        /// </summary>
        static SettingKeys()
        {
            RootKey = Path.Combine("ObriNo", "CarryMap");
            ConfigurationRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), RootKey);
            FilePath = Path.Combine(ConfigurationRoot, "Settings.xml");
        }

        /// <summary>
        /// These fields are separate from the properties below and from the key constants;
        /// SelectedGeometryDrawingMethod and IsIdentifySwitched are auto-properties with their own
        /// storage.
        /// </summary>
        private string _lastVerifyVersion;
        private string _language;
        private string _unitMeasure;
        private string _showUpdateWindow;
        private string _circularScale;
        private string _radiusUnitMeasure;
        private string _selectedAreaUnit;
        private string _selectedGeometryDrawingMethod;
        private string _isIdentifySwitched;

        public string LastVerifyVersion { get { return _lastVerifyVersion; } set { _lastVerifyVersion = value; } }

        /// <summary>
        /// The language: a LanguageType name.
        /// </summary>
        public string Language { get { return _language; } set { _language = value; } }

        public string UnitMeasure { get { return _unitMeasure; } set { _unitMeasure = value; } }

        public string ShowUpdateWindow { get { return _showUpdateWindow; } set { _showUpdateWindow = value; } }

        public string CircularScale { get { return _circularScale; } set { _circularScale = value; } }

        public string RadiusUnitMeasure { get { return _radiusUnitMeasure; } set { _radiusUnitMeasure = value; } }

        public string SelectedAreaUnit { get { return _selectedAreaUnit; } set { _selectedAreaUnit = value; } }

        /// <summary>
        /// Gets or sets the selected geometry drawing method.
        /// </summary>
        /// <value>The selected geometry drawing method.</value>
        public string SelectedGeometryDrawingMethod { get { return _selectedGeometryDrawingMethod; } set { _selectedGeometryDrawingMethod = value; } }
        /// <summary>
        /// The selected geometry drawing method key
        /// </summary>
        public const string SelectedGeometryDrawingMethodKey = "SelectedGeometryDrawingMethod";

        /// <summary>
        /// Gets or sets whether identify is switched.
        /// </summary>
        /// <value>The identify switched value.</value>
        public string IsIdentifySwitched { get { return _isIdentifySwitched; } set { _isIdentifySwitched = value; } }

        /// <summary>
        /// The is identify switched key
        /// </summary>
        public const string IsIdentifySwitchedKey = "IsIdentifySwitched";

        /// <summary>
        /// The update address key: where the update check reads the published version.
        /// </summary>
        public const string UpdateUrlKey = "UpdateUrl";

        private string _updateUrl;

        public string UpdateUrl { get { return _updateUrl; } set { _updateUrl = value; } }

        /// <summary>
        /// Reads the settings file, one element per key; with no file yet every value is null.
        /// </summary>
        public static SettingKeys Load()
        {
            var settings = new SettingKeys();
            if (!File.Exists(FilePath))
                return settings;
            var root = XElement.Load(FilePath);
            Func<string, string> value = key => (string)root.Element(key);
            settings._lastVerifyVersion = value(LastVerifyVersionKey);
            settings._language = value(LanguageKey);
            settings._unitMeasure = value(UnitMeasureKey);
            settings._showUpdateWindow = value(ShowUpdateWindowKey);
            settings._circularScale = value(CircularScaleKey);
            settings._radiusUnitMeasure = value(RadiusUnitMeasureKey);
            settings._selectedAreaUnit = value(SelectedAreaUnitKey);
            settings._selectedGeometryDrawingMethod = value(SelectedGeometryDrawingMethodKey);
            settings._isIdentifySwitched = value(IsIdentifySwitchedKey);
            settings._updateUrl = value(UpdateUrlKey);
            return settings;
        }

        /// <summary>
        /// Writes the values that are set to the settings file; other elements there (switches read
        /// by ConfigHelper) stay.
        /// </summary>
        public void Save()
        {
            var values = new[]
            {
                Tuple.Create(LastVerifyVersionKey, _lastVerifyVersion),
                Tuple.Create(LanguageKey, _language),
                Tuple.Create(UnitMeasureKey, _unitMeasure),
                Tuple.Create(ShowUpdateWindowKey, _showUpdateWindow),
                Tuple.Create(CircularScaleKey, _circularScale),
                Tuple.Create(RadiusUnitMeasureKey, _radiusUnitMeasure),
                Tuple.Create(SelectedAreaUnitKey, _selectedAreaUnit),
                Tuple.Create(SelectedGeometryDrawingMethodKey, _selectedGeometryDrawingMethod),
                Tuple.Create(IsIdentifySwitchedKey, _isIdentifySwitched),
                Tuple.Create(UpdateUrlKey, _updateUrl)
            };
            Directory.CreateDirectory(ConfigurationRoot);
            var root = File.Exists(FilePath) ? XElement.Load(FilePath) : new XElement("Settings");
            foreach (var item in values)
                root.SetElementValue(item.Item1, item.Item2);
            root.Save(FilePath);
        }
    }
}
