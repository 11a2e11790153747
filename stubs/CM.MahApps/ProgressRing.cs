// Stand-in for CM.MahApps' ProgressRing (the product's own MahApps fork), not among the packages.
// A lookless control: AsyncImage only finds it in its template and sets its Style and Opacity.
using System.Windows;
using System.Windows.Controls;

namespace CM.MahApps.Controls
{
    public class ProgressRing : Control
    {
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(ProgressRing), new PropertyMetadata(true));

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
    }
}
