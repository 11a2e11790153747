/*
 * Map view control exposing a DropFilesCommand that binds two way by default. It also has fields
 * for a logo window, an IdentifyWindow, a lock object and the last mouse click point.
 */
using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Common;
using ObriNo.CarryMap.Engine.Metadata;
using ObriNo.CarryMap.Engine.MVVM.Commands;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class MapView : Controls.ControlBase
    {
        private System.Windows.Window leftLogo;
        /// <summary>
        /// Holds an IdentifyWindow from this namespace, which gives access to its browser through
        /// ElementIdentifyBrowser2.
        /// </summary>
        IdentifyWindow elementIdentifyWindow;
        /// <summary>
        /// Same registration as on LeftMapsControlView, but owned by MapView, so each control has
        /// its own independent property.
        /// </summary>
        public static readonly DependencyProperty DropFilesCommandProperty =
            DependencyProperty.Register(
                "DropFilesCommand", typeof(IRelayCommand<DropFilesCommandParameter>),
                typeof(MapView), new FrameworkPropertyMetadata(
                    null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        ///     The DropFiles command property
        /// </summary>
        public IRelayCommand<DropFilesCommandParameter> DropFilesCommand { get => (IRelayCommand<DropFilesCommandParameter>)GetValue(DropFilesCommandProperty); set => SetValue(DropFilesCommandProperty, value); }

        private      readonly object    dispSync;
        private      Point              mouseClickPoint;
    }
}
