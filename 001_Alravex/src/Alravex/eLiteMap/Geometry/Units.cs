/*
 * Linear and angular units with explicit values 0 to 16, so each number stays fixed even if
 * members are reordered; Decimeters is 12, not next to Centimeters.
 */
namespace Alravex.eLiteMap.Geometry {
  public enum Units {
    Unknown = 0,
    Inches = 1,
    Points = 2,
    Feet = 3,
    Yards = 4,
    Miles = 5,
    NauticalMiles = 6,
    Millimeters = 7,
    Centimeters = 8,
    Meters = 9,
    Kilometers = 10,
    DecimalDegrees = 11,
    Decimeters = 12,
    Fathoms = 13,
    Chains = 14,
    Links = 15,
    UsInches = 16
  }
}
