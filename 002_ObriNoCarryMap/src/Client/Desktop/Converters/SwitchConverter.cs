/*
 * A one-way binding converter that returns the Value of the first matching case, or Default.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace ObriNo.CarryMap.Client.Desktop.Converters
{
    public class SwitchConverter : IValueConverter
    {
        public List<SwitchConverterCase> Cases { get; set; }
        public object Default { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A key matches when Equals holds or both ToString results agree, so a XAML Key "1"
            // matches the int 1. Null Cases or no match gives Default.
            var match = Cases?.FirstOrDefault(c => Equals(c.Key, value)
                || (c.Key != null && value != null && c.Key.ToString() == value.ToString()));

            return match != null ? match.Value : Default;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Converting back always throws, so this converter only suits one-way bindings.
            throw new NotSupportedException();
        }
    }

    public class SwitchConverterCase
    {
        public object Key { get; set; }
        public object Value { get; set; }
    }
}
