/*
 * A text input control for renaming. It exposes the text, an error message, a file-name check
 * flag, a maximum length and an edit mode as dependency properties. It also holds a TextBox, a
 * TextBlock and a Popup from its template, plus two brushes and a timer.
 */
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using ObriNo.CarryMap.Client.Desktop.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    [NotObfuscated]
    public class TextBoxRename : ControlBase
    {
        /// <summary>
        /// No metadata, so values flow back to a binding source only when the binding on Text is
        /// TwoWay.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            nameof(Text),
            typeof(string),
            typeof(TextBoxRename));

        public static readonly DependencyProperty ErrorMessageProperty = DependencyProperty.Register(
            nameof(ErrorMessage),
            typeof(string),
            typeof(TextBoxRename));

        public static readonly DependencyProperty CheckFileNameProperty = DependencyProperty.Register(
            nameof(CheckFileName),
            typeof(bool),
            typeof(TextBoxRename));

        /// <summary>
        /// An int without metadata defaults to 0 until set.
        /// </summary>
        public static readonly DependencyProperty MaxLenghtTextProperty = DependencyProperty.Register(
            nameof(MaxLenghtText),
            typeof(int),
            typeof(TextBoxRename));

        public static readonly DependencyProperty IsEditProperty = DependencyProperty.Register(
            nameof(IsEdit),
            typeof(bool),
            typeof(TextBoxRename));


        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string ErrorMessage
        {
            get => (string)GetValue(ErrorMessageProperty);
            set => SetValue(ErrorMessageProperty, value);
        }

        public bool CheckFileName
        {
            get => (bool)GetValue(CheckFileNameProperty);
            set => SetValue(CheckFileNameProperty, value);
        }

        public int MaxLenghtText
        {
            get => (int)GetValue(MaxLenghtTextProperty);
            set => SetValue(MaxLenghtTextProperty, value);
        }

        public bool IsEdit
        {
            get => (bool)GetValue(IsEditProperty);
            set => SetValue(IsEditProperty, value);
        }

        [TemplateName("TextBox")]
        private TextBox _textBox;

        [TemplateName("ValidateText")]
        private TextBlock _textBlock;

        [TemplateName("ValidatePopup")]
        private Popup _popup;

        private Brush _normalBrush;
        private Brush _errorBrush;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so code run from it must go
        /// through the Dispatcher before touching the template controls or dependency properties.
        /// </summary>
        private Timer _timer;
    }
}
