/*
 * Static holder whose nested Captions class exposes four read-only caption strings for the
 * minimize, maximize, close and restore window buttons.
 */
using System.Windows;
using System.Windows.Interop;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Engine.Common.WinApi
{
    public static class WindowTools
    {
        public static class Captions
        {
            private static string _minimize;
            private static string _maximize;
            private static string _close;
            private static string _restore;

            /// <summary>
            /// Each getter returns its private static field; nothing outside Captions can assign
            /// these values.
            /// </summary>
            public static string Minimize { get { return _minimize; } }
            public static string Maximize { get{ return _maximize; } }
            public static string Close { get { return _close; } }
            public static string Restore { get { return _restore; } }
        }
    }
}
