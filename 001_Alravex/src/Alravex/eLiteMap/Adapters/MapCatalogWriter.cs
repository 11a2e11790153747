/*
 * Builds a map catalog through a native writer created over a FileWriter with an optional
 * password. Every setter forwards its arguments to the matching NativeLoader.Api call, keyed by a
 * zero-based map index and, where one applies, an optional language.
 */
using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Storage.CMF;

namespace Alravex.eLiteMap.Adapters
{
    public class MapCatalogWriter : RefCountedNativeObject
    {
        /// <summary>
        /// Chains to the internal constructor with the handle returned by the native constructor.
        /// </summary>
        public MapCatalogWriter(FileWriter fileWriter, string password = null) : this(NativeLoader.Api.MapCatalogWriter_CTor(fileWriter, password))
        {
        }

        internal MapCatalogWriter(IntPtr handle) : base(handle)
        {
        }

        public void SetMapCount(int count, string lang = default(string))
        {
            NativeLoader.Api.MapCatalogWriter_setMapCount(this, count, lang);
        }

        public void SetMap(int mapIndex, Map map, string lang = default(string))
        {
            NativeLoader.Api.MapCatalogWriter_setMap(this, mapIndex, map, lang);
        }

        public void SetMetaInfo(int mapIndex, IReadOnlyDictionary<string, object> metainfo, string lang = default(string))
        {
            // The dictionary is converted by Marker016.ToKeyValues before it reaches the native
            // call.
            NativeLoader.Api.MapCatalogWriter_setMetainfo(this, mapIndex, Marker016.ToKeyValues(metainfo), lang);
        }

        public void SetPreview(int mapIndex, string mimeType, PreviewSize size, byte[] value, string lang = default(string))
        {
            // The size goes out as its integer enum value, next to the MIME type and the raw
            // bytes.
            NativeLoader.Api.MapCatalogWriter_setPreview(this, mapIndex, mimeType, (int)size, value, lang);
        }

        public void SetLogo(int mapIndex, string mimeType, byte[] value, string lang = default(string))
        {
            NativeLoader.Api.MapCatalogWriter_setLogo(this, mapIndex, mimeType, value, lang);
        }

        public void AddDevice(string id)
        {
            // Passes the device id to the writer, with no check here for empty or repeated ids.
            NativeLoader.Api.MapCatalogWriter_addDevice(this, id);
        }

        public void SetFromDate(DateTime fromDate)
        {
            NativeLoader.Api.MapCatalogWriter_setFromDate(this, fromDate);
        }

        public void SetToDate(DateTime toDate)
        {
            NativeLoader.Api.MapCatalogWriter_setToDate(this, toDate);
        }
    }
}
