/*
 * Exposes an opened workspace session as a map provider. The session's map and the source info
 * feed the base class, while catalog, metadata and logo bitmap are read through from the session.
 * The open state is fixed at construction.
 */
using Alravex.eLiteMap.Adapters;
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.Geodatabase;
using ObriNo.CarryMap.Engine.Metadata;

namespace ObriNo.CarryMap
{
    internal class WorkspaceStateMap : MapProviderBase<LayerBase>, ICmfCoreMapProvider
    {
        private readonly CarryMapWorkspaceState openState;

        private readonly WorkspaceSession workspace;

        /// <summary>
        /// The catalog is handed to the base as an extra disposable, so disposing this map disposes
        /// the catalog first and the engine map after; from then on MapCatalog returns the disposed
        /// catalog.
        /// </summary>
        public WorkspaceStateMap(WorkspaceSession workspace, ISourceInfo sourceInfo, CarryMapWorkspaceState openState)
            : base(workspace.Map, sourceInfo, workspace.Catalog)
        {
            this.workspace = workspace;
            this.openState = openState;
        }

        public override CarryMapWorkspaceState OpenState
        {
            get
            {
                return this.openState;
            }
        }

        public MapCatalog MapCatalog
        {
            get { return this.workspace.Catalog; }
        }

        public MetadataInfo Metadata
        {
            // Both metadata getters return null when the session has no metadata.
            get { return this.workspace.Metadata?.MetadataInfo; }
        }

        public byte[] LogoBitmap
        {
            get { return this.workspace.Metadata?.Bitmap; }
        }

        public string MapName
        {
            get { return this.Name; }
        }
    }
}
