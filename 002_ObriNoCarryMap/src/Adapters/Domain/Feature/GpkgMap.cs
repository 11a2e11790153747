using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geodatabase.GDAL;
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Engine.Carto.Layer;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.Geodatabase;
using ObriNo.CarryMap.Engine.Metadata;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap.Adapters.Domain.Feature
{
    /// <summary>
    /// A GeoPackage opened as a map, with the metadata of the project it is opened in.
    /// </summary>
    public sealed class GpkgMap : DynamicMap, IMapProvider
    {
        private readonly ISourceInfo sourceInfo;

        private readonly MetadataInfo metadata;

        private readonly Guid uid = Guid.NewGuid();

        private readonly List<ILayer> layers = new List<ILayer>();

        private Workspace workspace;

        private Map map;

        public GpkgMap(ISourceInfo sourceInfo, MetadataInfo metadata)
        {
            this.sourceInfo = sourceInfo;
            this.metadata = metadata;
        }

        public MetadataInfo Metadata
        {
            get { return this.metadata; }
        }

        public override Guid Uid
        {
            get { return this.uid; }
        }

        public override CarryMapWorkspaceState OpenState
        {
            get { return CarryMapWorkspaceState.Opened; }
        }

        public override string Name
        {
            get { return Path.GetFileNameWithoutExtension(this.sourceInfo.Source); }
        }

        public override string Source
        {
            get { return this.sourceInfo.Source; }
        }

        public override SourceType SourceType
        {
            get { return this.sourceInfo.SourceType; }
        }

        public override IEnumerable<ILayer> ChildLayers
        {
            get { return this.layers; }
        }

        /// <summary>
        /// The engine map is built on the first call: one feature layer for each feature class of
        /// the package.
        /// </summary>
        public Task<Map> GetMap()
        {
            if (this.map == null)
            {
                this.workspace = GDALWorkspace.Open(this.sourceInfo.Source, "GPKG");
                this.map = new Map();
                AddLayers(this.workspace.DatasetNames);
            }
            return Task.FromResult(this.map);
        }

        /// <summary>
        /// Adds a feature layer for each feature class named that the map has no layer of yet,
        /// such as the classes an import wrote into the package.
        /// </summary>
        public void AddLayers(IEnumerable<string> names)
        {
            foreach (var name in names.Where(name => this.map.Layers.All(layer => layer.Name != name)).ToList())
            {
                var featureClass = this.workspace.OpenFeatureClass(name);
                if (featureClass == null)
                    continue;
                var layer = new FeatureLayer { Table = featureClass, Name = name };
                this.map.Layers.Add(layer);
                this.layers.Add(LayerBase.Create(layer, this.sourceInfo));
            }
        }

        /// <summary>
        /// Releases the engine map and the package it was read from, once built.
        /// </summary>
        public override void Dispose()
        {
            this.map?.Dispose();
            this.workspace?.Dispose();
        }
    }
}
