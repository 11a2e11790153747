/*
 * Content control with three bool dependency properties named for transitions: reverse direction,
 * enabled, and load-only. Each CLR property is a thin wrapper that reads through GetValue and
 * writes through SetValue, so the dependency property system holds the values and bindings, styles
 * and animations can target them.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObriNo.CarryMap.Engine.UI
{
    public class TransitionContentControl : ContentControl
    {
        /// <summary>
        /// Registered without metadata, so each property defaults to false and has no change
        /// callback.
        /// </summary>
        public static readonly DependencyProperty ReverseTransitionProperty = DependencyProperty.Register("ReverseTransition", typeof(bool), typeof(TransitionContentControl));
        public static readonly DependencyProperty TransitionsEnabledProperty = DependencyProperty.Register("TransitionsEnabled", typeof(bool), typeof(TransitionContentControl));
        public static readonly DependencyProperty OnlyLoadTransitionProperty = DependencyProperty.Register("OnlyLoadTransition", typeof(bool), typeof(TransitionContentControl));

        private bool transitionLoaded;

        /// <summary>
        /// Bindings, styles and XAML set the value through SetValue directly, so logic added to
        /// this setter would be skipped.
        /// </summary>
        public bool ReverseTransition
        {
            get { return (bool)GetValue(ReverseTransitionProperty); }
            set { SetValue(ReverseTransitionProperty, value); }
        }

        public bool TransitionsEnabled
        {
            get { return (bool)GetValue(TransitionsEnabledProperty); }
            set { SetValue(TransitionsEnabledProperty, value); }
        }

        public bool OnlyLoadTransition
        {
            get { return (bool)GetValue(OnlyLoadTransitionProperty); }
            set { SetValue(OnlyLoadTransitionProperty, value); }
        }
    }
}
