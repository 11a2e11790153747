/*
 * Converter from object to Visibility with two settable outcomes, one for true and one for false.
 */
using System.Windows;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
    public partial class ValueToVisibilityConverter : ValueConverterBase<object, Visibility>
    {
        /// <summary>
        /// Nullable backing fields let the getters fall back to Visible and Hidden until a value is
        /// assigned.
        /// </summary>
        Visibility? _visibilityForTrue;
        Visibility? _visibilityForFalse;

        public Visibility VisibilityForTrue
        {
            get { return _visibilityForTrue ?? Visibility.Visible; }
            set { _visibilityForTrue = value; }
        }

        public Visibility VisibilityForFalse
        {
            get { return _visibilityForFalse ?? Visibility.Hidden; }
            set { _visibilityForFalse = value; }
        }
    }
}
