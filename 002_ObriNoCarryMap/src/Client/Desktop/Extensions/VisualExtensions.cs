using System.Windows;
using System.Windows.Media;

namespace ObriNo.CarryMap.Client.Desktop.Extensions
{
    /// <summary>
    /// Helpers for visuals on screen.
    /// </summary>
    internal static class VisualExtensions
    {
        /// <summary>
        /// Device pixels per device-independent unit on each axis; 1 when the visual is not shown.
        /// </summary>
        public static void GetScaleFactors(Visual visual, out double xScale, out double yScale)
        {
            xScale = yScale = 1;
            var source = PresentationSource.FromVisual(visual);
            if (source == null || source.CompositionTarget == null)
                return;
            Matrix matrix = source.CompositionTarget.TransformToDevice;
            xScale = matrix.M11;
            yScale = matrix.M22;
        }
    }
}
