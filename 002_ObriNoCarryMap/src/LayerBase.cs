using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Carto.Layer;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Source;
using System;
using System.ComponentModel;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// Common base for layer adapters; it wraps one engine layer and the source info it came from.
    /// </summary>
    internal abstract class LayerBase : IEditIsVisibleLayer, ILayer, ISourceInfo, IIdentifiable, INotifyPropertyChanged, IDisposable
    {
        private readonly Alravex.eLiteMap.Carto.Layer layer;

        private readonly ISourceInfo sourceInfo;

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

        /// <summary>
        /// The only settable member here, which is why the type implements IEditIsVisibleLayer.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return this.layer.IsVisible;
            }
            set
            {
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

        /// <summary>
        /// Raised so bound views can follow changes such as a visibility toggle.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void Dispose()
        {
            this.layer.Dispose();
        }
    }
}
