/*
 * Backs the options dialog: it offers the languages and the length, radius and area units, and
 * loads the current choices from the application settings. Save writes every choice back as text
 * and persists the settings. It then switches the language, applies the units, and passes the
 * drawing method and the circle-scale option to the open map screen. The language is kept as a
 * culture and mapped back to its LanguageType key when it is saved or applied.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class OptionsViewModel : AppViewModelBase
    {
        private readonly IEnumerable<UnitMeasure> _unitMeasures;
        private bool _isSaveRadiusUnit;
        private string _selectedRadiusUnitMeasureString;
        private bool _isCircleScaleBlocked;
        private bool _isSaveAreaUnit;
        private string _selectedAreaUnitMeasure;
        private bool _isLoaded;

        public LocalizationViewModel Localization => Application.Current.Localization;

        public IEnumerable<CultureInfo> Cultures { get; }

        public bool IsChangeLanguage { get; }

        public CultureInfo SelectedCulture { get; set; }

        public IEnumerable<UnitMeasure> UnitMeasures => _unitMeasures;

        public UnitMeasure SelectedUnitMeasure { get; set; }

        public IEnumerable<string> RadiusUnitMeasures { get; }

        public string SelectedRadiusUnitMeasureString
        {
            get => _selectedRadiusUnitMeasureString;
            set
            {
                _selectedRadiusUnitMeasureString = value;
                NotifyChanged();
            }
        }

        public string DeviceID { get; }

        public bool IsCircleScaleBlocked
        {
            get => _isCircleScaleBlocked;
            set
            {
                _isCircleScaleBlocked = value;
                NotifyChanged();
            }
        }

        public bool IsCircleScaleVisible { get; set; }

        public bool IsAreaMeasureVisible { get; }

        public string SelectedAreaUnitMeasure
        {
            get => _selectedAreaUnitMeasure;
            set
            {
                _selectedAreaUnitMeasure = value;
                NotifyChanged();
            }
        }

        public IEnumerable<string> AreaUnitMeasures { get; }

        public GeometryDrawingMethods GeometryDrawingMethod { get; set; }

        public bool IsIdentifySwitched { get; set; }

        /// <summary>
        /// The choices come from the languages and units offered; the saved settings are read and
        /// their language applied to every string section.
        /// </summary>
        public OptionsViewModel()
        {
            Cultures = LocalizationViewModel.Cultures.Values.ToArray();
            // A language choice is offered only when there are two or more cultures.
            IsChangeLanguage = Cultures.Count() > 1;
            _unitMeasures = CreateUnitMeasures();
            RadiusUnitMeasures = CreateRadiusUnitMeasures();
            AreaUnitMeasures = CreateAreaUnitMeasures();
            IsAreaMeasureVisible = true;
            DeviceID = App.DeviceID;
            // Reload runs before ApplyLanguage, which needs SelectedCulture to be set.
            Reload();
            ApplyLanguage();
        }

        /// <summary>
        /// Reads the saved settings into the dialog; a value never saved keeps the first choice.
        /// </summary>
        public void Reload()
        {
            var settings = App.Settings;
            LanguageType language;
            // A setting that doesn't parse as a LanguageType, null included, falls back to
            // English.
            SelectedCulture = LocalizationViewModel.Cultures[Enum.TryParse(settings.Language, out language) ? language : LanguageType.English];
            // Units are matched by their enum name as text; with no match the first offered unit
            // is used.
            SelectedUnitMeasure = _unitMeasures.FirstOrDefault(unit => unit.Units.ToString() == settings.UnitMeasure) ?? _unitMeasures.First();
            SelectedRadiusUnitMeasureString = settings.RadiusUnitMeasure ?? RadiusUnitMeasures.First();
            SelectedAreaUnitMeasure = settings.SelectedAreaUnit ?? AreaUnitMeasures.First();
            // Booleans are stored with bool.ToString(), as "True" or "False", so only an exact
            // "True" reads as on and a missing value reads as off.
            IsCircleScaleVisible = settings.CircularScale == bool.TrueString;
            GeometryDrawingMethods method;
            // An unknown or missing method becomes Undefined.
            GeometryDrawingMethod = Enum.TryParse(settings.SelectedGeometryDrawingMethod, out method) ? method : GeometryDrawingMethods.Undefined;
            IsIdentifySwitched = settings.IsIdentifySwitched == bool.TrueString;
        }

        /// <summary>
        /// Writes the dialog's choices under their SettingKeys and hands them to the texts and the
        /// map screen.
        /// </summary>
        public void Save()
        {
            var settings = App.Settings;
            // SelectedLanguage throws if SelectedCulture isn't one of the offered cultures, and
            // that happens before anything is written.
            settings.Language = SelectedLanguage.ToString();
            // A null unit choice stores null, which Reload later maps to the first unit.
            settings.UnitMeasure = SelectedUnitMeasure?.Units.ToString();
            settings.RadiusUnitMeasure = SelectedRadiusUnitMeasureString;
            settings.SelectedAreaUnit = SelectedAreaUnitMeasure;
            settings.CircularScale = IsCircleScaleVisible.ToString();
            settings.SelectedGeometryDrawingMethod = GeometryDrawingMethod.ToString();
            settings.IsIdentifySwitched = IsIdentifySwitched.ToString();
            // The settings are persisted before the language and units are applied to the running
            // application.
            settings.Save();
            ApplyLanguage();
            ApplyUnits();
            var maps = App.MapsViewModel;
            // Without a map screen, only the settings, the language and the units change.
            if (maps == null)
                return;
            if (maps.GeometryDrawingMethodViewModel != null)
                maps.GeometryDrawingMethodViewModel.GeometryDrawingMethod = GeometryDrawingMethod;
            if (maps.RootMapViewModel?.CircleScaleMapViewModel != null)
                maps.RootMapViewModel.CircleScaleMapViewModel.OptionShowCircularRuler = IsCircleScaleVisible;
        }

        private LanguageType SelectedLanguage
        {
            // A reverse lookup that returns the key whose culture equals the chosen one; First
            // throws when none matches.
            get { return LocalizationViewModel.Cultures.First(pair => pair.Value.Equals(SelectedCulture)).Key; }
        }

        /// <summary>
        /// Every string section follows the chosen language (LocalizationViewModel.LanguageChanged).
        /// </summary>
        private void ApplyLanguage()
        {
            Application.Current.Localization.CurrentLanguage = SelectedLanguage;
        }
    }
}
