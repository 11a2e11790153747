/*
 * Whether a layer is created anew or selected.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public enum LayerSourceEnum
    {
        CreateNew,
        Select
    }
}
