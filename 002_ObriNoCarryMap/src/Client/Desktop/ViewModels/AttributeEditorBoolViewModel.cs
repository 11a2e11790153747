/*
 * An editor for a yes/no attribute that offers two choices as value and text pairs: true shown
 * with the localized Yes text and false with the No text.
 */
using Alravex.eLiteMap.Geodatabase;
using System;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public class AttributeEditorBoolViewModel : AttributeEditorViewModel
    {
        Field _field;
        Tuple<object, string>[] _defaultValues;

        public AttributeEditorBoolViewModel(Field field, object value) : base(field, value)
        {
            _field = field;
            var texts = Application.Current.Localization.ClientDesktop;
            // The localized texts are read once here, so the two pairs keep the texts that were
            // current when the editor was made.
            _defaultValues = new[] { Tuple.Create<object, string>(true, texts.YesButton), Tuple.Create<object, string>(false, texts.NoButton) };
        }

        public Tuple<object, string>[] Values { get => _defaultValues; }
    }
}
