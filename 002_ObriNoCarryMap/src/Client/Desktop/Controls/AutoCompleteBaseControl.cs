/*
 * Provides the shared behaviour of a text input paired with a drop-down of earlier entries and an
 * action button. It has properties for the button's command, tooltip and enabled state, and for
 * the list of suggestions. Once the template is applied, picking a string in the ComboBox copies
 * it into the virtual Text, closes and clears the drop-down and returns focus through
 * FocusTextBox. Key handling runs in the preview phase, before the inner controls see the key:
 * Enter triggers ButtonCommand, and Down opens the drop-down when the derived control's
 * IsDropDownOpen allows it.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    [NotObfuscated]
    public abstract class AutoCompleteBaseControl : ControlBase
    {
        public static readonly DependencyProperty ButtonCommandProperty = DependencyProperty.Register(
            nameof(ButtonCommand),
            typeof(ICommand),
            typeof(AutoCompleteBaseControl));

        public static readonly DependencyProperty ButtonTooltipProperty = DependencyProperty.Register(
            nameof(ButtonTooltip),
            typeof(string),
            typeof(AutoCompleteBaseControl));

        /// <summary>
        /// A bool dependency property registered without metadata defaults to false, so
        /// ButtonEnabled stays false until something sets or binds it.
        /// </summary>
        public static readonly DependencyProperty ButtonEnabledProperty = DependencyProperty.Register(
            nameof(ButtonEnabled),
            typeof(bool),
            typeof(AutoCompleteBaseControl));

        public static readonly DependencyProperty AutoCompletionListProperty = DependencyProperty.Register(
            nameof(AutoCompletionList),
            typeof(ObservableCollection<string>),
            typeof(AutoCompleteBaseControl));

        [TemplateName("ComboBox")]
        protected ComboBox _comboBox;

        private readonly Timer _keypressTimer;

        private bool _insertText;

        public ICommand ButtonCommand
        {
            get => (ICommand)GetValue(ButtonCommandProperty);
            set => SetValue(ButtonCommandProperty, value);
        }

        public string ButtonTooltip
        {
            get => (string)GetValue(ButtonTooltipProperty);
            set => SetValue(ButtonTooltipProperty, value);
        }

        public bool ButtonEnabled
        {
            get => (bool)GetValue(ButtonEnabledProperty);
            set => SetValue(ButtonEnabledProperty, value);
        }

        public ObservableCollection<string> AutoCompletionList
        {
            get => (ObservableCollection<string>)GetValue(AutoCompletionListProperty);
            set => SetValue(AutoCompletionListProperty, value);
        }

        /// <summary>
        /// DelayTime and Threshold are plain CLR properties, so they accept XAML literals but
        /// cannot be binding targets.
        /// </summary>
        public int DelayTime { get; set; }

        public int Threshold { get; set; }

        public virtual string Text { get; set; }

        /// <summary>
        /// This getter-only auto-property always returns false here, so the Down key opens nothing
        /// unless a derived class overrides it.
        /// </summary>
        protected virtual bool IsDropDownOpen { get; }

        protected abstract void FocusTextBox();

        /// <summary>
        /// An entry picked in the drop-down becomes the text.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (_comboBox == null)
                return;
            _comboBox.SelectionChanged += (sender, e) =>
            {
                // Clearing SelectedItem below raises SelectionChanged again with null, and this
                // pattern check discards that call. Clearing also lets the same entry be picked
                // twice in a row.
                if (!(_comboBox.SelectedItem is string text))
                    return;
                Text = text;
                _comboBox.IsDropDownOpen = false;
                _comboBox.SelectedItem = null;
                FocusTextBox();
            };
        }

        /// <summary>
        /// Enter runs the button's command (the search); Down opens the earlier entries.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // With no ButtonCommand, the null-conditional yields null and the comparison to true
            // fails, so Enter falls through to the Down check and is left unhandled.
            if (e.Key == Key.Enter && ButtonCommand?.CanExecute(null) == true)
            {
                ButtonCommand.Execute(null);
                e.Handled = true;
            }
            else if (e.Key == Key.Down && _comboBox != null && IsDropDownOpen)
            {
                _comboBox.IsDropDownOpen = true;
                e.Handled = true;
            }
        }

        private int _selStart;
        private int _selLength;

        private string _oldText;

        private delegate void TextChangedCallback();
    }
}
