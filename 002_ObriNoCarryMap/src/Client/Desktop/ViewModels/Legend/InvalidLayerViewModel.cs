using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Legend
{
    /// <summary>
    /// Legend entry for a layer whose source could not be loaded. It can be removed but not zoomed
    /// to, reports no extent, and is never active.
    /// </summary>
    internal sealed class InvalidLayerViewModel : LayerViewModelBase, IMapParameters, IRendererSet
    {
        private readonly bool _canExpand;
        private readonly string _name;
        private readonly string _path;
        private bool? _isVisible;
        private bool _isExpanded;
        private bool _isInitialized;

        public override bool CanExpand
        {
            get { return _canExpand; }
        }

        public override bool IsRemovable
        {
            get { return true; }
        }

        public override bool IsCanZoomToLayer
        {
            get { return false; }
        }

        public override string Name
        {
            get { return _name; }
        }

        public override bool? IsVisible
        {
            get
            {
                return _isVisible;
            }

            set
            {
                // Visibility is three-state; notification is raised only on a real change,
                // including a change to or from null.
                if ((_isVisible != value))
                {
                    _isVisible = value;
                    OnBooleanPropertyChanged("IsVisible", "", 0);
                }
            }
        }

        public override bool IsActive
        {
            get { return false; }
        }

        public override bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }

            // Expansion is stored without raising a change notification.
            set
            {
                if (_isExpanded == value) return;
                _isExpanded = value;
            }
        }

        public override Envelope Extent
        {
            get { return null; }
        }

        /// <summary>
        /// Meters are returned only as a fixed value, since no spatial reference is available.
        /// </summary>
        public Units Units
        {
            get { return Units.Meters; }
        }

        public SpatialReference SpatialReference
        {
            get { return null; }
        }

        /// <summary>
        /// Always reports initialized and ignores writes, so nothing tries to initialize the
        /// invalid layer.
        /// </summary>
        public bool IsInit
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        public override bool IsValidSource
        {
            get { return false; }
        }
    }
}
