/*
 * Gives keyboard focus to the _textBox field, or does nothing while it is null.
 */
namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public partial class AutoCompleteControl
    {
        protected override void FocusTextBox()
        {
            _textBox?.Focus();
        }
    }
}
