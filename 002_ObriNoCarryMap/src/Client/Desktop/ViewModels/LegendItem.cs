/*
 * Base of the legend tree: Create builds a group node for a group layer and a symbol node for any
 * other layer. Each node keeps a title, a visibility flag and a three-state selection, each
 * raising a change notification; subclasses decide how expanding works.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal abstract class LegendItem : AppViewModelBase
    {
        private LegendItem _parent;
        protected bool? isSelected;
        private string _title;
        private bool _isVisible;
        private bool _isEnabled;
        private bool _isUpdating;
        private bool _isLoaded;

        /// <summary>
        /// The legend of the engine layer; a group's holds the legends of its layers.
        /// </summary>
        public static LegendItem Create(Alravex.eLiteMap.Carto.Layer layer)
        {
            // A group layer becomes a LegendGroupItem, whose constructor calls Create for each
            // child, so nested groups build the whole tree; any other layer becomes a
            // SymbolLegendItem.
            var groupLayer = layer as Alravex.eLiteMap.Carto.GroupLayer;
            return groupLayer != null ? new LegendGroupItem(groupLayer) : (LegendItem)new SymbolLegendItem(layer);
        }

        public abstract bool IsExpanded { get; set; }

        public abstract void Expand();

        public abstract void Collapse();

        /// <summary>
        /// null is a third state besides true and false; the backing field is protected, so
        /// subclasses can set it without raising a notification.
        /// </summary>
        public bool? IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                NotifyChanged();
            }
        }

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                NotifyChanged();
            }
        }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                NotifyChanged();
            }
        }
    }
}
