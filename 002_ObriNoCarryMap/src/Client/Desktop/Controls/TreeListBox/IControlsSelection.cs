/*
 * Reports whether a tree list box item can be selected.
 */
namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    public interface IControlsSelection
    {
        bool IsSelectable { get; }
    }
}
