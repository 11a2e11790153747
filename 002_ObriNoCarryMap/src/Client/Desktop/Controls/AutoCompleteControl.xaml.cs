/*
 * A concrete autocomplete box whose Text lives in its own dependency property, with a watermark
 * string and a drop-down rule tied to the template's TextBox.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    /// <summary>
    /// Interaction logic for AutoCompleteControl.xaml
    /// </summary>
    public partial class AutoCompleteControl : AutoCompleteBaseControl
    {
        /// <summary>
        /// Registered without metadata, so a binding on Text is one-way unless it asks for TwoWay.
        /// The base class's selection handler writes here through the Text override.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            nameof(Text),
            typeof(string),
            typeof(AutoCompleteControl));

        public static readonly DependencyProperty WatermarkProperty = DependencyProperty.Register(
            nameof(Watermark),
            typeof(string),
            typeof(AutoCompleteControl),
            new PropertyMetadata(null));

        [TemplateName("TextBox")]
        private TextBox _textBox;

        /// <summary>
        /// _comboBox is dereferenced only when the text box is focused, and OnPreviewKeyDown checks
        /// it for null before reading this property.
        /// </summary>
        protected override bool IsDropDownOpen => _textBox?.IsFocused == true && _comboBox.Items.Count > 0;

        public override string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string Watermark
        {
            get => (string)GetValue(WatermarkProperty);
            set => SetValue(WatermarkProperty, value);
        }
    }
}
