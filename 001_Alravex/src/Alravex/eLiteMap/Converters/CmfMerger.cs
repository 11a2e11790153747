namespace Alravex.eLiteMap.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>The CmfMerger class merges a map catalog and cartographic data files into one ZIP file.</summary>
    public class CmfMerger : Alravex.eLiteMap.Engine.RefCountedNativeObject
    {
        /// <summary>
        /// Kept only on the managed side; native code reaches it through the callback below.
        /// </summary>
        private Action<Alravex.eLiteMap.Carto.Map> mapDecorator;
        /// <summary>
        /// Keeps a field reference to the delegate so it is not garbage collected while native code
        /// holds its function pointer.
        /// </summary>
        private readonly MapDecoratorCallback mapDecoratorCallback;

        /// <summary>Construct CmfMerger with parameters.</summary>
        /// <param name="outputFileName">Name of the ZIP-file.</param>
        /// <param name="metaInfo">User descriptions of the map.</param>
        /// <param name="encrypted">If true , then keep the map image encrypted.</param>
        public CmfMerger(string outputFileName, IReadOnlyDictionary<string, object> metaInfo, bool encrypted)
            : this(Marker017.Invoke(NativeRuntime.GetBridge(), outputFileName, Marker016.Invoke(metaInfo), encrypted, null))
        {
        }

        /// <summary>Construct CmfMerger with parameters.</summary>
        /// <param name="outputFileName">Name of the ZIP-file.</param>
        /// <param name="metaInfo">User descriptions of the map.</param>
        /// <param name="password">Encrypt password.</param>
        public CmfMerger(string outputFileName, IReadOnlyDictionary<string, object> metaInfo, string password = null)
            : this(Marker017.Invoke(NativeRuntime.GetBridge(), outputFileName, Marker016.Invoke(metaInfo), (string.IsNullOrEmpty(password) ? 1 : 0) == EmbeddedArrayLoader.GetInt32(0), password))
        {
        }

        /// <summary>Gets or sets the action that decorates the map.</summary>
        /// <value>
        /// The map decorator action.
        /// </value>
        public Action<Alravex.eLiteMap.Carto.Map> MapDecorator
        {
            get { return mapDecorator; }
            set { mapDecorator = value; }
        }

        internal CmfMerger(IntPtr a)
            : base(a)
        {
            // The delegate is created before its pointer is taken and handed to the engine.
            mapDecoratorCallback = new MapDecoratorCallback(OnDecorateMap);
            IntPtr b = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate<MapDecoratorCallback>(mapDecoratorCallback);
            // Registers the callback natively; after this the engine may call OnDecorateMap.
            Marker018.Invoke(NativeRuntime.GetBridge(), this, b);
        }

        /// <summary>
        /// Native callback. Without a decorator it does nothing.
        /// </summary>
        private void OnDecorateMap(IntPtr a)
        {
            if (Marker019.Invoke(this) != null)
            {
                // Converts the raw native handle before resolving it to a managed Map.
                a = a.GetChildHandle(EmbeddedArrayLoader.GetInt32(131), false);
                // If the handle resolves to something other than a Map, the decorator is invoked
                // with null.
                Alravex.eLiteMap.Carto.Map b = (NativeObjectResolver.Resolve(a)) as Alravex.eLiteMap.Carto.Map;
                try
                {
                    Marker019.Invoke(this).Invoke(b);
                }
                finally
                {
                    // The map wrapper is disposed even when the decorator throws, so the temporary
                    // wrapper does not outlive the callback.
                    if (b != null)
                    {
                        ((IDisposable)b).Dispose();
                    }
                }
            }
        }

        /// <summary>Sets the custom logo.</summary>
        /// <param name="mimeType">MIME-type of logo image.</param>
        /// <param name="data">Data of logo image.</param>
        public void SetLogo(string mimeType, byte[] data)
        {
            // The MIME type and image bytes are passed as given, with no check here.
            Marker020.Invoke(NativeRuntime.GetBridge(), this, mimeType, data);
        }

        /// <summary>Adds map catalog and cartographic data from another ZIP-file.</summary>
        /// <param name="fileName">Path to the ZIP-file.</param>
        /// <param name="opacity">Opacity of the added data.</param>
        public void Add(string fileName, float opacity)
        {
            // Adds the catalog and data of another archive with the given opacity.
            Marker021.Invoke(NativeRuntime.GetBridge(), this, fileName, opacity);
        }

        /// <summary>Writes the merged data into the ZIP-file.</summary>
        public void Commit()
        {
            // The merged output is written only by this call; settings made earlier take effect
            // here.
            Marker022.Invoke(NativeRuntime.GetBridge(), this);
        }

        /// <summary>Gets the writer of the internal map catalog.</summary>
        public Alravex.eLiteMap.Adapters.MapCatalogWriter CatalogWriter
        {
            // Each read wraps the native writer through the factory.
            get { return HandleExtensions.ToCreatedObject<Alravex.eLiteMap.Adapters.MapCatalogWriter>(Marker023.Invoke(NativeRuntime.GetBridge(), this), handle => Marker026.Invoke(handle)); }
        }

        /// <summary>Shares CmfMerger with native code.</summary>
        public void SetShared()
        {
            // Marks the native object as shared with native code.
            Marker024.Invoke(NativeRuntime.GetBridge(), this);
        }

        /// <summary>
        /// Cdecl must match the native caller's convention, or the stack is corrupted on return.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void MapDecoratorCallback(IntPtr mapHandle);
    }
}
