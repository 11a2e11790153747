/*
 * Gives keyboard focus to the _DDTextBox field, or does nothing while it is null.
 */
namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public partial class DecimalDegreeControl
    {
        protected override void FocusTextBox()
        {
            _DDTextBox?.Focus();
        }
    }
}
