/*
 * Control with one bool dependency property, OneLineMode, which defaults to false. The second
 * partial declaration only names ControlBase as the base class.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class LocationControl
    {
        public static readonly DependencyProperty OneLineModeProperty = DependencyProperty.Register("OneLineMode", typeof(bool), typeof(LocationControl));

        public bool OneLineMode { get => (bool)GetValue(OneLineModeProperty); set => SetValue(OneLineModeProperty, value); }
    }

    public partial class LocationControl : Controls.ControlBase
    {
    }
}
