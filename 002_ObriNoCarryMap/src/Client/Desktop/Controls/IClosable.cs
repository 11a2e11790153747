/*
 * Lets a caller close a control through one CloseSync call.
 */
namespace ObriNo.CarryMap.Client.Desktop.Controls
{
	public interface IClosable
	{
		void CloseSync();
	}
}
