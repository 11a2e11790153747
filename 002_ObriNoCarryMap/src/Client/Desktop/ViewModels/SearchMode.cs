/*
 * Search by plain text, or by coordinates in DD or DMS form.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public enum SearchMode
    {
        Text,
        DD,
        DMS
    }
}
