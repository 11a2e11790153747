/*
 * Supplies the GPS tracker's connection-status texts. It has an Azerbaijan table, a default table,
 * and one property per status that reads through GetTranslate from LocalizedViewModel. The two
 * overrides at the end hand both tables to the base class.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
    internal sealed class GpsTrackerStrings : LocalizedViewModel
    {
        /// <summary>
        /// Translated texts under the same six keys as the default table.
        /// </summary>
        private readonly Dictionary<LanguageType, Dictionary<string, string>> _localements = 
            new Dictionary<LanguageType, Dictionary<string, string>>
        {
            {
                LanguageType.Azerbaijan,
                new Dictionary<string, string>
                {
                    {"GPSConnectionStatusPortNotOpen", "Port açılmadı"},
                    {"GPSConnectionStatusWaitingToConnect", "Qoşulmağı gözləyir"},
                    {"GPSConnectionStatusConnected", "Qoşulub"},
                    {"GPSConnectionStatusGPSdataBad", "GPS məlumatı nasazdır"},
                    {"GPSConnectionStatusData", "Məlumat əlçatandır"},
                    {"GPSConnectionStatusRecordingOn", "Qeydiyyat işləyir"},
                }
            }
        };

        /// <summary>
        /// Default table, handed to the base class through StringTable.
        /// </summary>
        private readonly Dictionary<string, string> _default = new Dictionary<string, string>
        {
            { "GPSConnectionStatusPortNotOpen", "Port  is not open"},
            { "GPSConnectionStatusWaitingToConnect", "Waiting to connect"},
            { "GPSConnectionStatusConnected", "Connected"},
            { "GPSConnectionStatusGPSdataBad", "GPS data is bad"},
            { "GPSConnectionStatusData", "Data is available"},
            { "GPSConnectionStatusRecordingOn", "Recording is on"},
        };

        /// <summary>
        /// Each status text is read through GetTranslate on every access, so a language switch
        /// shows the next time it is read.
        /// </summary>
        public string GPSConnectionStatusPortNotOpen => GetTranslate();
        public string GPSConnectionStatusWaitingToConnect => GetTranslate();
        public string GPSConnectionStatusConnected => GetTranslate();
        public string GPSConnectionStatusGPSdataBad => GetTranslate();
        public string GPSConnectionStatusData => GetTranslate();
        public string GPSConnectionStatusRecordingOn => GetTranslate();

        /// <summary>
        /// The only way the base class reaches the two tables above.
        /// </summary>
        protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _localements;
        protected override Dictionary<string, string> StringTable => _default;
    }
}
