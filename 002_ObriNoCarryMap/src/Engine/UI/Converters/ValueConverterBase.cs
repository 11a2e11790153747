/*
 * Lets subclasses write typed conversions: the IValueConverter calls are passed on to the abstract
 * Convert and the virtual ConvertBack.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ObriNo.CarryMap.Engine.UI.Converters
{
    /// <summary>
    /// Typed base for one-way converters: a value of another type than TIn converts as default(TIn).
    /// </summary>
    public abstract class ValueConverterBase<TIn, TOut> : IValueConverter
    {
        protected abstract TOut Convert(TIn value, object parameter, CultureInfo culture);

        protected virtual TIn ConvertBack(TOut value, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // With TIn as int, a string "5" or null reaches Convert as 0.
            return Convert(value is TIn input ? input : default(TIn), parameter, culture);
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unless a subclass overrides ConvertBack, a binding back to the source throws
            // NotSupportedException.
            return ConvertBack(value is TOut output ? output : default(TOut), parameter, culture);
        }
    }
}
