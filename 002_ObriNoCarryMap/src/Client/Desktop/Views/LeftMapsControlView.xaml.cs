/*
 * View split over two partial declarations. One registers the DropFilesCommand, TabHeadHeight and
 * TabContent dependency properties with their wrappers; the other names ControlBase as the base
 * class.
 */
using ObriNo.CarryMap.Client.Desktop.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.MVVM.Commands;
using System.Windows;
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class LeftMapsControlView
    {
        /// <summary>
        /// Typed as a relay command taking DropFilesCommandParameter, so any bound command must
        /// accept that parameter type. It binds two way by default, so a XAML binding writes back
        /// to its source without naming a mode.
        /// </summary>
        public static readonly DependencyProperty DropFilesCommandProperty =
            DependencyProperty.Register(
                "DropFilesCommand", typeof(IRelayCommand<DropFilesCommandParameter>),
                typeof(LeftMapsControlView), new FrameworkPropertyMetadata(
                    null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Registered without metadata, so TabHeadHeight starts at 0.0 until it is set or bound.
        /// </summary>
        public static readonly DependencyProperty TabHeadHeightProperty =
            DependencyProperty.Register("TabHeadHeight", typeof(double), typeof(LeftMapsControlView));

        /// <summary>
        /// Typed as object, so any value can be assigned; it starts as null.
        /// </summary>
        public static readonly DependencyProperty TabContentProperty =
            DependencyProperty.Register("TabContent", typeof(object), typeof(LeftMapsControlView));

        /// <summary>
        ///     The DropFiles command property
        /// </summary>
        public IRelayCommand<DropFilesCommandParameter> DropFilesCommand { get => (IRelayCommand<DropFilesCommandParameter>)GetValue(DropFilesCommandProperty); set => SetValue(DropFilesCommandProperty, value); }


        public double TabHeadHeight { get => (double)GetValue(TabHeadHeightProperty); set => SetValue(TabHeadHeightProperty, value); }


        public object TabContent { get => GetValue(TabContentProperty); set => SetValue(TabContentProperty, value); }
    }

    /// <summary>
    /// Interaction logic for LeftMapsControlView.xaml
    /// </summary>
    [NotObfuscated]
    public partial class LeftMapsControlView : Controls.ControlBase
    {
    }
}
