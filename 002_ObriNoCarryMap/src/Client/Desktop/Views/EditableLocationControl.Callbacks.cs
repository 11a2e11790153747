using System.Windows;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class EditableLocationControl
    {
        /// <summary>
        /// The template's text boxes are bound to Text and YX, and DDVisible picks the one shown;
        /// a change needs no work of its own.
        /// </summary>
        private static void OnLocationTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
