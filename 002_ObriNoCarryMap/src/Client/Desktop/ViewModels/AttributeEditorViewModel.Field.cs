using Alravex.eLiteMap.Geodatabase;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public partial class AttributeEditorViewModel
    {
        public AttributeEditorViewModel()
        {
        }

        /// <summary>
        /// An editor of the field, starting from the value given; the field's name is its alias.
        /// </summary>
        public AttributeEditorViewModel(Field field, object value)
        {
            _field = field;
            _alias = field.Name;
            _initialValue = _value = value;
            _showName = true;
            _isValid = true;
        }

        /// <summary>
        /// The editor the field's type picks: a yes/no choice for a boolean, a date picker for a
        /// date, text for the rest (a number field reads its text as a number).
        /// </summary>
        public static AttributeEditorViewModel Create(Field field, object value, bool isEditable)
        {
            AttributeEditorViewModel editor;
            switch (field.Type)
            {
                case FieldType.Boolean:
                    editor = new AttributeEditorBoolViewModel(field, value);
                    break;
                case FieldType.Date:
                    editor = new AttributeEditorDateViewModel(field, value);
                    break;
                default:
                    editor = new AttributeEditorViewModel(field, value);
                    break;
            }
            editor.IsEditable = isEditable;
            return editor;
        }
    }
}
