/*
 * Maps the linear Units values to display text: GetAbbr gives the short symbol and GetPluraName
 * the plural word. Each works by one switch over the same sixteen values, with an empty-string
 * default for any value not listed. The methods share no state and can be called in any order.
 */
namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// Display names of the linear <see cref="Units"/>.
    /// </summary>
    public static class Unit
    {
        /// <summary>
        /// Short name, for example "km" for kilometers; an unknown unit gives an empty string.
        /// </summary>
        public static string GetAbbr(Units units)
        {
            // The switch is on the enum value itself, so an integer cast to Units with no matching
            // case falls to the default and yields an empty string, not an exception.
            switch (units)
            {
                case Units.Inches: return "in";
                case Units.Points: return "pt";
                case Units.Feet: return "ft";
                case Units.Yards: return "yd";
                case Units.Miles: return "mi";
                case Units.NauticalMiles: return "nmi";
                case Units.Millimeters: return "mm";
                case Units.Centimeters: return "cm";
                case Units.Meters: return "m";
                case Units.Kilometers: return "km";
                case Units.DecimalDegrees: return "°";
                case Units.Decimeters: return "dm";
                case Units.Fathoms: return "ftm";
                case Units.Chains: return "ch";
                case Units.Links: return "li";
                // UsInches shares the abbreviation "in" with Inches, so the short name alone
                // cannot tell the two units apart.
                case Units.UsInches: return "in";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Plural name, for example "kilometers"; an unknown unit gives an empty string.
        /// </summary>
        public static string GetPluraName(Units units)
        {
            // Covers the same cases as GetAbbr, so a member added to Units needs a case in both
            // switches, or it gets an empty string.
            switch (units)
            {
                case Units.Inches: return "inches";
                case Units.Points: return "points";
                case Units.Feet: return "feet";
                case Units.Yards: return "yards";
                case Units.Miles: return "miles";
                case Units.NauticalMiles: return "nautical miles";
                case Units.Millimeters: return "millimeters";
                case Units.Centimeters: return "centimeters";
                case Units.Meters: return "meters";
                case Units.Kilometers: return "kilometers";
                case Units.DecimalDegrees: return "decimal degrees";
                case Units.Decimeters: return "decimeters";
                case Units.Fathoms: return "fathoms";
                case Units.Chains: return "chains";
                case Units.Links: return "links";
                // The qualifier keeps the two inch units distinct here, where their abbreviations
                // coincide.
                case Units.UsInches: return "US inches";
                default: return string.Empty;
            }
        }
    }
}
