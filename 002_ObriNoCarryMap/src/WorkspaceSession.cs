using System.Collections.Generic;
using Alravex.eLiteMap.Adapters;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using ObriNo.CarryMap.Adapters.CMF.Related.CmfRows;
using ObriNo.CarryMap.Engine.Geodatabase;

namespace ObriNo.CarryMap
{
	/// <summary>
	/// What one opened catalog holds: the catalog, its loaded map, its metadata and the state it
	/// was opened in.
	/// </summary>
	internal sealed partial class WorkspaceSession
	{
		public WorkspaceSession(MapCatalog catalog)
		{
			this.catalog = catalog;
			this.tables = new Dictionary<string, Table>();
		}

		public MapCatalog Catalog
		{
			get { return catalog; }
		}

		public Map Map
		{
			get { return map; }
			set { map = value; }
		}

		public CarryMapWorkspaceState State
		{
			get { return state; }
			set { state = value; }
		}

		public CmfMetadata Metadata
		{
			get { return metadata; }
			set { metadata = value; }
		}

		public System.Exception Exception
		{
			get { return exception; }
			set { exception = value; }
		}
	}
}
