/*
 * Holds the texts of the About window and exposes each one as a property that reads through
 * GetTranslate from the LocalizedViewModel base. There are two tables, one per language and one
 * default, and the two overrides at the end hand them to the base class. LocalizationViewModel
 * sets this section's language together with all the others.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
    internal sealed class AboutStrings : LocalizedViewModel
    {
        /// <summary>
        /// Texts by language. Azerbaijan is the only language with a table here, and its entries
        /// are the same six English texts as the default table.
        /// </summary>
        private readonly Dictionary<LanguageType, Dictionary<string, string>> _localements = 
            new Dictionary<LanguageType, Dictionary<string, string>>
        {
            {
                LanguageType.Azerbaijan,
                new Dictionary<string, string>
                {
                    {"HelpTitle", "Help"},
                    {"SupportUrlTitle", "Support"},
                    {"CarryMapUrlTitle", "CarryMap website"},
                    {"Manufacturer", " Northwind Mapping LLC 2012-2019"},
                    {"Version ", "Version 7.0"},
                    {"Text", "CarryMap is a web-based mapping platform to manage geospatial data, share it through online maps, and analyze it with spatial analysis tools, all with an intuitive user interface. Bringing all of these components together, CarryMap enables organizations to author, update, and obtain data - and to extract, analyse, and share the knowledge contained in that data.\r\n\r\n(c) Northwind Mapping LLC, Sample City 2012-2019. All rights reserved.\r\n"},
                }
            }
        };

        /// <summary>
        /// Default table with the same six keys and texts as the Azerbaijan table. It reaches the
        /// base class through StringTable.
        /// </summary>
        private readonly Dictionary<string, string> _default = new Dictionary<string, string>
        {
            { "HelpTitle", "Help"},
            { "SupportUrlTitle", "Support"},
            { "CarryMapUrlTitle", "CarryMap website"},
            {"Manufacturer", " Northwind Mapping LLC 2012-2019"},
            {"Version ", "Version 7.0"},
            { "Text", "CarryMap is a web-based mapping platform to manage geospatial data, share it through online maps, and analyze it with spatial analysis tools, all with an intuitive user interface. Bringing all of these components together, CarryMap enables organizations to author, update, and obtain data - and to extract, analyse, and share the knowledge contained in that data.\r\n\r\n(c) Northwind Mapping LLC, Sample City 2012-2019. All rights reserved.\r\n"}
        };

        /// <summary>
        /// Each property is a bare GetTranslate call with no key argument. It is read again on
        /// every access, so a language switch shows the next time a binding reads it.
        /// </summary>
        public string CarryMapUrlTitle => GetTranslate();
        public string HelpTitle => GetTranslate();
        public string Manufacturer => GetTranslate();
        public string SupportUrlTitle => GetTranslate();
        public string Text => GetTranslate();
        public string Version => GetTranslate();

        /// <summary>
        /// These two overrides are the only way the base class reaches the tables above.
        /// </summary>
        protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _localements;
        protected override Dictionary<string, string> StringTable => _default;
    }
}
