namespace ObriNo.CarryMap.Client.Desktop.Resources.LocalResources
{
    /// <summary>
    /// Format strings of the measuring row.
    /// </summary>
    internal static class ResourceOfPara
    {
        /// <summary>
        /// {0} the unit's plural name, {1} the distance.
        /// </summary>
        public static string DistanceInfo => "Distance: {1} {0}";

        /// <summary>
        /// {0} the area unit's plural name, {1} the area.
        /// </summary>
        public static string AreaInfo => "Area: {1} {0}";

        /// <summary>
        /// {0} the azimuth, {1} the direction it is counted from, {2} the angle unit.
        /// </summary>
        public static string AzimuthBearingInfo => "Azimuth: {0} {2} ({1})";

        /// <summary>
        /// {0} the radius, {1} the unit's abbreviation.
        /// </summary>
        public static string RadiusInfo => "Radius: {0} {1}";

        public static string StartMeasuring => "Click on the map to start measuring";
    }
}
