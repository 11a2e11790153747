using Alravex.eLiteMap.Geodatabase;
using System;
using System.ComponentModel;
using System.Globalization;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Edits one attribute value and reports its validation error to WPF through IDataErrorInfo.
    /// </summary>
    public partial class AttributeEditorViewModel : ObriNo.Mvvm.ViewModels.ViewModelBase, IDataErrorInfo
    {
        #region Event Handler

        public EventHandler ValueUpdated;

        #endregion

        #region Private Fields

        object _initialValue;
        object _value;
        bool _ignoreValidation;
        Field _field;
        string _alias;
        bool _isEditable;
        bool _isValid;
        bool _showName;
        string _error;

        #endregion

        #region Properties

        public bool IgnoreValidation { get => _ignoreValidation; set => _ignoreValidation = value; }

        public Field Field { get => _field; private set => _field = value; }

        /// <summary>
        /// A binary field, which holds an attachment.
        /// </summary>
        public bool IsAttachment => _field != null && _field.Type == FieldType.BLOB;

        public string Alias { get => _alias; private set => _alias = value; }

        public bool IsEditable { get => _isEditable; set => _isEditable = value; }

        public bool IsValid { get => _isValid; set => _isValid = value; }

        public bool ShowName { get => _showName; set => _showName = value; }

        public static string Watermark { get; }

        /// <summary>
        /// Compares with object.Equals, so a boxed value of the same number and type counts as
        /// unchanged and null equals null.
        /// </summary>
        public bool IsChanged { get => !Equals(_initialValue, _value); }

        /// <summary>
        /// Text typed for a number field is read as a number of the field's type, an empty text as
        /// no value; text that is no number throws, so the binding keeps the value before.
        /// </summary>
        public virtual object Value
        {
            get => _value;
            set => _value = value is string text && NumberType != TypeCode.Empty
                ? (string.IsNullOrWhiteSpace(text) ? null : Convert.ChangeType(text, NumberType, CultureInfo.CurrentCulture))
                : value;
        }

        /// <summary>
        /// The number type of a number field; Empty for the other fields.
        /// </summary>
        TypeCode NumberType
        {
            get
            {
                switch (_field?.Type)
                {
                    case FieldType.SmallInteger:
                        return TypeCode.Int16;
                    case FieldType.Integer:
                        return TypeCode.Int32;
                    case FieldType.BigInteger:
                        return TypeCode.Int64;
                    case FieldType.Single:
                        return TypeCode.Single;
                    case FieldType.Double:
                        return TypeCode.Double;
                    default:
                        return TypeCode.Empty;
                }
            }
        }

        public virtual string DisplayValue { get => Value?.ToString(); }

        /// <summary>
        /// Returns the same error for every column, since the editor holds a single value.
        /// </summary>
        public string this[string columnName] { get => Error; }

        public string Error { get => _error; private set => _error = value; }

        #endregion
    }
}
