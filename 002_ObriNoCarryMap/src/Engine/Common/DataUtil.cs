using System.Globalization;
using System.Linq;
using ObriNo.CarryMap.Engine.Metadata;

namespace ObriNo.CarryMap.Engine.Common
{
    public static class DataUtil
    {
        /// <summary>
        /// The description in the current UI language (by culture name, then by language); else the
        /// one marked default; else the first. Null when there is none.
        /// </summary>
        public static T GetLocalizedValue<T>(T[] values) where T : LocalizedDescription
        {
            if (values == null || values.Length == 0)
                return null;
            CultureInfo culture = CultureInfo.CurrentUICulture;
            return values.FirstOrDefault(v => v.Language == culture.Name)
                ?? values.FirstOrDefault(v => v.Language == culture.TwoLetterISOLanguageName)
                ?? values.FirstOrDefault(v => v.IsDefault)
                ?? values[0];
        }
    }
}
