using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class ObjectFilteringViewModel
    {
        public partial class ObjectFilteringRow
        {
            /// <summary>
            /// The coded values of the selected field's domain, each with its name; null when
            /// the field has no coded domain.
            /// </summary>
            private ObservableCollection<Tuple<object, string>> GetCodeFieldValues()
            {
                if (_selectedField == null || ObjectFilteringVM._codedDomainsCache == null
                    || !ObjectFilteringVM._codedDomainsCache.TryGetValue(_selectedField.Name, out var codedValues))
                    return null;
                return new ObservableCollection<Tuple<object, string>>(
                    codedValues.SelectMany(codedValue => codedValue.Value.Select(value => Tuple.Create(value, codedValue.Key))));
            }
        }
    }
}
