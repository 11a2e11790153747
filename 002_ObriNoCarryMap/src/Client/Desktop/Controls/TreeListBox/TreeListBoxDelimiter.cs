/*
 * A container that never shows a toggle button, held by TreeListBox as its delimiter.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Windows;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    internal sealed class TreeListBoxDelimiter : ItemContainer
    {
        public override Visibility ToggleButtonVisibility { get { return Visibility.Hidden; } }
    }
}
