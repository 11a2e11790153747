using System;
using System.Collections.Generic;
using System.IO;
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Engine.Carto.Layer;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.Geodatabase;
using ObriNo.CarryMap.Engine.Metadata;

namespace ObriNo.CarryMap.Adapters.Domain.Feature
{
    /// <summary>
    /// A GeoPackage opened as a map, with the metadata of the project it is opened in.
    /// </summary>
    public sealed class GpkgMap : DynamicMap
    {
        private readonly ISourceInfo sourceInfo;

        private readonly MetadataInfo metadata;

        private readonly Guid uid = Guid.NewGuid();

        private readonly List<ILayer> layers = new List<ILayer>();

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
        /// The map holds no engine objects of its own.
        /// </summary>
        public override void Dispose()
        {
        }
    }
}
