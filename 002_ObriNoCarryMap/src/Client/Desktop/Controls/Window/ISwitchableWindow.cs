/*
 * A window that can be hidden and shown through its own calls, and that keeps a settable
 * IsSwichedToPanel flag.
 */
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;

namespace ObriNo.CarryMap.Client.Desktop.Controls.Window
{
    public interface ISwitchableWindow
    {
        void SwitchableWindowHide();

        void SwitchableWindowShow();
        bool IsSwichedToPanel { get; set; }
    }
}
