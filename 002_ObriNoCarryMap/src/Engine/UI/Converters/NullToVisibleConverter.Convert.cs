/*
 * Any non-null value is shown, and null gets NullVisibility. The converter is one-way, so
 * ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
    public sealed partial class NullToVisibleConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? NullVisibility : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
