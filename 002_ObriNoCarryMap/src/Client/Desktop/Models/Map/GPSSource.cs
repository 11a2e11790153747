namespace ObriNo.CarryMap.Client.Desktop.Models.Map
{
	/// <summary>
	/// Where position fixes come from. None also covers the error state.
	/// </summary>
	public enum GPSSource
	{
		Device,           // ExternalDevice
		Default,          // DefaultLocationProvider
		None              // No GPS provider or no ExternalDevice or Error
	}
}
