namespace Alravex.eLiteMap.Common
{
    /// <summary>Provides information about the device.</summary>
    public static class Device
	{
		private static readonly string id;

		/// <summary>
		/// Read once from the engine when the type is first used; Id returns that same value
		/// afterwards.
		/// </summary>
		static Device()
        {
            id = Marker031.Invoke(NativeRuntime.GetBridge());
		}

        /// <summary>Gets the Id of the device.</summary>
        /// <value>
        /// The device Id.
        /// </value>
		public static string Id
		{
			get
			{
				return id;
			}
        }
    }
}
