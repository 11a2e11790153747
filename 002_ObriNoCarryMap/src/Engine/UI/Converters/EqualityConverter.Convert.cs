using System;
using System.Globalization;
using System.Windows.Data;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
    public partial class EqualityConverter
    {
        /// <summary>
        /// Whether the value equals the converter parameter.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Equals(value, parameter) != Invert;
        }

        /// <summary>
        /// A true result (false when inverted) gives back the parameter; otherwise nothing changes.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isEqual && isEqual != Invert ? parameter : Binding.DoNothing;
        }
    }
}
