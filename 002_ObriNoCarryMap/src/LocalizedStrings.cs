using System.Collections.Generic;

using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// A class containing localization strings of the dialog control section.
    /// </summary>
    internal sealed class MapUnitStrings : LocalizedViewModel
    {
        #region private fields

        /// <summary>
        /// Per-instance cache of string tables keyed by language. The override below returns this
        /// same dictionary every time, so anything the base class stores here persists for the life
        /// of the instance.
        /// </summary>
        private readonly Dictionary<LanguageType, Dictionary<string, string>>
            _cachedResourseStrings = new Dictionary<LanguageType, Dictionary<string, string>>();

        /// <summary>
        /// Per-instance table of strings for the current key. It is returned by reference from
        /// StringTable, so the base class reads and fills this one dictionary and never a copy.
        /// </summary>
        private readonly Dictionary<string, string> _predefinedResourseStrings
            = new Dictionary<string, string>();

        #endregion

        #region public properties

        #region Localized resource strings array

        /// <summary>
        /// Getter - Area units of measure.
        /// </summary>
        public string AreaUnits => GetTranslate();

        /// <summary>
        /// Getter - The brief name of the North direction.
        /// </summary>
        public string North => GetTranslate();

        /// <summary>
        /// Getter - The brief name of the East direction.
        /// </summary>
        public string East => GetTranslate();

        /// <summary>
        /// Getter - The brief name of the South direction.
        /// </summary>
        public string South => GetTranslate();

        /// <summary>
        /// Getter - The brief name of the West direction.
        /// </summary>
        public string West => GetTranslate();

        #endregion

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// Virtual method of getting resource strings for a specific language.
        /// </summary>
        /// <returns>Returns the resource strings.</returns>
        protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage
            => _cachedResourseStrings;

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// A virtual method for obtaining prefiltered strings for specified key.
        /// </summary>
        /// <returns>Returns a dictionary of resource strings.</returns>
        protected override Dictionary<string, string> StringTable
            => _predefinedResourseStrings;

        #endregion
    }
}

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations.Parts
{
    /// <summary>
    /// The Part class of the Open Project popup dialog.
    /// Contains string resources.
    /// </summary>
    internal sealed class Open : LocalizedViewModel
    {
        #region private fields

        /// <summary>
        /// Per-language cache for the Open Project dialog. StringTablesByLanguage hands out this
        /// exact instance, so entries added through it stay for as long as this view model lives.
        /// </summary>
        private readonly Dictionary<LanguageType, Dictionary<string, string>>
            _cachedResourseStrings = new Dictionary<LanguageType, Dictionary<string, string>>();

        /// <summary>
        /// Prefiltered strings for the Open Project dialog. StringTable returns this same object on
        /// every call, so changes made through it are visible on later reads.
        /// </summary>
        private readonly Dictionary<string, string> _predefinedResourseStrings
            = new Dictionary<string, string>();

        #endregion

        #region localized resource strings array

        /// <summary>
        /// Getter - Small description of "Browse" button. Ex. "Browse".
        /// </summary>
        public string Browse => GetTranslate();

        /// <summary>
        /// Getter - A small description of the "Delete" button. Ex. "Delete".
        /// </summary>
        public string Delete => GetTranslate();

        /// <summary>
        /// Getter - A short description of the "Last Opened" tab.
        /// Ex. "Last opened".
        /// </summary>
        public string LastOpened => GetTranslate();

        /// <summary>
        /// Getter - Small description of the column "Name".
        /// It's just the word "Name" to describe the column of the same name.
        /// This word can change depending on the adopted language.
        /// </summary>
        public string Name => GetTranslate();

        /// <summary>
        /// Getter - Brief description of the message "Name contains ivalid characters".
        /// Ex. "Name contains ivalid characters".
        /// </summary>
        public string NameContainsIvalidCharacters => GetTranslate();

        /// <summary>
        /// Getter - Header text of the modal "Project Open" window.
        /// Ex. "Open Project".
        /// </summary>
        public string OpenTitle => GetTranslate();

        /// <summary>
        /// Getter - Short description of the word "Project". In different languages this word gets denotated from 1 to 6 endings.
        /// </summary>
        public string Project => GetTranslate();

        /// <summary>
        /// Getter - Brief description of the "Recent" tab.
        /// Ex. "Recent".
        /// </summary>
        public string Recent => GetTranslate();

        /// <summary>
        /// Getter - Brief description of the "Rename" command.
        /// Ex. "Rename".
        /// </summary>
        public string Rename => GetTranslate();

        /// <summary>
        /// Getter - Brief description of the column "Size" (file size).
        /// </summary>
        public string Size => GetTranslate();

        /// <summary>
        /// Getter - Brief description of the message "You have no project".
        /// Ex. "You have no projects...".
        /// </summary>
        public string YouHaveNoProject => GetTranslate();

        /// <summary>
        /// Getter - Brief description of the message "You have no recent".
        /// Ex. "You have no recent projects...".
        /// </summary>
        public string YouHaveNoRecent => GetTranslate();

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// Virtual method of getting resource strings for a specific language.
        /// </summary>
        /// <returns>Returns the resource strings.</returns>
        protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage
            => _cachedResourseStrings;

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// Virtual method of obtaining prefiltered strings for specified key.
        /// </summary>
        /// <returns>Returns a dictionary of resource strings.</returns>
        protected override Dictionary<string, string> StringTable
            => _predefinedResourseStrings;

        #endregion
    }
}

namespace ObriNo.CarryMap
{
    /// <summary>
    /// Localization strings of the options dialog.
    /// Contains string resources.
    /// </summary>
    internal sealed class FeatureStrings : LocalizedViewModel
    {
        #region private fields

        /// <summary>
        /// Per-language cache for the options dialog. It is exposed by reference through
        /// StringTablesByLanguage, so filling it once per language is enough.
        /// </summary>
        private readonly Dictionary<LanguageType, Dictionary<string, string>>
            _cachedResourseStrings = new Dictionary<LanguageType, Dictionary<string, string>>();

        /// <summary>
        /// Prefiltered strings for the options dialog. StringTable returns this instance on every
        /// call, so it must not be replaced if the base class holds on to it.
        /// </summary>
        private readonly Dictionary<string, string> _predefinedResourseStrings
            = new Dictionary<string, string>();

        #endregion

        #region localized resource strings array

        /// <summary>
        /// Getter - "CircularRuler" decode string for language key.
        /// Ex. "Circular ruler"
        /// </summary>
        public string CircularRuler => GetTranslate();

        /// <summary>
        /// Getter - "Creating geographic features" decode string for language key.
        /// Ex. "Creating geographic features".
        /// </summary>
        public string CreatingFeatures => GetTranslate();

        /// <summary>
        /// Getter - "DeviceId" decode string for language key.
        /// Ex. "DeviceId"
        /// </summary>
        public string DeviceID => GetTranslate();

        /// <summary>
        /// Getter - "FeatureCard" decode string for language key.
        /// Ex. "Feature Card"
        /// </summary>
        public string FeatureCard => GetTranslate();

        /// <summary>
        /// Getter - "Freehand" decode string for language key.
        /// Ex. "Freehand"
        /// </summary>
        public string Freehand => GetTranslate();

        /// <summary>
        /// Getter - "Language" decode string for language key.
        /// Ex. "Language"
        /// </summary>
        public string Language => GetTranslate();

        /// <summary>
        /// Getter - "MeasurementUnits" decode string for language key.
        /// Ex. "Measurements"
        /// </summary>
        public string MeasurementUnits => GetTranslate();

        /// <summary>
        /// Getter - "NotDefined" decode string for language key.
        /// Ex. "not defined".
        /// </summary>
        public string NotDefined => GetTranslate();

        /// <summary>
        /// Getter - "Options" dialog modal window title decode string for language key.
        /// Ex. "Options".
        /// </summary>
        public string OptionsTitle => GetTranslate();

        /// <summary>
        /// Getter - "PinFeatureCard" decode string for language key.
        /// Ex. "Pin feature card"
        /// </summary>
        public string PinFeatureCard => GetTranslate();

        /// <summary>
        /// Getter - "RadiusUnits" decode string for language key.
        /// Ex. "Radius"
        /// </summary>
        public string RadiusUnits => GetTranslate();

        /// <summary>
        /// Getter - "SelectShapeOfCreated" decode string for language key.
        /// Ex. "Select the shape of newly created objects:"
        /// </summary>
        public string SelectShapeOfCreated => GetTranslate();

        /// <summary>
        /// Getter - "ShapeOfPolylineAndPolygonFeatures" decode string for language key.
        /// Ex. "Shape of polyline and polygon features"
        /// </summary>
        public string ShapeOfPolylineAndPolygonFeatures => GetTranslate();

        /// <summary>
        /// Getter - "Show circular ruler" decode string for language key.
        /// Ex. "Show circular ruler"
        /// </summary>
        public string ShowCircularRuler => GetTranslate();

        /// <summary>
        /// Getter - "StraightLine" decode string for language key.
        /// Ex. "Straight line"
        /// </summary>
        public string StraightLine => GetTranslate();

        /// <summary>
        /// Getter - "UseByDefault" decode string for language key.
        /// Ex. "Use by default"
        /// </summary>
        public string UseByDefault => GetTranslate();

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// Virtual method of getting resource strings for a specific language.
        /// </summary>
        /// <returns>Returns the resource strings.</returns>
        protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage
            => _cachedResourseStrings;

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// Virtual method of obtaining prefiltered strings for specified key.
        /// </summary>
        /// <returns>Returns a dictionary of resource strings.</returns>
        protected override Dictionary<string, string> StringTable
            => _predefinedResourseStrings;

        #endregion
    }
}

namespace ObriNo.CarryMap
{
    /// <summary>
    /// The Part class of the Print Map dialog popup window.
    /// Contains string resources.
    /// </summary>
    internal sealed class PrintMapStrings : LocalizedViewModel
    {
        #region private fields

        /// <summary>
        /// Per-language cache for the Print Map dialog. StringTablesByLanguage returns it directly,
        /// so the cache is shared by every read on this instance.
        /// </summary>
        private readonly Dictionary<LanguageType, Dictionary<string, string>>
            _cachedResourseStrings = new Dictionary<LanguageType, Dictionary<string, string>>();

        /// <summary>
        /// Prefiltered strings for the Print Map dialog. StringTable returns this one dictionary,
        /// so edits through that property land here.
        /// </summary>
        private readonly Dictionary<string, string> _predefinedResourseStrings
            = new Dictionary<string, string>();

        #endregion

        #region localized resource strings array

        /// <summary>
        /// Getter - Small description of the button "Cancel".
        /// Ex. "Cancel".
        /// </summary>
        public string CancelButton => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "Customize" string for Print Map dialog window. Ex. "Customize".
        /// </summary>
        public string CustomizeLegend => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "EnterMapName" string for Print Map dialog window. Ex. "Enter the map name".
        /// </summary>
        public string EnterMapName => GetTranslate();

        /// <summary>
        /// Getter - Abbreviation of "Landscape" string for Print Map dialog window. Ex. "Landscape".
        /// </summary>
        public string Landscape => GetTranslate();

        /// <summary>
        /// Getter - Abbreviation of "Legend of the map" string for Print Map dialog window. Ex. "Legend of the Map".
        /// </summary>
        public string LegendOfMap => GetTranslate();

        /// <summary>
        /// Getter - Abbreviation of "Map legend" string for Print Map mode selection list.
        /// Ex. "Map legend".
        /// </summary>
        public string MapLegend => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "Map name" string for Print Map dialog window. Ex. "Map name".
        /// </summary>
        public string MapName => GetTranslate();

        /// <summary>
        ///  Getter -Abbreviation of "MapPages" string for Print Map dialog window. Ex. "Map pages".
        /// </summary>
        public string MapPages => GetTranslate();

        /// <summary>
        ///  Getter -Abbreviation of "Multiple pages" string for Print Map dialog window. Ex. "Multiple pages".
        /// </summary>
        public string MultiplePages => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "OnlyLegend" string for Print Map dialog window. Ex. "Legend only".
        /// </summary>
        public string OnlyLegend => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "OnlyMap" string for Print Map dialog window. Ex. "Map only".
        /// </summary>
        public string OnlyMap => GetTranslate();

        /// <summary>
        /// Getter - Abbreviation of "Orientation" string for Print Map dialog window. Ex. "Orientation of Paper".
        /// </summary>
        public string Orientation => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "Paper size" string for Print Map dialog window. Ex. "Paper size".
        /// </summary>
        public string PaperSize => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "Portrait" string for Print Map dialog window. Ex. "Portrait".
        /// </summary>
        public string Portrait => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "PrintMap" string for Print Map dialog window. Ex. "Print map".
        /// </summary>
        public string PrintMap => GetTranslate();

        /// <summary>
        /// Getter - Abbreviation of the name of the button "Print map" in Print Map dialog window. Ex. "Print map".
        /// </summary>
        public string PrintMapButton => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "PrintOf" string for Print Map dialog window. Ex. "Print Of".
        /// </summary>
        public string PrintOf => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "PrintScale" string for Print Map dialog window. Ex. "Print scale".
        /// </summary>
        public string PrintScale => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "SaveAsPDF" string for Print Map dialog window.
        ///  Ex. "Save as PDF file".
        /// </summary>
        public string SaveAsPDF => GetTranslate();

        /// <summary>
        ///  Getter - Abbreviation of "SelectLayers" string for Print Map dialog window.
        ///  Ex. "Select layers".
        /// </summary>
        public string SelectLayers => GetTranslate();

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// Virtual method of getting resource strings for a specific language.
        /// </summary>
        /// <returns>Returns the resource strings.</returns>
        protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage
            => _cachedResourseStrings;

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// Virtual method of obtaining prefiltered strings for specified key.
        /// </summary>
        /// <returns>Returns a dictionary of resource strings.</returns>
        protected override Dictionary<string, string> StringTable
            => _predefinedResourseStrings;

        #endregion
    }
}

namespace ObriNo.CarryMap
{
    /// <summary>
    /// A class containing localization strings about spatial references.
    /// </summary>
    internal sealed class SpatialReferenceStrings : LocalizedViewModel
    {
        #region private fields

        /// <summary>
        /// Per-language cache for spatial reference messages. StringTablesByLanguage returns this
        /// instance, so the cache lives as long as the view model.
        /// </summary>
        private readonly Dictionary<LanguageType, Dictionary<string, string>>
            _cachedResourseStrings = new Dictionary<LanguageType,
                Dictionary<string, string>>();

        /// <summary>
        /// Prefiltered spatial reference strings. StringTable returns this same dictionary on every
        /// access.
        /// </summary>
        private readonly Dictionary<string,
            string> _predefinedResourseStrings = new Dictionary<string, string>();

        #endregion

        #region public properties

        #region Localized resource strings array

        /// <summary>
        /// Getter - string of localized message shown when the map has no spatial reference.
        /// </summary>
        public string MapAndHasMapNoSpatialReference => GetTranslate();

        #endregion

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// Virtual method of getting resource strings for a specific language.
        /// </summary>
        /// <returns>Returns the resource strings.</returns>
        protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage
            => _cachedResourseStrings;

        #endregion

        #region GetDecodeStringTable protected virtual method

        /// <summary>
        /// A virtual method for obtaining prefiltered strings for specified key.
        /// </summary>
        /// <returns>Returns a dictionary of resource strings.</returns>
        protected override Dictionary<string, string> StringTable
            => _predefinedResourseStrings;

        #endregion
    }
}
