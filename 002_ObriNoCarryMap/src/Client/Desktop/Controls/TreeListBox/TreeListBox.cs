using ObriNo.CarryMap.Client.Desktop.Common;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.Collection;
using ObriNo.CarryMap.Engine.Common.Menu;
using ObriNo.CarryMap.Engine.MVVM.Commands;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using DragEventArgs = ObriNo.CarryMap.Engine.Common.DragEventArgs;
using MenuItem = ObriNo.CarryMap.Engine.MVVM.ViewModels.Menu.MenuItem;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    /// <summary>
    /// Tree view control where each visible item is contained
    /// into a container of type <see cref="ItemContainer"/>.
    /// </summary>
    public partial class TreeListBox : ControlBase
    {
        #region メンバ - フィールド変数

        private ItemTypeInfoCollection _itemTypeInfos;
        private double _treeLevelIndent;

        /// <summary>
        /// Thread dispatcher for the current control.
        /// </summary>
        private readonly Dispatcher dispatcher;

        /// <summary>
        /// Looks up or registers a named clipboard format. Drag data carrying this control's items
        /// is tagged with it, which keeps it apart from file drops.
        /// </summary>
        public static readonly DataFormat DataFormat = DataFormats.GetDataFormat( "DragDropTreeListBoxItem" );

        #region サポート - Drang and Drop

        /// <summary>
        /// The container require a drop.
        /// </summary>
        private ItemsControl dropTargetContainer;
        private Point dragAndDropStartPoint;
        private ItemContainer dragTarget;
        
        #endregion

        #endregion

        #region 各種プロパティ
        /// <summary>
        /// Default expension state of treeview's children.
        /// </summary>
        public bool? IsItemDefaultExpanded { get; set; }

        /// <summary>
        /// Indicates wether the CheckBox is on the left or right.
        /// </summary>
        public bool IsLeftPositionCheckBox { get; set; }

        /// <summary>
        /// Indicates whether changed the order of item which has children.
        /// </summary>
        public bool IsReverse { get; set; }

        #endregion

        #region プロパティ

        #region IsMoveable

        /// <summary>
        /// Items are movable by default.
        /// </summary>
        public static readonly DependencyProperty IsMoveableProperty
            = DependencyProperty.Register( "IsMoveable", typeof( bool ), typeof( TreeListBox ), new UIPropertyMetadata( true ) );

        public bool IsMoveable
        {
            get { return ( bool ) this.GetValue( IsMoveableProperty ); }
            set { this.SetValue( IsMoveableProperty, value ); }
        }

        #endregion IsMoveable

        #region DropFilesCommand

        /// <summary>
        /// Defaults to null. With no command bound, there is no handler for dropped files.
        /// </summary>
        public static readonly DependencyProperty DropFilesCommandProperty
            = DependencyProperty.Register( "DropFilesCommand", typeof( IRelayCommand<DropFilesCommandParameter> ), typeof( TreeListBox ), new UIPropertyMetadata( ( IRelayCommand<DropFilesCommandParameter> ) null ) );

        public IRelayCommand<DropFilesCommandParameter> DropFilesCommand
        {
            get { return ( IRelayCommand<DropFilesCommandParameter> ) this.GetValue( DropFilesCommandProperty ); }
            set { this.SetValue( DropFilesCommandProperty, value ); }
        }

        #endregion

        #region MoveCommand

        /// <summary>
        /// No metadata is given, so the default is null.
        /// </summary>
        public static readonly DependencyProperty MoveCommandProperty
            = DependencyProperty.Register( "MoveCommand", typeof( IRelayCommand<ValueChangedEventArgs<int>> ), typeof( TreeListBox ) );

        public IRelayCommand<ValueChangedEventArgs<int>> MoveCommand
        {
            get { return ( IRelayCommand<ValueChangedEventArgs<int>> ) this.GetValue( MoveCommandProperty ); }
            set { this.SetValue( MoveCommandProperty, value ); }
        }

        #endregion MoveCommand

        #region TreeItemsSource

        /// <summary>
        /// Assigning a new source runs OnTreeItemsSourceChanged. Assigning the same reference again
        /// does not, because a dependency property ignores equal values.
        /// </summary>
        public static readonly DependencyProperty TreeItemsSourceProperty
            = DependencyProperty.Register( "TreeItemsSource", typeof( IEnumerable ), typeof( TreeListBox ), new PropertyMetadata( null, OnTreeItemsSourceChanged ) );

        public IEnumerable TreeItemsSource
        {
            get { return ( IEnumerable ) this.GetValue( TreeItemsSourceProperty ); }
            set { this.SetValue( TreeItemsSourceProperty, value ); }
        }

        #endregion

        #region AdditionalItemContentTemplate

        public static readonly DependencyProperty AdditionalItemContentTemplateProperty
            = DependencyProperty.Register( "AdditionalItemContentTemplate", typeof( DataTemplate ), typeof( TreeListBox ) );

        /// <summary>
        /// Gets or sets the <see cref="DataTemplate"/> of the treeview item.
        /// </summary>
        public DataTemplate AdditionalItemContentTemplate
        {
            get { return ( DataTemplate ) this.GetValue( AdditionalItemContentTemplateProperty ); }
            set
            {
                this.SetValue( AdditionalItemContentTemplateProperty, value );
            }
        }

        #endregion AdditionalItemContentTemplate

        #region ItemTemplate

        public static readonly DependencyProperty ItemTemplateProperty
            = DependencyProperty.Register( "ItemTemplate", typeof( DataTemplate ), typeof( TreeListBox ) );

        /// <summary>
        /// Gets or sets the <see cref="DataTemplate"/> of the treeview item.
        /// </summary>
        public DataTemplate ItemTemplate
        {
            get { return ( DataTemplate ) this.GetValue( ItemTemplateProperty ); }
            set
            {
                this.SetValue( ItemTemplateProperty, value );
            }
        }

        #endregion ItemTemplate

        #region IsChekedItems

        public static readonly DependencyProperty IsChekedItemsProperty
            = DependencyProperty.Register( "IsChekedItems", typeof( bool ), typeof( TreeListBox ), new UIPropertyMetadata( false ) );
        public bool IsChekedItems
        {
            get { return ( bool ) this.GetValue( IsChekedItemsProperty ); }
            set
            {
                this.SetValue( IsChekedItemsProperty, value );
            }
        }

        #endregion IsChekedItems

        #region ChekBoxItemStyle

        public static readonly DependencyProperty ChekBoxItemStyleProperty
            = DependencyProperty.Register( "ChekBoxItemStyle", typeof( Style ), typeof( TreeListBox ) );

        /// <summary>
        /// Gets or sets the <see cref="Style"/> of the treeview item.
        /// </summary>
        public Style ChekBoxItemStyle
        {
            get { return ( Style ) this.GetValue( ChekBoxItemStyleProperty ); }
            set
            {
                this.SetValue( ChekBoxItemStyleProperty, value );
            }
        }

        #endregion ChekBoxItemStyle

        #region ToggleButtonStyle

        public static readonly DependencyProperty ToggleButtonStyleProperty
            = DependencyProperty.Register( "ToggleButtonStyle", typeof( Style ), typeof( TreeListBox ) );

        /// <summary>
        /// Gets or sets the <see cref="Style"/> of the treeview item.
        /// </summary>
        public Style ToggleButtonStyle
        {
            get { return ( Style ) this.GetValue( ToggleButtonStyleProperty ); }
            set
            {
                this.SetValue( ToggleButtonStyleProperty, value );
            }
        }

        #endregion ToggleButtonStyle

        #region SelectedItem

        /// <summary>
        /// Not constrained here to be one of SelectedItems; the two are separate properties.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty
            = DependencyProperty.Register( "SelectedItem", typeof( Object ), typeof( TreeListBox ) );

        /// <summary>
        /// Gets or sets the selected item of the control.
        /// </summary>
        public object SelectedItem
        {
            get { return ( Object ) this.GetValue( SelectedItemProperty ); }
            set { this.SetValue( SelectedItemProperty, value ); }
        }

        #endregion SelectedItem

        #region AllowDragAndDropItems

        /// <summary>
        /// Drag and drop of items is off unless enabled explicitly.
        /// </summary>
        public static readonly DependencyProperty AllowDragAndDropItemsProperty
            = DependencyProperty.Register( "AllowDragAndDropItems", typeof( bool ), typeof( TreeListBox ), new UIPropertyMetadata( false ) );

        /// <summary>
        /// Gets or sets wether items drag and drop is allowed or not.
        /// </summary>
        public bool AllowDragAndDropItems
        {
            get { return ( bool ) this.GetValue( AllowDragAndDropItemsProperty ); }
            set { this.SetValue( AllowDragAndDropItemsProperty, value ); }
        }

        #endregion AllowDragAndDropItem

        #region IsSelectable

        /// <summary>
        /// Selection is enabled by default.
        /// </summary>
        public static readonly DependencyProperty IsSelectableProperty
            = DependencyProperty.Register( "IsSelectable", typeof( bool ), typeof( TreeListBox ), new UIPropertyMetadata( true ) );

        /// <summary>
        /// Gets or sets wether a node is selectable
        /// </summary>
        public bool IsSelectable
        {
            get { return ( bool ) this.GetValue( IsSelectableProperty ); }
            set { this.SetValue( IsSelectableProperty, value ); }
        }

        #endregion IsSelectable

        #region SelectLeafOnly

        /// <summary>
        /// Read by NodeContainer.IsSelectable. Setting it makes every node unselectable without
        /// changing leaves.
        /// </summary>
        public static readonly DependencyProperty SelectLeafOnlyProperty
            = DependencyProperty.Register( "SelectLeafOnly", typeof( bool ), typeof( TreeListBox ), new UIPropertyMetadata( false ) );

        /// <summary>
        /// Gets or sets wether only <see cref="LeafContainer"/> are selectable.
        /// </summary>
        public bool SelectLeafOnly
        {
            get { return ( bool ) this.GetValue( SelectLeafOnlyProperty ); }
            set { this.SetValue( SelectLeafOnlyProperty, value ); }
        }

        #endregion SelectLeafOnly

        #region AllowAdditionalContent

        /// <summary>
        /// Off by default. Leaves use IsAdditionalContentExist to decide whether TreeLevelIndent is
        /// added to their indent.
        /// </summary>
        public static readonly DependencyProperty AllowAdditionalContentProperty
            = DependencyProperty.Register( "AllowAdditionalContent", typeof( bool ), typeof( TreeListBox ), new UIPropertyMetadata( false ) );

        /// <summary>
        /// Gets or sets wether content that can be in another content is allowed
        /// </summary>
        public bool AllowAdditionalContent
        {
            get { return ( bool ) this.GetValue( AllowAdditionalContentProperty ); }
            set { this.SetValue( AllowAdditionalContentProperty, value ); }
        }

        #endregion AllowAdditionalContent

        #region ItemTemplateSelector

        public static readonly DependencyProperty ItemTemplateSelectorProperty
            = DependencyProperty.Register( "ItemTemplateSelector", typeof( DataTemplateSelector ), typeof( TreeListBox ) );

        /// <summary>
        /// Gets or sets the <see cref="DataTemplateSelector"/> of the treeview item.
        /// </summary>
        public DataTemplateSelector ItemTemplateSelector
        {
            get { return ( DataTemplateSelector ) this.GetValue( ItemTemplateSelectorProperty ); }
            set { this.SetValue( ItemTemplateSelectorProperty, value ); }
        }

        #endregion ItemTemplateSelector

        #region SelectedItems

        public static readonly DependencyProperty SelectedItemsProperty
            = DependencyProperty.Register( "SelectedItems", typeof( IList ), typeof( TreeListBox ), new UIPropertyMetadata( null ) );

        /// <summary>
        /// Each control gets its own selection list; a list given as the metadata default would be
        /// shared by every instance.
        /// </summary>
        public TreeListBox()
        {
            this.SetCurrentValue( SelectedItemsProperty, new List<object>() );
        }

        /// <summary>
        /// Gets or sets the current items that are selected
        /// </summary>
        public IList SelectedItems
        {
            get { return ( IList ) this.GetValue( SelectedItemsProperty ); }
            set
            {
                this.SetValue( SelectedItemsProperty, value );
            }
        }

        #endregion SelectedItems

        #region Mode

        /// <summary>
        /// Each change of Mode runs OnModeChanged. Setting the value it already has does not.
        /// </summary>
        public static readonly DependencyProperty ModeProperty
            = DependencyProperty.Register( "Mode", typeof( SelectionMode ), typeof( TreeListBox ), new PropertyMetadata( OnModeChanged ) );

        public SelectionMode Mode
        {
            get { return ( SelectionMode ) this.GetValue( ModeProperty ); }
            set
            {
                this.SetValue( ModeProperty, value );
            }
        }

        #endregion Mode

        #region Children mode
        /// <summary>
        /// Gets the object that maps each object to its corresponding <see cref="ItemContainer"/>
        /// </summary>
        public ItemTypeInfoCollection ItemTypeInfos { get { return this._itemTypeInfos; } }

        /// <summary>
        /// Gets or sets the distance between the border and its child object increased when in level
        /// </summary>
        public double TreeLevelIndent
        {
            get { return this._treeLevelIndent; }
            set
            {
                // Only the difference is applied, so each context-menu item keeps its own offset.
                // Example: going from 10 to 16 adds 6 to every Indent. The difference must be
                // taken before the field is overwritten.
                double add = value - this._treeLevelIndent;
                // Relies on _itemTypeInfos having been assigned before this setter runs.
                this._itemTypeInfos.ForEach( x => x.ContextMenuItems.ForEach( y => y.Indent += add ) );
                this._treeLevelIndent = value;
            }
        }

        #endregion Children mode
        #endregion

        #region Private filed

        /// <summary>
        /// Flag used to indicate whether dragging is allowed or not
        /// </summary>
        private bool? isDraggingAllowed;

        /// <summary>
        /// Root <see cref="NodeContainer"/> of the current
        /// treeview
        /// </summary>
        private RootNodeContainer _root;

        /// <summary>
        /// Temporary collection containing containers to process.
        /// </summary>
        readonly List<ItemContainer> lineariseContainers;

        /// <summary>
        /// The <see cref="TreeListBoxDelimiter"/> associated with the control.
        /// </summary>
        readonly TreeListBoxDelimiter delimiter;

        private bool clearing;

        /// <summary>
        /// Flag indicate that selection has been handled.
        /// </summary>
        private bool sourceSelected;

        #endregion

        #region DragAndDrop

        /// <summary>
        /// Indicates whether a drag has started
        /// </summary>
        private bool isDragging;

        /// <summary>
        /// Returns a copy, so callers can enumerate or change it while the control rebuilds its
        /// internal list.
        /// </summary>
        public List<ItemContainer> LineariseContainers { get { return new List<ItemContainer>( this.lineariseContainers ); } }

        #endregion DragAndDrop
    }
}
