// Stand-in for the window-placement contract of CM.MahApps (the product's own MahApps fork), not
// among the packages. It sits in Engine.Common.WinApi beside POINT and RECT, its parts, where
// WindowApplicationSettings finds it.
using System;
using System.Runtime.InteropServices;

namespace ObriNo.CarryMap.Engine.Common.WinApi
{
    /// <summary>
    /// Laid out like the Win32 WINDOWPLACEMENT.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct WINDOWPLACEMENT
    {
        public int length;
        public int flags;
        public int showCmd;
        public POINT minPosition;
        public POINT maxPosition;
        public RECT normalPosition;
    }

    /// <summary>
    /// Where a window keeps its placement between runs.
    /// </summary>
    public interface IWindowPlacementSettings
    {
        WINDOWPLACEMENT? Placement { get; set; }

        void Reload();

        void Save();
    }
}
