using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class FeatureInfoControl : UserControl
    {
        private int counter;
        internal StackPanel stackPanel;
    }
}
