/*
 * Keeps the sizes of the zoom buttons and their splitter in line with Orientation, Spacing and
 * ButtonsSide. Each property callback, and each template application, runs UpdateParts again.
 * Because every part is checked for null first, it is harmless to call it at any time.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Views.MapParts
{
    public partial class ZoomView
    {
        private static void OnOrientationChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ZoomView)d).UpdateParts();
        }

        private static void OnSpacingChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ZoomView)d).UpdateParts();
        }

        private static void OnButtonsSideChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ZoomView)d).UpdateParts();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Runs after the base template is applied, so sizes set earlier reach the parts.
            UpdateParts();
        }

        /// <summary>
        /// The buttons are ButtonsSide square; the splitter between them is Spacing long across
        /// the orientation.
        /// </summary>
        private void UpdateParts()
        {
            // A ButtonsSide of zero or less gives NaN, which WPF treats as Auto, so layout sizes
            // the buttons.
            var side = ButtonsSide > 0 ? ButtonsSide : double.NaN;
            if (zoomInButton != null)
                zoomInButton.Width = zoomInButton.Height = side;
            if (zoomOutButton != null)
                zoomOutButton.Width = zoomOutButton.Height = side;
            if (splitter == null)
                return;

            var horizontal = Orientation == Orientation.Horizontal;
            // With Spacing 4 and ButtonsSide 32, a horizontal splitter is 4 wide and 32 tall; a
            // vertical one is 32 wide and 4 tall.
            splitter.Width = horizontal ? Spacing : side;
            splitter.Height = horizontal ? side : Spacing;
        }
    }
}
