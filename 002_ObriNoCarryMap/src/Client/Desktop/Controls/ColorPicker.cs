/*
 * A control that keeps the chosen color as a hex string in HexColor, a dependency property so it
 * can be bound and styled. A nested class adapts a native window handle to Windows Forms code.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public class ColorPicker : ControlBase
    {
        /// <summary>
        /// Показывает или задает значение HEx-кода выбранного цвета.
        /// </summary>
        public static readonly System.Windows.DependencyProperty HexColorProperty = DependencyProperty.Register("HexColor", typeof(string), typeof(ColorPicker));

        /// <summary>
        /// Показывает или задает значение HEx-кода выбранного цвета.
        /// </summary>
        public string HexColor
        {
            get { return this.GetValue(HexColorProperty) as string; }
            set { this.SetValue(HexColorProperty, value); }
        }

        /// <summary>
        /// Wraps a raw handle as an IWin32Window, the owner type that Windows Forms dialogs accept
        /// in ShowDialog.
        /// </summary>
        private class WindowHandleWrapper : System.Windows.Forms.IWin32Window
        {
            private readonly IntPtr handle;

            public WindowHandleWrapper(IntPtr handle)
            {
                this.handle = handle;
            }

            public IntPtr Handle => handle;
        }
    }
}
