/*
 * Builds the control's content from its markup when it is created.
 */
namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class FeatureInfoControl
    {
        public FeatureInfoControl()
        {
            InitializeComponent();
        }
    }
}
