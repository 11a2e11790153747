/*
 * Converter declared from Boolean to Visibility, with a settable visibility to use for false.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
    [ValueConversion(typeof(Boolean), typeof(Visibility))]
    public sealed partial class LocalBooleanToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Hidden keeps the element's layout space, unlike Collapsed.
        /// </summary>
        private Visibility _defaultFalseVisibility = Visibility.Hidden;

        public Visibility DefaultFalseVisibility
        {
            get { return _defaultFalseVisibility; }
            set { _defaultFalseVisibility = value; }
        }
    }
}
