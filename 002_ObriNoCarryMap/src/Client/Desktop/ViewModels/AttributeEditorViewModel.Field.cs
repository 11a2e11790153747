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
    }
}
