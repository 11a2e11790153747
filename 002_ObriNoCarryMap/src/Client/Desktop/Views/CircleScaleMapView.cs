/*
 * A ControlBase subclass holding only a private current index field.
 */
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class CircleScaleMapView : Controls.ControlBase
    {
        private int _currentIndex;
    }
}
