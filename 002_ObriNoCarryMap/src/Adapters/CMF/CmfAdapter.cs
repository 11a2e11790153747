using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Alravex.eLiteMap.Adapters;
using ObriNo.CarryMap.Adapters.CMF.Related.CmfRows;
using ObriNo.CarryMap.Client.Desktop;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.Geodatabase;
using ObriNo.CarryMap.Engine.Metadata;

namespace ObriNo.CarryMap.Adapters.CMF
{
    /// <summary>
    /// Adapter for CarryMap maps (*.cmf, *.cmf2, and maps packed into an executable): the catalog
    /// is opened by the engine, authorized, and its first map loaded.
    /// </summary>
    internal sealed class CmfAdapter : MapAdapterBase
    {
        private static readonly string[] Extensions = { SourceExtension.CMF_EXTENTION, SourceExtension.CMF2_EXTENTION, SourceExtension.EXE_EXTENTION };

        public CmfAdapter()
        {
            workspaces = new List<WorkspaceSession>();
        }

        protected override string AdapterName
        {
            get { return "CMF"; }
        }

        public override Task<bool> IsAppropriate(ISourceInfo sourceInfo)
        {
            return Task.Run(() => sourceInfo != null && Extensions.Contains(Path.GetExtension(sourceInfo.FileName), StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Null when the catalog cannot be opened or the engine does not authorize it.
        /// </summary>
        public override async Task<IMap> GetMap(ISourceInfo sourceInfo)
        {
            var catalog = await Task.Run(() => MapCatalog.Open(sourceInfo.Source));
            if (catalog == null)
                return null;
            var workspace = new WorkspaceSession(catalog);
            workspaces.Add(workspace);
            var openState = Authorize(catalog, Path.GetFileNameWithoutExtension(sourceInfo.Source)) ? CarryMapWorkspaceState.Opened : CarryMapWorkspaceState.Closed;
            return await Task.Run(() => OpenMap(workspace, sourceInfo, openState));
        }

        protected override IMap OpenMap(WorkspaceSession workspace, ISourceInfo sourceInfo, CarryMapWorkspaceState openState)
        {
            workspace.State = openState;
            if (openState != CarryMapWorkspaceState.Opened)
            {
                workspace.Dispose();
                workspaces.Remove(workspace);
                return null;
            }
            workspace.Map = workspace.Catalog.LoadMap(0);
            workspace.Metadata = new CmfMetadata(workspace.Map.Uid, ReadMetadata(workspace.Catalog), ReadLogo(workspace.Catalog));
            return new WorkspaceStateMap(workspace, sourceInfo, openState);
        }

        public override void Reset()
        {
            workspaces.Clear();
        }

        /// <summary>
        /// The engine decides: with no password first, and while it asks for a password, the
        /// password window asks again until the engine no longer does or the user gives up. A
        /// refusal for the device or the dates is told by the engine's name for it, since the
        /// localization holds no text for these.
        /// </summary>
        private static bool Authorize(MapCatalog catalog, string mapName)
        {
            var result = catalog.Authorize(null, App.DeviceID);
            if (result == AuthorizationResult.PasswordRequired || result == AuthorizationResult.InvalidPassword)
            {
                var window = new PasswordWindow { Owner = App.RootWindow };
                window.DataContext = new PasswordViewModel(mapName, password => (result = catalog.Authorize(password, App.DeviceID)) != AuthorizationResult.PasswordRequired && result != AuthorizationResult.InvalidPassword, window);
                if (window.ShowDialog() != true)
                    return false;
            }
            if (result != AuthorizationResult.Ok)
                System.Windows.MessageBox.Show(result.ToString(), mapName);
            return result == AuthorizationResult.Ok;
        }

        /// <summary>
        /// The catalog's description of its first map, under the keys of MapCatalog.MetaInfoKeys.
        /// </summary>
        private static MetadataInfo ReadMetadata(MapCatalog catalog)
        {
            var metaInfo = catalog.LoadMetaInfo(0);
            if (metaInfo == null)
                return null;
            Func<string, string> value = key => metaInfo.TryGetValue(key, out var item) ? item?.ToString() : null;
            return new MetadataInfo
            {
                Descriptions = new[]
                {
                    new LocalizedDescription
                    {
                        IsDefault = true,
                        Name = value(MapCatalog.MetaInfoKeys.Name),
                        Author = value(MapCatalog.MetaInfoKeys.Author),
                        Company = value(MapCatalog.MetaInfoKeys.Company),
                        Publisher = value(MapCatalog.MetaInfoKeys.Publisher),
                        Email = value(MapCatalog.MetaInfoKeys.Email),
                        Url = value(MapCatalog.MetaInfoKeys.Url),
                        AdditionalInfo = value(MapCatalog.MetaInfoKeys.AdditionalInfo)
                    }
                }
            };
        }

        private static byte[] ReadLogo(MapCatalog catalog)
        {
            using (var logo = catalog.LoadLogo(0))
            {
                if (logo == null)
                    return null;
                using (var bytes = new MemoryStream())
                {
                    logo.CopyTo(bytes);
                    return bytes.ToArray();
                }
            }
        }
    }
}
