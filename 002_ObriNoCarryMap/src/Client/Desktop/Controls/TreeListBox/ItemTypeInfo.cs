/*
 * Describes one item type for the tree: a Type that must implement IEditableItem, checked on every
 * set, plus its additional-content mode and its own context menu items.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.Menu;
using System;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    [NotObfuscated]
    public class ItemTypeInfo
    {
        public Type Type
        {
            get { return type; }
            set
            {
                // A null value also throws here, since IsAssignableFrom returns false for null.
                if ( !typeof( IEditableItem ).IsAssignableFrom( value ) )
                    throw new ArgumentOutOfRangeException( "EasyTreeViewItemType has to be IEditableItem" );
                type = value;
            }
        }
        private Type type;
        public AdditionalContentMode AdditionalContentMode { get; set; }
        public MenuItemCollection ContextMenuItems { get; } = new MenuItemCollection();
    }
}
