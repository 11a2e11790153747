/*
 * Adapts an engine group layer and builds one adapter per child through LayerBase.Create, so
 * nested groups become nested GroupLayerAdapters all the way down the tree. Every child shares the
 * group's source info.
 */
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Carto.Layer;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Source;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ObriNo.CarryMap
{
    internal sealed class GroupLayerAdapter : LayerBase, ILayer, ISourceInfo, IIdentifiable, INotifyPropertyChanged, IDisposable, ILayerCollection, IEnumerable<ILayer>, IEnumerable
    {
        private readonly Alravex.eLiteMap.Carto.GroupLayer groupLayer;

        private List<LayerBase> childLayers;

        public GroupLayerAdapter(Alravex.eLiteMap.Carto.GroupLayer groupLayer, ISourceInfo sourceInfo)
            : base(groupLayer, sourceInfo)
        {
            this.groupLayer = groupLayer;
            // The child list is built once, in engine order, and copied with ToList. Children
            // added to or removed from the engine group afterwards do not appear here.
            this.childLayers = groupLayer.ChildLayers.Select(layer => Create(layer, sourceInfo)).ToList();
        }

        public override LayerType Type
        {
            get { return LayerType.Group; }
        }

        public IEnumerable<ILayer> ChildLayers
        {
            get
            {
                return this.childLayers;
            }
        }

        /// <summary>
        /// Enumerating the group yields its child adapters directly, in the order they were built.
        /// </summary>
        public IEnumerator<ILayer> GetEnumerator()
        {
            return this.ChildLayers.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
