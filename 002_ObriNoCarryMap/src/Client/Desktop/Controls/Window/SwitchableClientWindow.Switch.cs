/*
 * A client window whose template has a switch button that pins it. Each click flips the pinned
 * flag, and Topmost follows it, so a pinned window stays above the others. Hide and Show are
 * wrapped under switchable names.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Controls.Window
{
    public partial class SwitchableClientWindow
    {
        static SwitchableClientWindow()
        {
            // This gives the window the theme style keyed to its own type rather than its base's.
            DefaultStyleKeyProperty.OverrideMetadata( typeof( SwitchableClientWindow ), new FrameworkPropertyMetadata( typeof( SwitchableClientWindow ) ) );
        }

        public void SwitchableWindowHide()
        {
            Hide();
        }

        public void SwitchableWindowShow()
        {
            Show();
        }

        /// <summary>
        /// PART_Switch pins the window: a pinned window stays on top of the others.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if ( _switchButton != null )
                _switchButton.Click -= OnSwitchClick;
            // A reapplied template moves the handler from the old button to the new one.
            _switchButton = GetTemplateChild( TemplatePart_Switch ) as Button;
            if ( _switchButton != null )
                _switchButton.Click += OnSwitchClick;
        }

        private void OnSwitchClick( object sender, RoutedEventArgs e )
        {
            isPinned = !isPinned;
            Topmost = isPinned;
        }
    }
}
