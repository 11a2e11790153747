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
    }
}
