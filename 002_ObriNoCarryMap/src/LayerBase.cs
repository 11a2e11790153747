/*
 * Common base for the client's layer adapters. It wraps one engine layer and one source info,
 * forwards name and visibility to the engine layer, and forwards source, file name and source type
 * to the source info. The static Create picks the adapter class from the engine layer's runtime
 * type. GroupLayerAdapter calls Create again for each child, so a single call adapts a whole layer
 * tree.
 */
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Carto.Layer;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Source;
using System;
using System.ComponentModel;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap
{
    internal abstract class LayerBase : IEditIsVisibleLayer, ILayer, ISourceInfo, IIdentifiable, INotifyPropertyChanged, IDisposable
    {
        private readonly Alravex.eLiteMap.Carto.Layer layer;

        private readonly ISourceInfo sourceInfo;

        protected LayerBase(Alravex.eLiteMap.Carto.Layer layer, ISourceInfo sourceInfo)
        {
            this.layer = layer;
            this.sourceInfo = sourceInfo;
            Guid uid;
            // The engine Uid is a string. When it parses as a GUID, that value is kept; otherwise
            // a fresh random Guid is made, so such a layer gets a different Uid each time an
            // adapter is built for it.
            this.Uid = Guid.TryParse(layer.Uid, out uid) ? uid : Guid.NewGuid();
        }

        /// <summary>
        /// The adapter for the kind of the engine layer; groups adapt their children the same way.
        /// </summary>
        public static LayerBase Create(Alravex.eLiteMap.Carto.Layer layer, ISourceInfo sourceInfo)
        {
            // DefaultLayer derives from the engine FeatureLayer, so it has to be tested before the
            // fallback below; otherwise it would be wrapped as a plain FeatureLayerAdapter.
            if (layer is ObriNo.CarryMap.Adapters.Common.Carto.DefaultLayer defaultLayer)
                return new DefaultLayerWrapper(defaultLayer, sourceInfo);
            if (layer is Alravex.eLiteMap.Carto.GroupLayer groupLayer)
                return new GroupLayerAdapter(groupLayer, sourceInfo);
            if (layer is Alravex.eLiteMap.Carto.RasterLayer rasterLayer)
                return new RasterLayerAdapter(rasterLayer, sourceInfo);
            return new FeatureLayerAdapter(layer as Alravex.eLiteMap.Carto.FeatureLayer, layer, sourceInfo);
        }

        public Alravex.eLiteMap.Carto.Layer Layer
        {
            get { return this.layer; }
        }

        public abstract LayerType Type
        {
            get;
        }

        public string Source
        {
            get
            {
                return this.sourceInfo.Source;
            }
        }

        public string FileName
        {
            get
            {
                return this.sourceInfo.FileName;
            }
        }

        public SourceType SourceType
        {
            get
            {
                return this.sourceInfo.SourceType;
            }
        }

        public Guid Uid
        {
            get;
        }

        public string Name
        {
            get
            {
                return this.layer.Name;
            }
        }

        public bool IsVisible
        {
            get
            {
                return this.layer.IsVisible;
            }
            set
            {
                // The engine layer is changed first and the event is raised afterwards, on every
                // set, so a listener that reads IsVisible sees the new value.
                this.layer.IsVisible = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisible)));
            }
        }

        public bool IsOnline
        {
            get;
        }

        public bool IsMap
        {
            get;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void Dispose()
        {
            this.layer.Dispose();
        }
    }
}
