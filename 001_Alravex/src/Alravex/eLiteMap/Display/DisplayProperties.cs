using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Display
{
    /// <summary>
    /// Provides global display parameters.
    /// </summary>
	public static partial class DisplayProperties
	{
        /// <summary>
        /// Global device resolution, in dots per inch (DPI) (inches are used in printmaking, not in the strict sense of typography).
        /// </summary>
        public static double Dpi
        {
            // The value is process-wide and affects every display that reads it.
            get { return DpiGet(); }
            set { DpiSet(value); }
        }

        /// <summary>
        /// Preferred display scale.
        /// </summary>
        public static double DipScale
        {
            get { return DipScaleGet(); }
            set { DipScaleSet(value); }
        }
    }
}
