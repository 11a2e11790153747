using System.Collections.Generic;
using ObriNo.CarryMap.Engine.Common.Attributes;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap.Engine.Common.Source
{
    /// <summary>
    /// File extensions used to recognize sources. Each one includes the leading dot, so it compares
    /// directly with what Path.GetExtension returns.
    /// </summary>
    public static class SourceExtension
    {
        /// <summary>
        /// Extensions must keep the leading dot. Without it, a comparison with a value such as
        /// ".cmf2" never matches.
        /// </summary>
        public const string CMF2_EXTENTION = ".cmf2";
        public const string CMF_EXTENTION = ".cmf";
        public const string EXE_EXTENTION = ".exe";
        public const string CMPROJ_EXTENTION = ".cmproj";
        public const string GPKG_EXTENTION = ".gpkg";
        public const string KML_EXTENTION = ".kml";
        public const string KMZ_EXTENTION = ".kmz";
        public const string GPX_EXTENTION = ".gpx";
        public const string SHP_EXTENTION = ".shp";
        public const string CMPRJ_EXTENTION = ".cmprj";
        public const string MBTILES_EXTENTION = ".mbtiles";

        /// <summary>
        /// The kind of source a file holds, by its extension: CarryMap maps (also inside an
        /// executable), MBTiles, and GeoPackage for the rest.
        /// </summary>
        public static SourceType GetSourceType(string fileName)
        {
            switch (System.IO.Path.GetExtension(fileName)?.ToLowerInvariant())
            {
                case CMF_EXTENTION:
                case CMF2_EXTENTION:
                case EXE_EXTENTION:
                    return SourceType.CMF;
                case MBTILES_EXTENTION:
                    return SourceType.MBTILES;
                default:
                    return SourceType.GPKG;
            }
        }

        /// <summary>
        /// Information about a data source, <see cref="ISourceInfo"/>
        /// </summary>
        public class SourceInfo : ISourceInfo
        {
            public SourceInfo(string source, SourceType sourceType)
            {
                Source = source;
                SourceType = sourceType;
            }

            #region Properties

            /// <summary>
            /// Enumeration of file name contents
            /// </summary>
            public IEnumerable<string> ShapeFileNames { get; }


            /// <summary>
            /// File name or URL source
            /// </summary>
            public string Source { get; }


            /// <summary>
            /// The type of the source
            /// </summary>
            public SourceType SourceType { get; }


            /// <summary>
            /// The file name part of the source
            /// </summary>
            public string FileName
            {
                get { return System.IO.Path.GetFileName(Source); }
            }

            #endregion
        }
    }
}
