/*
 * Shows a date attribute as a short date in the current culture; a value that is not a DateTime
 * falls back to the base display text.
 */
using Alravex.eLiteMap.Geodatabase;
using System;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public class AttributeEditorDateViewModel : AttributeEditorViewModel
    {
        public AttributeEditorDateViewModel(Field field, object value) : base(field, value)
        {
        }

        public override string DisplayValue
        {
            get => Value is DateTime date ? date.ToString("d") : base.DisplayValue;
        }
    }
}
