/*
 * Converter declared from WindowStyle to Visibility for window buttons, with settable visibilities
 * for the false and true outcomes.
 */
using System.Windows;
using System.Windows.Data;
using ObriNo.CarryMap.Engine.Common.Tools;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
    [ValueConversion(typeof(WindowStyle), typeof(Visibility))]
    public sealed partial class WinStyleToWinButtonVisibility : IValueConverter
    {
        /// <summary>
        /// Defaults are Hidden for false, which keeps the button's layout space, and Visible for
        /// true.
        /// </summary>
        private Visibility _defaultFalseVisibility = Visibility.Hidden;
        private Visibility _defaultTrueVisibility = Visibility.Visible;

        public Visibility DefaultFalseVisibility
        {
            get { return _defaultFalseVisibility; }
            set { _defaultFalseVisibility = value; }
        }

        public Visibility DefaultTrueVisibility
        {
            get { return _defaultTrueVisibility; }
            set { _defaultTrueVisibility = value; }
        }
    }
}
