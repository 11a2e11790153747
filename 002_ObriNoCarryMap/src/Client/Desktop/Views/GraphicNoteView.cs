using System.Windows.Controls;
using System.Windows.Input;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class GraphicNoteView : Controls.ControlBase
    {
        /// <summary>
        /// A click on a note chooses it for the remove button.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            (DataContext as GraphicNoteViewModel)?.SelectNote(e.GetPosition(this));
        }
    }
}
