/*
 * Holds the chosen way of drawing new geometry, with IsFreehand derived from it for binding.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// How new geometry is drawn: by straight segments or freehand.
    /// </summary>
    internal sealed class GeometryDrawingMethodViewModel : AppViewModelBase
    {
        private GeometryDrawingMethods _geometryDrawingMethod;

        public GeometryDrawingMethods GeometryDrawingMethod
        {
            get { return _geometryDrawingMethod; }
            set
            {
                SetProperty(ref _geometryDrawingMethod, value);
                // IsFreehand has no field of its own, so its change is raised on every set.
                NotifyChanged(nameof(IsFreehand));
            }
        }

        public bool IsFreehand => _geometryDrawingMethod == GeometryDrawingMethods.Freehand;
    }
}
