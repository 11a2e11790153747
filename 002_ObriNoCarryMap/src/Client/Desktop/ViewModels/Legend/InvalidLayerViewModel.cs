/*
 * Represents in the legend a stored layer whose source could not be opened. It keeps the name,
 * source path and visibility from the stored layer, allows only removal, and draws nothing. Init,
 * GetRenderers, SetScale and ValidateVisible do nothing or return empty results.
 * CreateStroredLayer writes the same name and source back, so the project keeps the entry.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Legend
{
    internal sealed class InvalidLayerViewModel : LayerViewModelBase, IMapParameters, IRendererSet
    {
        /// <summary>
        /// Never assigned, so CanExpand is always false.
        /// </summary>
        private readonly bool _canExpand;
        private readonly string _name;
        private readonly string _path;
        /// <summary>
        /// Nullable to match the legend's bool? IsVisible; it starts from the stored layer's value.
        /// </summary>
        private bool? _isVisible;
        private bool _isExpanded;
        private bool _isInitialized;

        /// <summary>
        /// The base receives false, false, 0, 0, in the order isValid, canQuery, minimum scale,
        /// maximum scale.
        /// </summary>
        public InvalidLayerViewModel(StoredLayer storedLayer)
            : base(storedLayer, false, false, 0, 0)
        {
            _name = storedLayer.Name;
            _path = storedLayer.Source;
            _isVisible = storedLayer.IsVisible;
        }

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
                // Compares nullable values, so going from null to false counts as a change and
                // notifies.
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

            // Only records the state; it raises no notification.
            set
            {
                if (_isExpanded == value) return;
                _isExpanded = value;
            }
        }

        public override Envelope Extent
        {
            // There is no extent because nothing was loaded; IsCanZoomToLayer is false to match.
            get { return null; }
        }

        /// <summary>
        /// Fixed values; nothing is read from a source, and SpatialReference is null.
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
        /// Always reports itself as initialized and ignores any value set.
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

        /// <summary>
        /// A layer whose source could not be opened has nothing to start, scale or draw.
        /// </summary>
        public void Init(IMapViewLightApi mapView, Envelope extent = null, bool keepScale = false)
        {
        }

        /// <summary>
        /// Returns a new empty array on every call, whatever init says.
        /// </summary>
        public Task<IEnumerable<IRenderer>> GetRenderers(IMapViewLightApi mapView, bool init)
        {
            return Task.FromResult<IEnumerable<IRenderer>>(new IRenderer[0]);
        }

        public override void SetScale(double scale)
        {
        }

        public override void ValidateVisible()
        {
        }

        /// <summary>
        /// The layer is kept in the project with its name and source, so it opens again once the
        /// source is back.
        /// </summary>
        protected override StoredLayer CreateStroredLayer()
        {
            // _isVisible == true turns both null and false into false, so an unset state is saved
            // as hidden.
            return new StoredLayer { Name = _name, Source = _path, IsVisible = _isVisible == true };
        }
    }
}
