// Stand-in for CM.MahApps' MetroWindow, the window base of the product's own MahApps fork, which
// is not among the packages. A plain Window that keeps its placement in IWindowPlacementSettings
// (restored when the handle exists, saved when it closes) while SaveWindowPosition is set.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using ObriNo.CarryMap.Engine.Common.WinApi;

namespace CM.MahApps.Controls
{
    public class MetroWindow : Window
    {
        public bool SaveWindowPosition { get; set; }

        public IWindowPlacementSettings WindowPlacementSettings { get; set; }

        protected virtual IWindowPlacementSettings GetWindowPlacementSettings()
        {
            return WindowPlacementSettings;
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            var settings = SaveWindowPosition ? GetWindowPlacementSettings() : null;
            if (settings == null)
                return;
            settings.Reload();
            if (settings.Placement == null)
                return;
            var placement = settings.Placement.Value;
            placement.length = Marshal.SizeOf(typeof(WINDOWPLACEMENT));
            placement.flags = 0;
            // A window saved minimized comes back in its normal state.
            placement.showCmd = placement.showCmd == SW_SHOWMINIMIZED ? SW_SHOWNORMAL : placement.showCmd;
            SetWindowPlacement(new WindowInteropHelper(this).Handle, ref placement);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            var settings = SaveWindowPosition && !e.Cancel ? GetWindowPlacementSettings() : null;
            if (settings == null)
                return;
            var placement = new WINDOWPLACEMENT { length = Marshal.SizeOf(typeof(WINDOWPLACEMENT)) };
            if (!GetWindowPlacement(new WindowInteropHelper(this).Handle, ref placement))
                return;
            settings.Placement = placement;
            settings.Save();
        }

        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool GetWindowPlacement(IntPtr hWnd, ref WINDOWPLACEMENT lpwndpl);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool SetWindowPlacement(IntPtr hWnd, [In] ref WINDOWPLACEMENT lpwndpl);
    }
}
