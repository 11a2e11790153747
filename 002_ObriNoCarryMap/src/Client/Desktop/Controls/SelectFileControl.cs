/*
 * A base for controls that let the user pick a file path, with a template TextBox and Button and a
 * large set of bindable settings. These cover label text, weight and visibility, tooltips, font
 * size, watermark, read-only mode, the chosen and default paths, a validity flag and a
 * ValidationRule. The IS_*_STRING_FORMAT constants are file-dialog filter strings, and boolean
 * flags named after the same file kinds sit beside them. A private nested ValidationRule holds
 * another rule through InnerValidationRule, and PrivatePath is a protected dependency-backed value
 * kept apart from the public Path.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    [NotObfuscated]
    [TemplatePart(Name = "PART_Button")]
    public abstract partial class SelectFileControl : ControlBase
    {
        /// <summary>
        /// Each filter string is a description and a pattern joined by a vertical bar, the form
        /// FileDialog.Filter expects. Several such pairs can be concatenated with another bar to
        /// offer more than one choice.
        /// </summary>
        public const string IS_CMF_STRING_FORMAT = "CarryMap File (CarryMap 3.х) (*.cmf)|*.cmf";
        public const string IS_GPKG_STRING_FORMAT = "GeoPackage File (*.gpkg)|*.gpkg";
        public const string IS_EXE_STRING_FORMAT = "Executable File  (*.exe)|*.exe";
        public const string IS_CMF_2_STRING_FORMAT = "CarryMap File (*.cmf2)|*.cmf2";
        public const string IS_ALL_STRING_FORMAT = "All files(*.*)|*.*";
        /// <summary>
        /// One description with two patterns separated by a semicolon, so the dialog shows .cmf and
        /// .exe files together under a single entry.
        /// </summary>
        public const string IS_OLD_FORMAT_STRING_FORMAT = "CarryMap 3 and executable files (*.cmf;*.exe)|*.cmf;*.exe";

        public static readonly DependencyProperty TextBoxToolTipProperty = DependencyProperty.Register(
            nameof(TextBoxToolTip),
            typeof(string),
            typeof(SelectFileControl));

        /// <summary>
        /// A double without metadata defaults to 0 unless set.
        /// </summary>
        public static readonly DependencyProperty TextBoxFontSizeProperty = DependencyProperty.Register(
            nameof(TextBoxFontSize),
            typeof(double),
            typeof(SelectFileControl));

        public static readonly DependencyProperty WatermarkTextProperty = DependencyProperty.Register(
            nameof(WatermarkText),
            typeof(string),
            typeof(SelectFileControl));

        /// <summary>
        /// Registered read-only, so only code holding this private key can change the value; its
        /// default is Visible.
        /// </summary>
        private static readonly DependencyPropertyKey LabelVisibilityPropertyKey = DependencyProperty.RegisterReadOnly(
            nameof(LabelVisibility),
            typeof(System.Windows.Visibility),
            typeof(SelectFileControl),
            new PropertyMetadata(System.Windows.Visibility.Visible));

        /// <summary>
        /// The public identifier allows reading and binding from outside, but SetValue with it
        /// throws because the property is read-only.
        /// </summary>
        public static readonly DependencyProperty LabelVisibilityProperty = LabelVisibilityPropertyKey.DependencyProperty;

        public static readonly DependencyProperty LabelTextProperty = DependencyProperty.Register(
            nameof(LabelText),
            typeof(string),
            typeof(SelectFileControl));

        public static readonly DependencyProperty LabelFontWeightProperty = DependencyProperty.Register(
            nameof(LabelFontWeight),
            typeof(System.Windows.FontWeight),
            typeof(SelectFileControl));

        public static readonly DependencyProperty BrowseOutputFileLocationTooltipProperty = DependencyProperty.Register(
            nameof(BrowseOutputFileLocationTooltip),
            typeof(string),
            typeof(SelectFileControl));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            nameof(IsReadOnly),
            typeof(bool),
            typeof(SelectFileControl));

        /// <summary>
        /// Path, DefaultPath and the other properties here are registered without metadata.
        /// Bindings on them are one-way unless TwoWay is requested, and their defaults are null for
        /// strings and false for bools.
        /// </summary>
        public static readonly DependencyProperty PathProperty = DependencyProperty.Register(
            nameof(Path),
            typeof(string),
            typeof(SelectFileControl));

        public static readonly DependencyProperty DefaultPathProperty = DependencyProperty.Register(
            nameof(DefaultPath),
            typeof(string),
            typeof(SelectFileControl));

        public static readonly DependencyProperty IsValidPathProperty = DependencyProperty.Register(
            nameof(IsValidPath),
            typeof(bool),
            typeof(SelectFileControl));

        private static readonly DependencyProperty HasErrorPrivateProperty = DependencyProperty.Register(
            "HasErrorPrivate",
            typeof(bool),
            typeof(ControlBase));

        /// <summary>
        /// IsCMF, IsCMF2, IsEXE, IsGPKG, IsALL and IsOldFormat are independent bools; nothing here
        /// keeps them mutually exclusive.
        /// </summary>
        public static readonly DependencyProperty IsCMFProperty = DependencyProperty.Register(
            nameof(IsCMF),
            typeof(bool),
            typeof(SelectFileControl));

        public static readonly DependencyProperty IsCMF2Property = DependencyProperty.Register(
            nameof(IsCMF2),
            typeof(bool),
            typeof(SelectFileControl));

        public static readonly DependencyProperty IsEXEProperty = DependencyProperty.Register(
            nameof(IsEXE),
            typeof(bool),
            typeof(SelectFileControl));

        public static readonly DependencyProperty IsGPKGProperty = DependencyProperty.Register(
            nameof(IsGPKG),
            typeof(bool),
            typeof(SelectFileControl));

        public static readonly DependencyProperty IsALLProperty = DependencyProperty.Register(
            nameof(IsALL),
            typeof(bool),
            typeof(SelectFileControl));

        public static readonly DependencyProperty IsOldFormatProperty = DependencyProperty.Register(
            nameof(IsOldFormat),
            typeof(bool),
            typeof(SelectFileControl));

        /// <summary>
        /// Holds whatever ValidationRule the user of the control supplies; it is null by default.
        /// </summary>
        public static readonly DependencyProperty ValidationRuleProperty = DependencyProperty.Register(
            nameof(ValidationRule),
            typeof(ValidationRule),
            typeof(SelectFileControl));

        /// <summary>
        /// The identifier is private and the wrapper protected, so outside code has no direct
        /// handle to this value, unlike Path.
        /// </summary>
        private static readonly DependencyProperty PrivatePathProperty = DependencyProperty.Register(
            nameof(PrivatePath),
            typeof(string),
            typeof(SelectFileControl));

        #region Properties

        public string TextBoxToolTip
        {
            get => (string)GetValue(TextBoxToolTipProperty);
            set => SetValue(TextBoxToolTipProperty, value);
        }

        public double TextBoxFontSize
        {
            get => (double)GetValue(TextBoxFontSizeProperty);
            set => SetValue(TextBoxFontSizeProperty, value);
        }

        public string WatermarkText
        {
            get => (string)GetValue(WatermarkTextProperty);
            set => SetValue(WatermarkTextProperty, value);
        }


        public System.Windows.Visibility LabelVisibility
        {
            get => (System.Windows.Visibility)GetValue(LabelVisibilityProperty);
            // The protected setter writes through the key, so only this class and derived ones can
            // hide or show the label.
            protected set => SetValue(LabelVisibilityPropertyKey, value);
        }

        public string LabelText
        {
            get => (string)GetValue(LabelTextProperty);
            set => SetValue(LabelTextProperty, value);
        }

        public System.Windows.FontWeight LabelFontWeight
        {
            get => (System.Windows.FontWeight)GetValue(LabelFontWeightProperty);
            set => SetValue(LabelFontWeightProperty, value);
        }

        public string BrowseOutputFileLocationTooltip
        {
            get => (string)GetValue(BrowseOutputFileLocationTooltipProperty);
            set => SetValue(BrowseOutputFileLocationTooltipProperty, value);
        }

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        public string Path
        {
            get => (string)GetValue(PathProperty);
            set => SetValue(PathProperty, value);
        }

        public string DefaultPath
        {
            get => (string)GetValue(DefaultPathProperty);
            set => SetValue(DefaultPathProperty, value);
        }

        public bool IsValidPath
        {
            get => (bool)GetValue(IsValidPathProperty);
            set => SetValue(IsValidPathProperty, value);
        }

        public bool IsCMF
        {
            get => (bool)GetValue(IsCMFProperty);
            set => SetValue(IsCMFProperty, value);
        }

        public bool IsCMF2
        {
            get => (bool)GetValue(IsCMF2Property);
            set => SetValue(IsCMF2Property, value);
        }

        public bool IsEXE
        {
            get => (bool)GetValue(IsEXEProperty);
            set => SetValue(IsEXEProperty, value);
        }

        public bool IsGPKG
        {
            get => (bool)GetValue(IsGPKGProperty);
            set => SetValue(IsGPKGProperty, value);
        }

        public bool IsALL
        {
            get => (bool)GetValue(IsALLProperty);
            set => SetValue(IsALLProperty, value);
        }

        public bool IsOldFormat
        {
            get => (bool)GetValue(IsOldFormatProperty);
            set => SetValue(IsOldFormatProperty, value);
        }

        public ValidationRule ValidationRule
        {
            get => (ValidationRule)GetValue(ValidationRuleProperty);
            set => SetValue(ValidationRuleProperty, value);
        }

        protected string PrivatePath
        {
            get => (string)GetValue(PrivatePathProperty);
            set => SetValue(PrivatePathProperty, value);
        }

        #endregion

        #region Members

        /// <summary>
        /// The TemplateName value matches the PART_Button name in the class's TemplatePart
        /// attribute. That attribute only documents the part for tools and does not require it to
        /// exist.
        /// </summary>
        [TemplateName("PART_Button")]
        private Button _button;

        /// <summary>
        /// Protected, unlike _button, so derived controls can reach the template's TextBox
        /// directly.
        /// </summary>
        [TemplateName("PART_TextBox")]
        protected TextBox _textBox;

        /// <summary>
        /// Readonly, so it can be assigned only in an initialiser or a constructor.
        /// </summary>
        private readonly ValidateRuleSelectFileControl _validateRule;

        private partial class ValidateRuleSelectFileControl : ValidationRule
        {
            /// <summary>
            /// The wrapped rule is kept by reference; the accessors below store and return it
            /// unchanged, null included.
            /// </summary>
            private ValidationRule _innerValidationRule;

            public ValidationRule InnerValidationRule
            {
                get => _innerValidationRule;
                set => _innerValidationRule = value;
            }
        }

        #endregion
    }
}
