namespace Alravex.eLiteMap.Common
{
    /// <summary>Data cache. Configure cache files and cache capacity.</summary>
    public static class Cache
    {
        /// <summary>Gets or sets the maximum cache size.</summary>
        public static long MaxSize
        {
            get
            {
                // Read from the native engine each time.
                return Marker027.Invoke(NativeRuntime.GetBridge());
            }

            set
            {
                Marker028.Invoke(NativeRuntime.GetBridge(), value);
            }
        }

        /// <summary>Get the size of cache memory in use.</summary>
        public static long Size
        {
            get
            {
                // Reports current use, which can differ from MaxSize.
                return Marker029.Invoke(NativeRuntime.GetBridge());
            }
        }

        /// <summary>Sets the cache storage file name.</summary>
        /// <param name="name">Cache file name.</param>
        public static void SetStorageFileName(string name)
        {
            // The name is passed to the engine unchanged.
            Marker030.Invoke(NativeRuntime.GetBridge(), name);
        }
    }
}
