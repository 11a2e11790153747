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
        /// The change callback passes the new value on through the CLR property ContextMenuISource,
        /// the wrapper of this dependency property.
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

        public IContextMenu ContextMenuISource { get { return ( IContextMenu ) this.GetValue( ContextMenuISourceProperty ); } set { this.SetValue( ContextMenuISourceProperty, value ); } }

        #endregion ContextMenuISource

        #endregion
    }
}
