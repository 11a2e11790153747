/*
 * Zoom control with zoom-in and zoom-out buttons, each with a bindable command and tooltip.
 * Orientation, Spacing and ButtonsSide each have their own change callback, so each layout value
 * is handled separately. The splitter border and both buttons are tied to template parts by
 * TemplateName attributes. Two CancellationTokenSource fields keep separate cancellation sources
 * for the minus and plus sides.
 */
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Views.MapParts
{
    public partial class ZoomView : Controls.ControlBase
    {
        /// <summary>
        /// Separate sources for the minus and plus sides, so cancelling one leaves the other's
        /// token untouched.
        /// </summary>
        private CancellationTokenSource minusCts;
        private CancellationTokenSource plusCts;
        /// <summary>
        /// No default is given, so Orientation starts as the enum's zero member, Horizontal.
        /// OnOrientationChange therefore runs only when it is set to a different value.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(ZoomView), new PropertyMetadata(new PropertyChangedCallback(ZoomView.OnOrientationChange)));

        /// <summary>
        /// Spacing starts at 0.0, and OnSpacingChange runs only when a new value differs from the
        /// current one.
        /// </summary>
        public static readonly DependencyProperty SpacingProperty = DependencyProperty.Register("Spacing", typeof(double), typeof(ZoomView), new PropertyMetadata(new PropertyChangedCallback(ZoomView.OnSpacingChange)));

        /// <summary>
        /// ButtonsSide also starts at 0.0 and has its own callback, kept apart from the Spacing
        /// callback.
        /// </summary>
        public static readonly DependencyProperty ButtonsSideProperty = DependencyProperty.Register("ButtonsSide", typeof(double), typeof(ZoomView), new PropertyMetadata(new PropertyChangedCallback(ZoomView.OnButtonsSideChange)));

        /// <summary>
        /// Both zoom commands default to null until a command is bound.
        /// </summary>
        public static readonly DependencyProperty ZoomInCommandProperty = DependencyProperty.Register("ZoomInCommand", typeof(ICommand), typeof(ZoomView), new PropertyMetadata(null));

        public static readonly DependencyProperty ZoomOutCommandProperty = DependencyProperty.Register("ZoomOutCommand", typeof(ICommand), typeof(ZoomView), new PropertyMetadata(null));

        /// <summary>
        /// Tooltip texts have no default, so they stay null until set.
        /// </summary>
        public static readonly DependencyProperty ZoomInTooltipProperty = DependencyProperty.Register("ZoomInTooltip", typeof(string), typeof(ZoomView));

        public static readonly DependencyProperty ZoomOutTooltipProperty = DependencyProperty.Register("ZoomOutTooltip", typeof(string), typeof(ZoomView));

        [TemplateName("Splitter")]
        private Border splitter;

        [TemplateName("ZoomInButton")]
        private Button zoomInButton;

        [TemplateName("ZoomOutButton")]
        private Button zoomOutButton;

        public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }

        public double Spacing { get => (double)GetValue(SpacingProperty); set => SetValue(SpacingProperty, value); }

        public double ButtonsSide { get => (double)GetValue(ButtonsSideProperty); set => SetValue(ButtonsSideProperty, value); }


        public ICommand ZoomInCommand { get => (ICommand)GetValue(ZoomInCommandProperty); set => SetValue(ZoomInCommandProperty, value); }

        public ICommand ZoomOutCommand { get => (ICommand)GetValue(ZoomOutCommandProperty); set => SetValue(ZoomOutCommandProperty, value); }

        public string ZoomInTooltip { get => (string)GetValue(ZoomInTooltipProperty); set => SetValue(ZoomInTooltipProperty, value); }

        public string ZoomOutTooltip { get => (string)GetValue(ZoomOutTooltipProperty); set => SetValue(ZoomOutTooltipProperty, value); }
    }
}
