/*
 * Four tracking modes with explicit numbers, from None (0) to Course (3).
 */
namespace ObriNo.CarryMap.Client.Desktop.Models.Map
{
	public enum TrackingMode
	{
		None     = 0,
		OnlyShow = 1,
		Position = 2,
		Course   = 3
	}
}
