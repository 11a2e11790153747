/*
 * Turns an AreaUnits value into its lowercase English plural display name through a single switch,
 * with one fixed string per listed member. No lookup table or state is involved, so the result
 * depends on the value passed and nothing else.
 */
namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// Display names of the <see cref="AreaUnits"/>.
    /// </summary>
    public static class AreaUnit
    {
        /// <summary>
        /// Plural name, for example "hectares"; an unknown unit gives an empty string.
        /// </summary>
        public static string GetPluraName(AreaUnits units)
        {
            // No case throws: a member with no case here, or an integer cast to AreaUnits outside
            // its members, takes the default, so a new enum member needs its own case to get a
            // name.
            switch (units)
            {
                case AreaUnits.SquareInches: return "square inches";
                case AreaUnits.SquareFeet: return "square feet";
                case AreaUnits.SquareYards: return "square yards";
                case AreaUnits.Acres: return "acres";
                case AreaUnits.SquareMiles: return "square miles";
                case AreaUnits.SquareMillimeters: return "square millimeters";
                case AreaUnits.SquareCentimeters: return "square centimeters";
                case AreaUnits.SquareDecimeters: return "square decimeters";
                case AreaUnits.SquareMeters: return "square meters";
                case AreaUnits.Ares: return "ares";
                case AreaUnits.Hectares: return "hectares";
                case AreaUnits.SquareKilometers: return "square kilometers";
                case AreaUnits.SquareFathoms: return "square fathoms";
                case AreaUnits.SquareChains: return "square chains";
                case AreaUnits.SquareLinks: return "square links";
                case AreaUnits.SquareUsUnches: return "square US inches";
                case AreaUnits.SquarePoints: return "square points";
                case AreaUnits.SquareDecimalDegrees: return "square decimal degrees";
                default: return string.Empty;
            }
        }
    }
}
