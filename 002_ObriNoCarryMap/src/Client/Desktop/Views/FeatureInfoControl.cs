/*
 * This part of the user control adds a private counter field only.
 */
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class FeatureInfoControl : UserControl
    {
        private int counter;
    }
}
