using System;
using System.Windows.Media.Imaging;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Services;
using ObriNo.CarryMap.Engine.Common.Core;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Maps;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Maps.Basemaps;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Maps.Basemaps
{
    /// <summary>
    /// Web Mapping Service baseni mapasi.
    /// </summary>
    internal sealed class WmsBasemapViewModel : BasemapViewModel, IDisposable
    {
        private MapService _mapService;
        private BitmapImage _preview;
        private RendererInfo _rendererInfo;
        private StoredBaseLayer _storedLayer;
        private readonly string _url;
        private readonly string _name;
        private bool _isVisible;

        public override string Url
        {
            get { return _url; }
        }

        public override Units Units
        {
            get { return _mapService.Units; }
        }

        public override SpatialReference SpatialReference
        {
            get
            {
                return _mapService.SpatialReference;
            }
        }

        public override Envelope Extent
        {
            get
            {
                Envelope result;
                try
                {
                    result = _mapService.Extent;
                }
                catch (Exception ex)
                {
                    Logger.Log(ex);
                    throw new WmsServiceErrorException(ex.Message);
                }
                return result;
            }
        }

        public override bool IsInit
        {
            get;
            set;
        }

        public override string Name
        {
            get { return _name; }
        }

        public override bool IsVisible
        {
            get
            {
                return _isVisible;
            }

            set
            {
                if (_isVisible == value)
                {
                    return;
                }

                _isVisible = value;
                base.OnBooleanPropertyChanged("IsVisible", "", 0);
                // While active, the map is redrawn with a fresh renderer info, and the previous
                // one is restored afterwards so the visibility toggle does not discard the stored
                // rendering settings.
                if (base.IsActive)
                {
                    RendererInfo rendererInfo = _rendererInfo;
                    _rendererInfo = new RendererInfo();
                    ShowMap(false);
                    _rendererInfo = rendererInfo;
                }
            }
        }

        public override BitmapImage Preview
        {
            get { return _preview; }
        }

        /// <summary>
        /// The built-in WMS base maps cannot be removed from the list.
        /// </summary>
        public override bool IsDeletable
        {
            get { return false; }
        }

        public override StoredBaseLayer StoredLayer
        {
            get
            {
                return _storedLayer;
            }
        }

        /// <summary>
        /// A base map counts as active only while it has a stored layer.
        /// </summary>
        public override bool IsActive
        {
            get { return (_storedLayer != null); }
        }
    }
}
