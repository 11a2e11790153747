/*
 * Wraps a native map catalog. Open turns a path into a handle, and the instance then answers
 * queries about the catalog and its maps, each map addressed by a zero-based index and an optional
 * language. Every member forwards to NativeLoader.Api, whose getter throws
 * UnauthorizedAccessException when licensing has no access, and first sends any pending platform
 * authorization. The loading members pass the returned handle to HandleExtensions.ToCreatedObject
 * with a factory that wraps it in the matching managed type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Common;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Search;

namespace Alravex.eLiteMap.Adapters
{
    public class MapCatalog : RefCountedNativeObject
    {
        /// <summary>
        /// Private, so instances come only from Open or from other members of this class.
        /// </summary>
        private MapCatalog(IntPtr handle) : base(handle)
        {
        }

        public static MapCatalog Open(string path)
        {
            // The native call opens the path, and the lambda wraps the returned handle as a
            // MapCatalog.
            return HandleExtensions.ToCreatedObject(NativeLoader.Api.MapCatalog_fromPath(path), ptr => new MapCatalog(ptr));
        }

        public string Path => NativeLoader.Api.MapCatalog_GetPath(this);

        public string Uid => NativeLoader.Api.MapCatalog_GetUid(this);

        public AuthorizationResult Authorize(string password = default(string), string deviceId = default(string))
        {
            // The native integer result is cast directly to AuthorizationResult; both arguments
            // are null when omitted.
            return (AuthorizationResult)NativeLoader.Api.MapCatalog_authorize(this, password, deviceId);
        }

        public State State => (State)NativeLoader.Api.MapCatalog_GetState(this);

        public ProtectionFlags ProtectionFlags => (ProtectionFlags)NativeLoader.Api.MapCatalog_GetProtectionMask(this);

        public FileVersion Version => (FileVersion)NativeLoader.Api.MapCatalog_getVersion(this);

        public int GetMapCount(string lang = default(string))
        {
            return NativeLoader.Api.MapCatalog_GetMapCount(this, lang);
        }

        /// <summary>
        /// Each read makes a new native call; the handle is wrapped as a NativeWorkspace and
        /// returned as a Workspace.
        /// </summary>
        public Workspace Workspace => HandleExtensions.ToCreatedObject(NativeLoader.Api.MapCatalog_GetWorkspace(this), ptr => new NativeWorkspace(ptr));

        /// <summary>
        /// Opens a search workspace for the <paramref name="mapIndex"/>.
        /// </summary>
        /// <param name="mapIndex">Zero-based index of the <see cref="Map"/>.</param>
        /// <param name="lang">Optional parameter to specify the language to open.</param>
        /// <returns>The search workspace.</returns>
        public SearchWorkspace GetSearchWorkspace(int mapIndex, string lang = default(string))
        {
            return HandleExtensions.ToCreatedObject(NativeLoader.Api.MapCatalog_GetSearchWorkspace(this, mapIndex, lang), ptr => new SearchWorkspace(ptr));
        }

        /// <summary>
        /// Read from the native catalog on every access.
        /// </summary>
        public DateTime FromDate => NativeLoader.Api.MapCatalog_getFromDate(this);

        public DateTime ToDate => NativeLoader.Api.MapCatalog_getToDate(this);

        public Map LoadMap(int mapIndex, string lang = default(string))
        {
            // Delegates with a null qualifier, so the other overload passes null to CreateHandle.
            return LoadMap(mapIndex, null, lang);
        }

        public Map LoadMap(int mapIndex, IPropertyQualifier propertyQualifier, string lang = default(string))
        {
            // Starts at zero so the finally block has a defined value to free if CreateHandle
            // throws.
            var propertyQualifierHandle = IntPtr.Zero;
            try
            {
                propertyQualifierHandle = NativeCallbackBridge.CreateHandle(propertyQualifier);
                var mapHandle = NativeLoader.Api.MapCatalog_loadMap(this, mapIndex, propertyQualifierHandle, lang);
                return HandleExtensions.ToCreatedObject(mapHandle, ptr => new Map(ptr));
            }
            finally
            {
                // Runs whether loadMap succeeds or throws, releasing the bridge handle after the
                // native call has returned.
                NativeCallbackBridge.FreeHandle(propertyQualifierHandle);
            }
        }

        public IDictionary<string, object> LoadMetaInfo(int mapIndex, string lang = default(string))
        {
            return HandleExtensions.ToCreatedObject(NativeLoader.Api.MapCatalog_loadMetainfo(this, mapIndex, lang), ptr => new NativePropertyBag(ptr));
        }

        public Stream LoadPreview(int mapIndex, PreviewSize size, string lang = default(string))
        {
            // The PreviewSize enum reaches the native layer as its integer value.
            return HandleExtensions.ToCreatedObject(NativeLoader.Api.MapCatalog_loadPreview(this, mapIndex, (int)size, lang), ptr => new NativeStream(ptr));
        }

        public Stream LoadLogo(int mapIndex, string lang = default(string))
        {
            return HandleExtensions.ToCreatedObject(NativeLoader.Api.MapCatalog_loadLogo(this, mapIndex, lang), ptr => new NativeStream(ptr));
        }

        #region MetaInfo keys
        /// <summary>
        /// Key names, kept as constants under the MetaInfo keys region.
        /// </summary>
        public static class MetaInfoKeys
        {
            public const string Email = "email";

            public const string Url = "url";

            public const string Description = "description";

            public const string Author = "author";
            
            public const string Company = "company";
            
            public const string AdditionalInfo = "additionalInfo";
            
            public const string Publisher = "publisher";

            public const string Name = "name";

            public const string CreationDate = "creationDate";
        }
        #endregion MetaInfo keys
    }
}
