namespace ObriNo.CarryMap.Client.Desktop.Models.Map
{
	// Статус N2N навигатора
	public enum TrackerStatus
	{
		/// <summary>
		/// Ready means fixes are arriving. NoData means the tracker is running but has no fix yet.
		/// </summary>
		Ready,
		Initializing,
		NoData,
		Disabled
	}
}
