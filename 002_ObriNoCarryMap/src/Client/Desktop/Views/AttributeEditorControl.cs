/*
 * A ControlBase subclass with no members of its own.
 */
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class AttributeEditorControl : Controls.ControlBase
    {
    }
}
