/*
 * Provides the default GeoPackage connections folder, a Connections subfolder of the process's
 * current working directory.
 */
using System.IO;

using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Engine.Common.Source;

namespace ObriNo.CarryMap.Client.Desktop.Tools {
    /// <summary>
    /// GeoPackage操作ツールクラス
    /// </summary>
    public static class GpkgTools {
        /// <summary>
        /// 既定のGPKGパス
        /// </summary>
        public static string DefaultGPKGPath {
            get {
                // Recomputed on each read, so it follows any later change of the current
                // directory.
                return Path.Combine(Directory.GetCurrentDirectory(), "Connections");
            }
        }
    }
}
