/*
 * Abstract base for an open map shown to the client. Subclasses supply identity, name, open state,
 * source and child layers. This class derives the file name from the source and lets the map
 * itself be enumerated as its child layers. Property-change handlers are kept in one private
 * delegate field through explicit add and remove accessors.
 */
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Carto.Layer;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.Geodatabase;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap.Adapters.Common.Carto
{
    public abstract class DynamicMap : IMap, ISourceInfo, IIdentifiable, IDisposable, ILayerCollection, IEnumerable<ILayer>, IEnumerable, IWithOpeneState
    {
        private PropertyChangedEventHandler propertyChanged;

        public abstract Guid Uid
        {
            get;
        }

        public abstract CarryMapWorkspaceState OpenState
        {
            get;
        }

        public abstract string Name
        {
            get;
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }
            remove
            {
                this.propertyChanged -= value;
            }
        }

        public abstract void Dispose();

        public abstract string Source
        {
            get;
        }

        public abstract SourceType SourceType
        {
            get;
        }

        /// <summary>
        /// Takes the last path segment of Source; for example, a Source of C:\maps\city.cmf gives
        /// city.cmf.
        /// </summary>
        public string FileName
        {
            get
            {
                return System.IO.Path.GetFileName(this.Source);
            }
        }

        /// <summary>
        /// Enumerating the map walks ChildLayers, so a foreach over the map yields the same layers
        /// in the same order.
        /// </summary>
        public IEnumerator<ILayer> GetEnumerator()
        {
            return this.ChildLayers.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public abstract IEnumerable<ILayer> ChildLayers
        {
            get;
        }
    }
}
