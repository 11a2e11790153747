using ObriNo.CarryMap.Client.Desktop.Common;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.Menu;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using System.Windows;
using MenuItem = ObriNo.CarryMap.Engine.MVVM.ViewModels.Menu.MenuItem;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    /// <summary>
    /// Internal item container
    /// </summary>
    [NotObfuscated]
    public abstract class ItemContainer : BindableBase
    {
        /// <summary>
        /// Gets the manipulated item.
        /// </summary>
        public object Item { get { return item; } }

        private readonly object item;

        /// <summary>
        /// Gets the parent <see cref="TreeListBox"/> control container
        /// </summary>
        public TreeListBox RootControl { get; }

        /// <summary>
        /// Assigned once; derived containers reach the item's editing members through this
        /// interface.
        /// </summary>
        protected readonly IEditableItem _editableItem;

        private int _level;

        /// <summary>
        /// The indent of the item's level: one TreeLevelIndent per level.
        /// </summary>
        public double LevelIndent { get { return _level * RootControl.TreeLevelIndent; } }

        private IControlsSelection _controlsSelection;

        /// <summary>
        /// Event for the <see cref="IsSelected"/> property
        /// </summary>
        public event System.EventHandler<ValueChangedEventArgs<bool>> ItemSelectedChanged;

        /// <summary>
        /// Indicates treeListItem is selectable.
        /// </summary>
        public virtual bool IsSelectable { get { return true; } }

        /// <summary>
        /// Indicates whether the TreeListItem's CheckBox is valid or not(R side)
        /// </summary>
        public bool IsRightCheckBoxEnable { get; }

        /// <summary>
        /// Indicates whether the TreeListItem's CheckBox is valid or not(L side)
        /// </summary>
        public bool IsLeftCheckBoxEnable { get; }

        /// <summary>
        /// Gets the <see cref="IContextMenu"/> associated with the specified item.
        /// </summary>
        public IContextMenu ItemContextMenu { get; private set; }

        /// <summary>
        /// Sets or gets whether children item are visible
        /// </summary>
        public bool IsExpanded { get; set; }

        /// <summary>
        /// Gets the item margin
        /// </summary>
        public Thickness Thickness { get { return RootControl.IsReverse ? new Thickness( 0, 2, 2, 2 ) : new Thickness( 2, 2, 0, 2 ); } }

        /// <summary>
        /// Get the legend framework element
        /// </summary>
        protected ILegendVisualProperties LegendVisualProperties { get; set; }

        /// <summary>
        /// Gets and sets whether the extended selection mode is active.
        /// </summary>
        public bool ExtendedSelectionMode { get; set; }

        private bool _isSelected;

        /// <summary>
        /// ItemSelectedChanged is raised only when the value actually changes. Assigning the
        /// current value again raises nothing.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if ( value != _isSelected )
                {
                    // The field is written before the event is raised so handlers that read
                    // IsSelected already see the new value.
                    _isSelected = value;
                    // Reaise event
                    this.ItemSelectedChanged?.Invoke( this, new ValueChangedEventArgs<bool>( value ) );
                }
            }
        }

        /// <summary>
        /// Indicate whether controls can switch to editing mode.
        /// </summary>
        public bool IsEditable { get; }

        private bool _isEdited;

        public bool IsEdited { get; set; }

        /// <summary>
        /// Indicate whether TreeListBox IsChekedItems.
        /// </summary>
        public bool IsChekedItems { get; }

        /// <summary>
        /// Each concrete container decides whether its expand toggle is shown: leaves and the
        /// delimiter return Hidden, and nodes return Visible.
        /// </summary>
        public abstract Visibility ToggleButtonVisibility { get; }

        private bool _IsChekedItemChanging = false;
    }
}
