using System.Collections.ObjectModel;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.Menu;
using System.Windows;
using System.Windows.Controls;
using MenuItem = ObriNo.CarryMap.Engine.MVVM.ViewModels.Menu.MenuItem;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    /// <summary>
    /// Context menu associated with TreeListBoxItem
    /// </summary>
    [NotObfuscated]
    public class ItemContextMenu : ContextMenu
    {

        #region メンバ - DependencyProperty

        /// <summary>
        /// The change callback copies the new value into the CLR property ContextMenuISource. That
        /// property is a plain auto-property, not a wrapper around this dependency property, so
        /// GetValue and the CLR property can differ if the CLR property is set directly.
        /// </summary>
        public static readonly DependencyProperty ContextMenuISourceProperty = DependencyProperty.Register( "ContextMenuISource", typeof( IContextMenu ), typeof( ItemContextMenu ), new PropertyMetadata( null, UpdateItemSource ) );

        /// <summary>
        /// Property changed event handler for the <see cref="DependencyProperty"/> <see cref="ItemContextMenu.ContextMenuISource"/>
        /// </summary>
        private static void UpdateItemSource( DependencyObject d, DependencyPropertyChangedEventArgs e )
        {
            // The callback is registered only for ItemContextMenu, so this cast always holds.
            var menu = ( ItemContextMenu ) d;
            menu.ContextMenuISource = ( IContextMenu ) e.NewValue;
        }

        #endregion

        #region プロパティ

        #region ContextMenuISource

        private readonly ObservableCollection<object> itemSource;

        public IContextMenu ContextMenuISource { get; set; }

        #endregion ContextMenuISource

        #endregion
    }
}
