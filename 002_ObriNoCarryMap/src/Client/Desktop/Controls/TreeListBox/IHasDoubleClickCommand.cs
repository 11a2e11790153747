/*
 * Exposes the command a tree item runs on double-click.
 */
using System.Windows.Input;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    public interface IHasDoubleClickCommand
    {
        ICommand DoubleClickCommand { get; }
    }
}
