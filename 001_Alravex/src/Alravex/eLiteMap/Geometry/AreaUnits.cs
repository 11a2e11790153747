/*
 * Area units implicitly numbered from Unknown (0) to SquareDecimalDegrees (18); they do not line
 * up with Units, since Feet is 3 while SquareFeet is 2.
 */
namespace Alravex.eLiteMap.Geometry {
  public enum AreaUnits {
    Unknown,
    SquareInches,
    SquareFeet,
    SquareYards,
    Acres,
    SquareMiles,
    SquareMillimeters,
    SquareCentimeters,
    SquareDecimeters,
    SquareMeters,
    Ares,
    Hectares,
    SquareKilometers,
    SquareFathoms,
    SquareChains,
    SquareLinks,
    SquareUsUnches,
    SquarePoints,
    SquareDecimalDegrees
  }
}
