/*
 * Opens workspaces through GDAL via the native bridge, either with an explicit driver name or
 * after asking the native side to identify one from the connection string. It also reports whether
 * GDAL is available and lists its drivers as pairs of short and long names.
 */
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Storage;
using Alravex.eLiteMap.Storage.CMF;
using System.Linq;

namespace Alravex.eLiteMap.Geodatabase.GDAL
{
    public static class GDALWorkspace
    {
        /// <summary>
        /// Returns null without opening anything when the identified driver name is null, empty or
        /// whitespace; otherwise it delegates with throwException left false.
        /// </summary>
        public static Workspace Open(string connectionString)
        {
            var driver = IdentifyDriver(connectionString);
            return string.IsNullOrWhiteSpace(driver) ? (Workspace)null : Open(connectionString, driver);
        }

        public static Workspace Open(string connectionString, string driver, bool throwException = false)
        {
            return Workspace.Create(NativeRuntime.GetBridge().GDALWorkspace_OpenNative(connectionString, driver, throwException, true));
        }

        public static bool IsGDALAvailable => NativeRuntime.GetBridge().GDALWorkspace_IsGDALAvailable();

        public static string IdentifyDriver(string connectionString)
        {
            return NativeRuntime.GetBridge().GDALWorkspace_IdentifyDriver(connectionString, true);
        }

        /// <summary>
        /// The native call returns a flat list that alternates short and long names, which Batch
        /// groups in pairs, so [a, A, b, B] becomes drivers a : A and b : B, then sorted by short
        /// name.
        /// </summary>
        public static Driver[] AvailableDrivers
        {
            get
            {
                return SequenceExtensions.Batch(NativeRuntime.GetBridge().GDALWorkspace_GetAvailableDrivers(true), 2)
                    .Select(x => new Driver { ShortName = x.First(), LongName = x.ElementAt(1) })
                    .OrderBy(x => x.ShortName)
                    .ToArray();
            }
        }

        public struct Driver
        {

            public string ShortName { get; set; }
            public string LongName { get; set; }

            public override string ToString()
            {
                return $"{ShortName} : {LongName}";
            }
        }
    }
}
