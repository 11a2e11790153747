/*
 * Only a true bool gives Visible. False, null or any other value gives DefaultFalseVisibility.
 * Back, only Visible gives true.
 */
using System;
using System.Globalization;
using System.Windows;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
    public sealed partial class LocalBooleanToVisibilityConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool flag && flag ? Visibility.Visible : DefaultFalseVisibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility visibility && visibility == Visibility.Visible;
        }
    }
}
