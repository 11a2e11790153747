/*
 * An autocomplete box for text typed into the DMStextBox part, storing Text in a dependency
 * property of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    /// <summary>
    /// Interaction logic for DMSSearchControl.xaml
    /// </summary>
    public partial class DMSSearchControl : AutoCompleteBaseControl
    {
        /// <summary>
        /// Registering the name Text again is allowed because the owner type differs from
        /// AutoCompleteControl's registration.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            nameof(Text),
            typeof(string),
            typeof(DMSSearchControl));

        private string[] _dmsSeparators;

        [TemplateName("DMStextBox")]
        private TextBox _textBox;

        public override string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        /// <summary>
        /// Down opens suggestions only while DMStextBox has focus and the ComboBox holds entries.
        /// </summary>
        protected override bool IsDropDownOpen =>
            _textBox?.IsFocused == true && _comboBox.Items.Count > 0;
    }
}
