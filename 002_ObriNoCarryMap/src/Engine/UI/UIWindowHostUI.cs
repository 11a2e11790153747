/*
 * Adapts a UIWindow to IHostUI: Origin returns the wrapped window, DialogResult and IsEnabled read
 * and write it directly, and Closed subscribers are stored in a private delegate.
 */
using ObriNo.CarryMap.Engine.MVVM;
using System;

namespace ObriNo.CarryMap.Engine.UI
{
    public class UIWindowHostUI : IHostUI
    {
        private readonly UIWindow window;

        EventHandler _closed;

        public object Origin
        {
            get { return window; }
        }

        /// <summary>
        /// Subscribing adds to the private _closed delegate rather than to the window's own Closed
        /// event.
        /// </summary>
        public event EventHandler Closed
        {
            add { _closed += value; }
            remove { _closed -= value; }
        }

        public Nullable<bool> DialogResult
        {
            // WPF throws InvalidOperationException when DialogResult is set on a window that was
            // not shown with ShowDialog.
            get { return window.DialogResult; }
            set { window.DialogResult = value; }
        }

        public bool IsEnabled
        {
            get { return window.IsEnabled; }
            set { window.IsEnabled = value; }
        }
    }
}
