using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Tools
{
	public static class CoordinateTools
    {
        //  xx° xx.xxxxxx’
        public static string[] DmsPatterns =
        {
            @"(?<d>[-+]?\d{1,3})\s*°\s*(?<m>\d{1,2})\s*['’′]\s*(?<s>\d{1,2}(?:[.,]\d+)?)\s*[""”″]?\s*(?<h>[NSEWnsew])?",
            @"(?<d>[-+]?\d{1,3})\s*°\s*(?<m>\d{1,2}(?:[.,]\d+)?)\s*['’′]?\s*(?<h>[NSEWnsew])?"
        };

        //xx.xxxxxx°
        public static readonly string[] DDPatterns =
        {
            @"(?<d>[-+]?\d{1,3}(?:[.,]\d+)?)\s*°?\s*(?<h>[NSEWnsew])?"
        };

        /// <summary>
        /// Two values in degrees and minutes (or degrees, minutes and seconds), latitude first.
        /// </summary>
        public static bool TryParseDms(string text, out double latitude, out double longitude)
        {
            return TryParse(text, DmsPatterns, out latitude, out longitude);
        }

        /// <summary>
        /// Two values in decimal degrees, latitude first.
        /// </summary>
        public static bool TryParseDD(string text, out double latitude, out double longitude)
        {
            return TryParse(text, DDPatterns, out latitude, out longitude);
        }

        /// <summary>
        /// The first pattern that finds exactly two values gives them; S and W, or a minus sign,
        /// make a value negative.
        /// </summary>
        static bool TryParse(string text, string[] patterns, out double latitude, out double longitude)
        {
            // A blank text, or one no pattern matches, returns with both outs at 0.
            latitude = longitude = 0;
            if (string.IsNullOrWhiteSpace(text))
                return false;
            foreach (var pattern in patterns)
            {
                var matches = Regex.Matches(text, pattern).Cast<Match>().ToArray();
                // One or three values, as in 55.75 37.62 10, move on to the next pattern.
                if (matches.Length != 2)
                    continue;
                latitude = ToDegrees(matches[0]);
                longitude = ToDegrees(matches[1]);
                // An out-of-range pair returns false without trying later patterns, and the outs
                // keep the parsed values.
                return Math.Abs(latitude) <= 90 && Math.Abs(longitude) <= 180;
            }
            return false;
        }

        static double ToDegrees(Match match)
        {
            string degrees = match.Groups["d"].Value;
            // Minutes and seconds add to the absolute degrees. 55°45'30" N gives 55 + 0.75 +
            // 0.008333 = 55.758333, and -55°30' gives 55.5 before the sign is applied.
            double value = Math.Abs(ToDouble(degrees)) + ToDouble(match.Groups["m"].Value) / 60 + ToDouble(match.Groups["s"].Value) / 3600;
            string hemisphere = match.Groups["h"].Value.ToUpperInvariant();
            // The sign is read from the text because -0 carries no sign as a number, so -0°30'
            // still gives -0.5. A minus sign wins over N or E.
            return degrees.StartsWith("-") || hemisphere == "S" || hemisphere == "W" ? -value : value;
        }

        static double ToDouble(string text)
        {
            // Absent groups, like m and s under the DD pattern, count as 0. A comma decimal such
            // as 55,75 is read as 55.75.
            return string.IsNullOrEmpty(text) ? 0 : double.Parse(text.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Latitude and longitude as xx.xxxxxx°.
        /// </summary>
        public static string ToDD(double latitude, double longitude)
        {
            // Signs stay and no hemisphere letters are added: (55.75, -37.6) gives 55.750000°
            // -37.600000°.
            return string.Format(CultureInfo.InvariantCulture, "{0:0.000000}° {1:0.000000}°", latitude, longitude);
        }

        /// <summary>
        /// Latitude and longitude as xx° xx.xxxxxx’ with the hemisphere letter.
        /// </summary>
        public static string ToDms(double latitude, double longitude)
        {
            return ToDms(latitude, "N", "S") + " " + ToDms(longitude, "E", "W");
        }

        static string ToDms(double value, string positive, string negative)
        {
            // Example -37.625: degrees 37, minutes 0.625 × 60 = 37.5, giving 37° 37.500000’ W.
            double degrees = Math.Floor(Math.Abs(value));
            double minutes = (Math.Abs(value) - degrees) * 60;
            return string.Format(CultureInfo.InvariantCulture, "{0:0}° {1:0.000000}’ {2}", degrees, minutes, value < 0 ? negative : positive);
        }
    }
}
