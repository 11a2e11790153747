using System.Globalization;
using System.Windows;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
    public partial class ValueToVisibilityConverter
    {
        /// <summary>
        /// A bool gives its own value; any other value counts as true when it is not null.
        /// </summary>
        protected override Visibility Convert(object value, object parameter, CultureInfo culture)
        {
            var isTrue = value is bool flag ? flag : value != null;
            return isTrue ? VisibilityForTrue : VisibilityForFalse;
        }
    }
}
