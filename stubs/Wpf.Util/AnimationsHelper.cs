// Stand-in for Wpf.Util's AnimationsHelper, not among the packages. SwitchOpacityAsync fades an
// element's opacity to 1 (visible) or 0 over the given time and completes when the fade ends.
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Animation;

namespace Wpf.Util
{
    public static class AnimationsHelper
    {
        public static Task SwitchOpacityAsync(UIElement element, bool toVisible, TimeSpan duration)
        {
            var done = new TaskCompletionSource<bool>();
            var animation = new DoubleAnimation(toVisible ? 1.0 : 0.0, new Duration(duration));
            animation.Completed += (s, e) => done.TrySetResult(true);
            element.BeginAnimation(UIElement.OpacityProperty, animation);
            return done.Task;
        }
    }
}
