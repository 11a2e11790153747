/*
 * Groups the application's localized text sections and switches their language together. The
 * constructor creates every section. CurrentLanguage pushes a new language into all of them and
 * then raises LanguageChanged and LocalizationChanged. Read-only properties expose the sections to
 * bindings. A static table maps each LanguageType value to a CultureInfo named by the
 * NameTextAttribute on that enum member.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations
{
    [NotObfuscated]
    internal sealed class LocalizationViewModel
    {
        private MainMenuLocalization _clientDesktop;
        private Parts.Legend _legend;
        private UpdateDialogLocalization _checkUpdate;
        private ContextMenuLocalization _commonLocalization;
        private SpatialReferenceStrings _selectCmf;
        private FeatureStrings _options;
        private AboutStrings _about;
        private MapPropertiesLocalization _mapInfo;
        private MapViewLocalization _mapTooltip;
        private MapUnitStrings _measureLocalization;
        private Parts.GeoPackage _geoPackage;
        private Cmf2ConversionLocalization _convertUgd;
        private Parts.Open _openLocalization;
        private BasemapServiceLocalization _basemap;
        private PrintMapStrings _print;
        private SymbologyLocalization _properties;
        private FeatureEditingLocalization _editGPKGLocalization;
        private GpsTrackerStrings _gpsTrackerLocalization;
        private BookmarksStrings _bookmarksLocalization;
        private ImportExportLocalization _storedProjectLocalization;
        /// <summary>
        /// Holds default(LanguageType) until CurrentLanguage is set; the constructor does not set
        /// it.
        /// </summary>
        private LanguageType _currentLanguage;
        public event EventHandler LanguageChanged;
        /// <summary>
        /// Built once, when the type is first used. For each LanguageType member, reflection reads
        /// its NameTextAttribute and creates a CultureInfo from that name. A member without the
        /// attribute makes GetCustomAttribute return null and the initializer throw, and an unknown
        /// culture name throws CultureNotFoundException. Either way the type fails to initialize
        /// with TypeInitializationException.
        /// </summary>
        private static Dictionary<LanguageType, CultureInfo> _cultures = Enum.GetValues(typeof(LanguageType)).Cast<LanguageType>()
            .ToDictionary(language => language, language => new CultureInfo(typeof(LanguageType).GetField(language.ToString()).GetCustomAttribute<NameTextAttribute>().Name));

        /// <summary>
        /// Creates every section; all start in the default language.
        /// </summary>
        public LocalizationViewModel()
        {
            _clientDesktop = new MainMenuLocalization();
            _legend = new Parts.Legend();
            _checkUpdate = new UpdateDialogLocalization();
            _commonLocalization = new ContextMenuLocalization();
            _selectCmf = new SpatialReferenceStrings();
            _options = new FeatureStrings();
            _about = new AboutStrings();
            _mapInfo = new MapPropertiesLocalization();
            _mapTooltip = new MapViewLocalization();
            _measureLocalization = new MapUnitStrings();
            _geoPackage = new Parts.GeoPackage();
            _convertUgd = new Cmf2ConversionLocalization();
            _openLocalization = new Parts.Open();
            _basemap = new BasemapServiceLocalization();
            _print = new PrintMapStrings();
            _properties = new SymbologyLocalization();
            _editGPKGLocalization = new FeatureEditingLocalization();
            _gpsTrackerLocalization = new GpsTrackerStrings();
            _bookmarksLocalization = new BookmarksStrings();
            _storedProjectLocalization = new ImportExportLocalization();
        }

        /// <summary>
        /// The language of every section; setting it swaps the texts of all of them.
        /// </summary>
        public LanguageType CurrentLanguage
        {
            get { return _currentLanguage; }
            set
            {
                // The new language is stored first and every section is switched next. Only then
                // are the two events raised, so handlers already see all sections in the new
                // language.
                _currentLanguage = value;
                // The array lists the same twenty sections the constructor creates, so a section
                // added there must also be added here or it keeps its old language. There is no
                // equality check: setting the same language still updates every section and raises
                // both events.
                foreach (var section in new LocalizedViewModel[] { _clientDesktop, _legend, _checkUpdate, _commonLocalization, _selectCmf,
                    _options, _about, _mapInfo, _mapTooltip, _measureLocalization, _geoPackage, _convertUgd, _openLocalization,
                    _basemap, _print, _properties, _editGPKGLocalization, _gpsTrackerLocalization, _bookmarksLocalization,
                    _storedProjectLocalization })
                    section.CurrentLanguage = value;
                LanguageChanged?.Invoke(this, EventArgs.Empty);
                LocalizationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public MainMenuLocalization ClientDesktop
        {
            get { return _clientDesktop; }
        }

        public Parts.Legend Legend
        {
            get { return _legend; }
        }

        public UpdateDialogLocalization CheckUpdate
        {
            get { return _checkUpdate; }
        }

        public ContextMenuLocalization CommonLocalization
        {
            get { return _commonLocalization; }
        }

        public FeatureStrings Options
        {
            get { return _options; }
        }

        public AboutStrings About
        {
            get { return _about; }
        }

        public MapPropertiesLocalization MapInfo
        {
            get { return _mapInfo; }
        }

        public MapViewLocalization MapTooltip
        {
            get { return _mapTooltip; }
        }

        public MapUnitStrings MeasureLocalization
        {
            get { return _measureLocalization; }
        }

        public Parts.GeoPackage GeoPackageLocalization
        {
            get { return _geoPackage; }
        }

        public Cmf2ConversionLocalization ConvertUgdLocalization
        {
            get { return _convertUgd; }
        }

        public Parts.Open OpenLocalization
        {
            get { return _openLocalization; }
        }

        public BasemapServiceLocalization BasemapLocalization
        {
            get { return _basemap; }
        }

        public PrintMapStrings PrintLocalization
        {
            get { return _print; }
        }

        public SymbologyLocalization Properties
        {
            get { return _properties; }
        }

        public FeatureEditingLocalization EditGPKG
        {
            get { return _editGPKGLocalization; }
        }

        public GpsTrackerStrings GpsTrackerLocalization
        {
            get { return _gpsTrackerLocalization; }
        }

        public BookmarksStrings BookmarksLocalization
        {
            get { return _bookmarksLocalization; }
        }

        public ImportExportLocalization StoredProjectLocalization
        {
            get { return _storedProjectLocalization; }
        }

        /// <summary>
        /// A text given by its English wording. No section table holds such texts, so the wording
        /// is shown as it is.
        /// </summary>
        public string T(string text)
        {
            return text;
        }

        public event EventHandler LocalizationChanged;

        /// <summary>
        /// Read-only view of the static culture table; every read returns the same dictionary
        /// instance.
        /// </summary>
        internal static IReadOnlyDictionary<LanguageType, CultureInfo> Cultures
        {
            get { return _cultures; }
        }
    }
}
