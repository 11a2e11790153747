using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Forms;
using ObriNo.CarryMap.Engine.Common.WinApi;

namespace ObriNo.CarryMap.Engine.UI
{
    /// <summary>
    /// Create a base window.
    /// </summary>
    public class UIWindow : Window
    {
        private bool _isLoaded;
        private bool _isClosed;

        private string _tileName;

        /// <summary>
        /// Remembers the state before minimizing so a restore can return to Maximized or Normal.
        /// </summary>
        private WindowState _stateBeforeMinimize;

        /// <summary>
        /// These declarations hide the Activated and Closed events of Window. Subscribers through a
        /// UIWindow reference get these events, not the base ones.
        /// </summary>
        public event EventHandler Activated;
        public event EventHandler Showed;
        public event EventHandler Closed;
        public event EventHandler Hided;

        /// <summary>
        /// SubHeader takes any object, so templates decide how it is shown.
        /// </summary>
        public static readonly DependencyProperty SubHeaderProperty = DependencyProperty.Register("SubHeader", typeof(object), typeof(UIWindow));
        public object SubHeader
        {
            get { return GetValue(SubHeaderProperty); }
            set { SetValue(SubHeaderProperty, value); }
        }

        /// <summary>
        /// When this property is True - shows default system menu on the window if the user right-clicks on the titlebar
        /// </summary>
        public bool IsShowSystemMenuOnRightClick { get; set; }

        /// <summary>
        /// If this property is True in inherited window - it will be used style 
        /// without system min-max close buttons and title.
        /// </summary>
        public bool UseNoneWindowStyle { get; protected set; }

        /// <summary>
        /// Stored in _tileName. Setting it does nothing else.
        /// </summary>
        public string WindowName
        {
            get { return _tileName; }
            set
            {
                _tileName = value;
            }
        }

        /// <summary>
        /// Getter-only, so it can only be assigned in a constructor.
        /// </summary>
        public WindowInteropHelper InteropHelper { get; }
    }
}
