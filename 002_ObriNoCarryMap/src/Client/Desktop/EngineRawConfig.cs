/*
 * Static, get-only path settings for the engine, reachable without an instance: the extension dump
 * file name, the roots for static and document files, a default GPKG path, and the default
 * template directory and template file.
 */
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.Metadata;

namespace ObriNo.CarryMap.Client.Desktop
{
    public static class EngineRawConfig
    {
        private static readonly string baseDirectory;

        public static string ExtensionDumpFileName
        {
            get;
        }

        public static string StaticFilesRootDirectory
        {
            get;
        }

        public static string DefaultGPKGPath
        {
            get;
        }

        public static string DefTemplatDirPath
        {
            get;
        }

        public static string DefaultTemplatePath
        {
            get;
        }

        public static string DocumentFilesRootDirectory
        {
            get;
        }
    }
}
