/*
 * A WPF user control holding a web browser COM interface, whose Uri is a dependency property. The
 * CLR property only routes through GetValue and SetValue, so bindings and styles act on the same
 * stored value.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using Newtonsoft.Json.Linq;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;

namespace ObriNo.CarryMap.UI.Controls
{
    [NotObfuscated]
    public partial class ExtendedBrowser : System.Windows.Controls.UserControl
    {
        private static readonly Guid serviceGuid;

        private SHDocVw.IWebBrowser2 browserInstance;

        public static readonly DependencyProperty UriProperty;

        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }
    }
}
