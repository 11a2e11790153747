/*
 * Recognises GeoPackage map files and builds a GpkgMap for them. IsAppropriate decides from the
 * file name alone. GetMap reads the project metadata through MetadataAdapter and pairs it with the
 * source. Both methods run their work on the thread pool through Task.Run.
 */
using System;
using System.Threading.Tasks;
using Alravex.eLiteMap.Carto;
using ObriNo.CarryMap.Adapters.Domain.Feature;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.Metadata;
using ObriNo.CarryMap.Engine.Project;

namespace ObriNo.CarryMap.Client.Desktop.Adapters
{
    public class GpkgAdapter : IAdapter
    {
        private const string GpkgExtension = ".gpkg";
        private const string GraphicNotesGpkgExtension = ".graphic_notes.gpkg";
        private Map _map;

        public async Task<bool> IsAppropriate(ISourceInfo sourceInfo)
        {
            return await Task.Run(() =>
            {
                // A null source is declined instead of failing.
                if (sourceInfo == null)
                    return false;
                if (!sourceInfo.FileName.EndsWith(GpkgExtension))
                    return false;
                // Names that start with the shared prefix and end in the graphic-notes suffix are
                // refused, even though they also end in .gpkg.
                if (sourceInfo.FileName.StartsWith(Constants.GpkgPrefix) && sourceInfo.FileName.EndsWith(GraphicNotesGpkgExtension))
                    return false;
                return true;
            });
        }

        public async Task<IMap> GetMap(ISourceInfo sourceInfo)
        {
            return await Task.Run(() =>
            {
                // The metadata comes from the project, not from the source file.
                var metadata = CarryProject.Metadata();
                var metadataInfo = MetadataAdapter.Read(metadata);
                return new GpkgMap(sourceInfo, metadataInfo);
            });
        }

        public void Reset()
        {
        }
    }
}
