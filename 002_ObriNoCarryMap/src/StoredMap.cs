/*
 * Represents a project map using only its StoredLayer record. Source, name, Uid and source type
 * are copied or derived at construction, and the map reports itself as closed. It holds no engine
 * map and, unlike DynamicMap, does not implement ILayerCollection, so it offers no layers.
 */
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.Geodatabase;
using System;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap
{
    internal sealed class StoredMap : IMap, ISourceInfo, IIdentifiable, IDisposable
    {
        private StoredLayer storedLayer;

        private readonly string source;

        private readonly string name;

        /// <summary>
        /// Stands for a project's map that could not be opened, so the project still lists it.
        /// </summary>
        public StoredMap(StoredLayer storedLayer)
        {
            this.storedLayer = storedLayer;
            this.source = storedLayer.Source;
            this.name = storedLayer.Name;
            // The source type is derived from the stored source string.
            this.SourceType = SourceExtension.GetSourceType(storedLayer.Source);
            this.Uid = storedLayer.Uid;
            // OpenState is get-only and set only here, so a StoredMap always reports Closed.
            this.OpenState = CarryMapWorkspaceState.Closed;
        }

        public StoredLayer StoredLayer
        {
            get { return this.storedLayer; }
        }

        public string Source
        {
            get
            {
                return this.source;
            }
        }

        public string FileName
        {
            get
            {
                // Like DynamicMap.FileName, this keeps only the last path segment of the stored
                // source.
                return System.IO.Path.GetFileName(this.source);
            }
        }

        public SourceType SourceType
        {
            get;
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public Guid Uid
        {
            get;
        }

        public CarryMapWorkspaceState OpenState
        {
            get;
        }

        /// <summary>
        /// A stored map holds no engine objects, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
