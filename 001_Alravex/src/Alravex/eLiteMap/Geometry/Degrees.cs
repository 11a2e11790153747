namespace Alravex.eLiteMap.Geometry {
  /// <summary>
  /// Fields are plain and unchecked; nothing here bounds minutes or seconds to the range 0–59.
  /// </summary>
  public struct Degrees {
    public int degrees;
    public int minutes;
    public double seconds;

    /// <summary>
    /// Splits decimal degrees into degrees, minutes and seconds, as UnitConverter does.
    /// </summary>
    public static Degrees FromDouble(double decimalDegrees) => UnitConverter.TranslateDecimalDegrees(decimalDegrees);
  }
}
