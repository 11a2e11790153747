/*
 * Message dialog whose MessageBoxButton setter decides which of four buttons are visible: OK, Yes,
 * No and Cancel. The Message dependency property holds the content. The caller reads the chosen
 * answer from the public MessageBoxResult field.
 */
using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class MessageWindow : ClientWindowBase
    {
        private MessageBoxButton buttons;

        /// <summary>
        /// Позволяет получить результат выбора из диалогового окна
        /// </summary>
        public MessageBoxResult MessageBoxResult;

        public MessageBoxButton MessageBoxButton
        {
            get { return buttons; }
            set
            {
                // Stored before the switch, so the getter returns the assigned value even when it
                // has no case of its own.
                buttons = value;
                // Hidden buttons keep their layout space, unlike Collapsed ones, so the visible
                // buttons stay where the layout puts them.
                switch (buttons)
                {
                    case MessageBoxButton.OK:
                        OkButton.Visibility = Visibility.Visible;
                        YesButton.Visibility = Visibility.Hidden;
                        NoButton.Visibility = Visibility.Hidden;
                        CancelButton.Visibility = Visibility.Hidden;
                        break;
                    case MessageBoxButton.OKCancel:
                        OkButton.Visibility = Visibility.Visible;
                        YesButton.Visibility = Visibility.Hidden;
                        NoButton.Visibility = Visibility.Hidden;
                        CancelButton.Visibility = Visibility.Visible;
                        break;
                    // Any value without its own case, such as (MessageBoxButton)99, falls through
                    // to this label and shows only Yes and No.
                    default:
                    case MessageBoxButton.YesNo:
                        OkButton.Visibility = Visibility.Hidden;
                        YesButton.Visibility = Visibility.Visible;
                        NoButton.Visibility = Visibility.Visible;
                        CancelButton.Visibility = Visibility.Hidden;
                        break;
                    // YesNoCancel is the only case that shows three buttons; every other case
                    // shows one or two.
                    case MessageBoxButton.YesNoCancel:
                        OkButton.Visibility = Visibility.Hidden;
                        YesButton.Visibility = Visibility.Visible;
                        NoButton.Visibility = Visibility.Visible;
                        CancelButton.Visibility = Visibility.Visible;
                        break;
                }
            }
        }

        /// <summary>
        /// Typed as object, so any value can be assigned, not only text.
        /// </summary>
        public static readonly DependencyProperty MessageProperty = DependencyProperty.Register("Message", typeof (object), typeof(MessageWindow));

        public object Message { get => GetValue(MessageProperty); set => SetValue(MessageProperty, value); }
    }
}
