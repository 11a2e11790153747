/*
 * Shows the window buttons unless the window has no border. The converter is one-way.
 */
using System;
using System.Globalization;
using System.Windows;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
    public sealed partial class WinStyleToWinButtonVisibility
    {
        /// <summary>
        /// A window without a border (WindowStyle.None) shows no window buttons.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a WindowStyle, such as null, also gives DefaultFalseVisibility.
            return value is WindowStyle style && style != WindowStyle.None ? DefaultTrueVisibility : DefaultFalseVisibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throws NotSupportedException, so bindings must not write back.
            throw new NotSupportedException();
        }
    }
}
