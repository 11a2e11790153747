/*
 * Shows a coded attribute by the text paired with its code, taking the first pair whose code
 * equals the value.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public class AttributeEditorDomainViewModel : AttributeEditorViewModel
    {
        ObservableCollection<Tuple<object, string>> _codeValues;

        public ObservableCollection<Tuple<object, string>> CodeValues { get => _codeValues; set => _codeValues = value; }

        public override string DisplayValue
        {
            // A null list or a code with no pair falls back to the plain value text.
            get => CodeValues?.FirstOrDefault(c => Equals(c.Item1, Value))?.Item2 ?? base.DisplayValue;
        }
    }
}
