using System.Windows;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    public partial class TreeListBox
    {
        /// <summary>
        /// Mode is read when an item is selected; a change needs no work of its own.
        /// </summary>
        private static void OnModeChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
        }

        /// <summary>
        /// A new source drops the selection made in the old one.
        /// </summary>
        private static void OnTreeItemsSourceChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            ( ( TreeListBox ) d ).SelectedItem = null;
        }
    }
}
