using Alravex.eLiteMap.Geodatabase;
using System;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public class AttributeEditorBoolViewModel : AttributeEditorViewModel
    {
        Field _field;
        Tuple<object, string>[] _defaultValues;

        /// <summary>
        /// Each pair holds a stored value and the text shown for it.
        /// </summary>
        public Tuple<object, string>[] Values { get => _defaultValues; }
    }
}
