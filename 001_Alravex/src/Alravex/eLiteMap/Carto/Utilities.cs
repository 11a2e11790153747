using System.IO;
using Alravex.eLiteMap;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Carto;

namespace Alravex.eLiteMap.Carto
{
    public static class Utilities
    {
        public static void ExportQgisProject(this Map map, Stream output, bool isQgz, bool relativePaths = true)
        {
            // The stream is first wrapped as an engine stream through ContentWrapper.Wrap and the
            // result goes to the native export; isQgz picks between the archived and the plain
            // project format.
            NativeLoader.Api.Map_ExportQgisProject(map, ContentWrapper.Wrap(output), isQgz, relativePaths);
        }

        public static void ExportQgisProject(this Map map, string fileName, bool isQgz, bool relativePaths = true)
        {
            NativeLoader.Api.Map_ExportQgisProject(map, fileName, isQgz, relativePaths);
        }

        /// <summary>
        /// Writes a copy to outputFileName and does not change the input file itself.
        /// </summary>
        public static void RemoveCredentialsFromQgs(string inputFileName, string outputFileName)
        {
            NativeLoader.Api.Utilities_RemoveCredentialsFromQgs(inputFileName, outputFileName);
        }
    }
}
