/*
 * Forwards length and area conversion, unit mapping, distance and degree splitting to native
 * methods, fetching the bridge from NativeRuntime.GetBridge() on each call and passing Units and
 * AreaUnits as ints, with no state kept between calls.
 */
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// Provides a set of functions to perform advanced geometric operations that apply coordinate system-specific knowledge when computing distance and area.
    /// </summary>
    public static class UnitConverter
    {
        public static double ConvertUnits(double len, Units fromUnits, Units toUnits)
        {
            return NativeMethods.UnitConverter.ConvertLength(NativeRuntime.GetBridge(), len, (int)fromUnits, (int)toUnits);
        }

        /// <summary>
        /// The overload is chosen by the enum type, so AreaUnits arguments route to the native area
        /// conversion.
        /// </summary>
        public static double ConvertUnits(double area, AreaUnits fromUnits, AreaUnits toUnits)
        {
            return NativeMethods.UnitConverter.ConvertArea(NativeRuntime.GetBridge(), area, (int)fromUnits, (int)toUnits);
        }

        public static AreaUnits GetAreaUnitByLinearUnit(Units unit)
        {
            // The native int result is cast straight back to AreaUnits.
            return (AreaUnits)NativeMethods.UnitConverter.GetAreaUnitByLinearUnit(NativeRuntime.GetBridge(), (int)unit);
        }

        public static double CalcRadiansDistance(double lat0, double long0, double lat1, double long1)
        {
            // Arguments go in latitude, longitude order for each point.
            return NativeMethods.UnitConverter.CalcRadiansDistance(NativeRuntime.GetBridge(), lat0, long0, lat1, long1);
        }

        public static double CalcMetersDistance(double lat0, double long0, double lat1, double long1)
        {
            return NativeMethods.UnitConverter.CalcMetersDistance(NativeRuntime.GetBridge(), lat0, long0, lat1, long1);
        }

        public static Degrees TranslateDecimalDegrees(double decimalDegrees)
        {
            Degrees dms = new Degrees();
            var result = NativeMethods.UnitConverter.TranslateDecimalDegrees(NativeRuntime.GetBridge(), decimalDegrees);

            // The native array holds degrees, minutes and seconds at indices 0, 1 and 2; the (int)
            // casts truncate the first two toward zero.
            dms.degrees = (int)result[0];
            dms.minutes = (int)result[1];
            dms.seconds = (double)result[2];

            return dms;
        }
    }
}
