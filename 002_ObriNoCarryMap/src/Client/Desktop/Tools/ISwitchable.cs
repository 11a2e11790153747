/*
 * Exposes two settable flags, FreezeState and IsSwitchToPanel, for a switchable tool.
 */
namespace ObriNo.CarryMap.Client.Desktop.Tools
{
    public interface ISwitchable
    {
        bool FreezeState { get; set; }

        bool IsSwitchToPanel { get; set; }
    }
}
