using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    /// <summary>
    /// Asks how a line or polygon is drawn; closing the window without a choice cancels.
    /// </summary>
    public partial class GeometryDrawingMethodWindow
    {
        public GeometryDrawingMethodWindow()
        {
            IsCancel = true;
            RightLineButton.Click += (s, e) => Choose(GeometryDrawingMethods.RightLine);
            FreehandButton.Click += (s, e) => Choose(GeometryDrawingMethods.Freehand);
        }

        private void Choose(GeometryDrawingMethods method)
        {
            ((GeometryDrawingMethodViewModel)DataContext).GeometryDrawingMethod = method;
            IsCancel = false;
            Close();
        }
    }
}
