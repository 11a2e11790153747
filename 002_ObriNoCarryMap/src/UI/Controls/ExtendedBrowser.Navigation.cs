/*
 * Navigates the hosted web browser to the Uri property and keeps the page's script errors from
 * showing dialogs. Each new Uri value passes through OnUriChanged to the browser. After every
 * navigation, SetSilent resolves the browser object from the page's document, keeps it in
 * browserInstance and sets Silent on it.
 */
using System;
using System.Windows;

namespace ObriNo.CarryMap.UI.Controls
{
    public partial class ExtendedBrowser
    {
        static ExtendedBrowser()
        {
            // SID_SWebBrowserApp: the service under which the page's host gives out its browser.
            serviceGuid = new Guid("0002DF05-0000-0000-C000-000000000046");
            UriProperty = DependencyProperty.Register("Uri", typeof(string), typeof(ExtendedBrowser), new PropertyMetadata(null, OnUriChanged));
        }

        public ExtendedBrowser()
        {
            InitializeComponent();
            // SetSilent reads webBrowser.Document, so it runs after each navigation.
            webBrowser.Navigated += (s, e) => SetSilent();
        }

        private static void OnUriChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var browser = (ExtendedBrowser)d;
            var uri = e.NewValue as string;
            // A null or empty Uri shows an empty page instead of navigating.
            if (string.IsNullOrEmpty(uri))
                browser.webBrowser.NavigateToString("<html></html>");
            else
                browser.webBrowser.Navigate(new System.Uri(uri, UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Keeps the page's script errors from showing dialogs.
        /// </summary>
        private void SetSilent()
        {
            // The lookup runs until it succeeds once. If the document is no IServiceLocator,
            // nothing is set now and the next navigation tries again.
            if (browserInstance == null && webBrowser.Document is IServiceLocator locator)
            {
                var service = serviceGuid;
                var iid = typeof(SHDocVw.IWebBrowser2).GUID;
                browserInstance = locator.ResolveService(ref service, ref iid) as SHDocVw.IWebBrowser2;
            }
            if (browserInstance != null)
                browserInstance.Silent = true;
        }
    }
}
