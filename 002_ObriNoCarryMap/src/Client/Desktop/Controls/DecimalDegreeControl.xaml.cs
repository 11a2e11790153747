/*
 * An autocomplete box whose text is held in the YX dependency property and typed into the
 * DDTextBox part.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    /// <summary>
    /// Interaction logic for DecimalDegreeControl.xaml
    /// </summary>
    public partial class DecimalDegreeControl : AutoCompleteBaseControl
    {
        public static readonly DependencyProperty YXProperty = DependencyProperty.Register(
            nameof(YX),
            typeof(string),
            typeof(DecimalDegreeControl));

        [TemplateName("DDTextBox")]
        private TextBox _DDTextBox;

        public string YX
        {
            get => (string)GetValue(YXProperty);
            set => SetValue(YXProperty, value);
        }

        /// <summary>
        /// Text reads and writes YXProperty, so Text and YX are the same value; a drop-down pick
        /// assigned to Text shows up in YX.
        /// </summary>
        public override string Text
        {
            get => (string)GetValue(YXProperty);
            set => SetValue(YXProperty, value);
        }

        /// <summary>
        /// Same rule as the other autocomplete boxes, keyed on DDTextBox focus.
        /// </summary>
        protected override bool IsDropDownOpen => _DDTextBox?.IsFocused == true && _comboBox.Items.Count > 0;
    }
}
