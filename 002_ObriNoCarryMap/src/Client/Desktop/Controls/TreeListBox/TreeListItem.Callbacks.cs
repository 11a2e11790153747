using System.Windows;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    public partial class TreeListItem
    {
        /// <summary>
        /// Mode is read when the item is selected; a change needs no work of its own.
        /// </summary>
        private static void OnModeChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
        }

        /// <summary>
        /// An item being edited is the selected one.
        /// </summary>
        private static void OnIsSelectedChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            var item = ( TreeListItem ) d;
            if ( ( bool ) e.NewValue )
                item.IsSelected = true;
        }
    }
}
