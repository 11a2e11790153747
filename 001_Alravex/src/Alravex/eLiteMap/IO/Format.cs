/*
 * Managed wrappers for native value-format objects that turn a value into display text. Each class
 * holds only a native handle through StreamSerialize. Every property getter and setter calls
 * straight through to the matching native accessor on NativeRuntime.Current, so no setting is
 * cached on the managed side. Enum-typed properties cross the boundary as int and are cast back on
 * read. ConvertValue hands the whole object to ValueConverter while the settings live natively, so
 * set properties before converting. PercentageFormat and RateFormat derive from NumericFormat and
 * add their own settings on top of its alignment, rounding, sign and padding options.
 */
using Alravex.eLiteMap.Engine;
using System;
using System.IO;

namespace Alravex.eLiteMap.IO
{
    [TypeCodeAttribute(1008)]
    public class NumericFormat : StreamSerialize, IValueFormat
    {
        /// <summary>
        /// Creates a fresh native object through NumericFormatImp.Create and chains to the handle
        /// constructor, so a format built with new starts from whatever defaults the native side
        /// assigns.
        /// </summary>
        public NumericFormat()
                : this(Implementation.NumericFormatImp.Create(NativeRuntime.Current))
        {
        }

        /// <summary>
        /// Wraps an existing native handle without creating a new object. Derived formats pass
        /// their own newly created handle through here, so NumericFormatImp.Create is never called
        /// for a PercentageFormat or RateFormat.
        /// </summary>
        internal NumericFormat(IntPtr handle)
                : base(handle)
        {
        }

        /// <summary>
        /// Crosses the boundary as an int; the getter casts it back, so an int with no matching
        /// NumericAlignment member comes back as an unnamed enum value rather than failing.
        /// </summary>
        public NumericAlignment AlignmentOption
        {
            get
            {
                return (NumericAlignment)Implementation.NumericFormatImp.NativeMethods.get_AlignmentOption(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.NumericFormatImp.NativeMethods.set_AlignmentOption(NativeRuntime.Current, this, (int)value);
            }
        }

        public int AlignmentWidth
        {
            get
            {
                return Implementation.NumericFormatImp.NativeMethods.get_AlignmentWidth(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.NumericFormatImp.NativeMethods.set_AlignmentWidth(NativeRuntime.Current, this, value);
            }
        }

        /// <summary>
        /// Same int round trip as AlignmentOption; RoundingValue is a separate native setting, so
        /// changing one does not change the other from the managed side.
        /// </summary>
        public RoundingOption RoundingOption
        {
            get
            {
                return (RoundingOption)Implementation.NumericFormatImp.NativeMethods.get_RoundingOption(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.NumericFormatImp.NativeMethods.set_RoundingOption(NativeRuntime.Current, this, (int)value);
            }
        }

        public int RoundingValue
        {
            get
            {
                return Implementation.NumericFormatImp.NativeMethods.get_RoundingValue(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.NumericFormatImp.NativeMethods.set_RoundingValue(NativeRuntime.Current, this, value);
            }
        }

        public bool ShowPlusSign
        {
            get
            {
                return Implementation.NumericFormatImp.NativeMethods.get_ShowPlusSign(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.NumericFormatImp.NativeMethods.set_ShowPlusSign(NativeRuntime.Current, this, value);
            }
        }

        public bool UseSeparator
        {
            get
            {
                return Implementation.NumericFormatImp.NativeMethods.get_UseSeparator(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.NumericFormatImp.NativeMethods.set_UseSeparator(NativeRuntime.Current, this, value);
            }
        }

        public bool ZeroPad
        {
            get
            {
                return Implementation.NumericFormatImp.NativeMethods.get_ZeroPad(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.NumericFormatImp.NativeMethods.set_ZeroPad(NativeRuntime.Current, this, value);
            }
        }

        /// <summary>
        /// Passes this object, with its concrete runtime type, and the value to ValueConverter
        /// together with the current runtime; the text reflects the native settings at the moment
        /// of the call.
        /// </summary>
        public string ConvertValue(object value)
        {
            return ValueConverter.Convert(NativeRuntime.Current, this, value);
        }
    }

    /// <summary>
    /// Stands apart from NumericFormat, so none of the alignment, rounding or sign options exist on
    /// it; only the fraction option and factor are exposed.
    /// </summary>
    [TypeCodeAttribute(1011)]
    public class FractionFormat : StreamSerialize, IValueFormat
    {
        public FractionFormat()
                : this(Implementation.FractionFormatImp.Create(NativeRuntime.Current))
        {
        }

        internal FractionFormat(IntPtr handle)
                : base(handle)
        {
        }

        /// <summary>
        /// Stored natively as an int and cast back on read, as with the other enum-typed settings.
        /// </summary>
        public FractionOption FractionOption
        {
            get
            {
                return (FractionOption)Implementation.FractionFormatImp.NativeMethods.get_FractionOption(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.FractionFormatImp.NativeMethods.set_FractionOption(NativeRuntime.Current, this, (int)value);
            }
        }

        public int FractionFactor
        {
            get
            {
                return Implementation.FractionFormatImp.NativeMethods.get_FractionFactor(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.FractionFormatImp.NativeMethods.set_FractionFactor(NativeRuntime.Current, this, value);
            }
        }

        /// <summary>
        /// Converts through the same ValueConverter path as NumericFormat, passing this object so
        /// the fraction settings are the ones in effect.
        /// </summary>
        public string ConvertValue(object value)
        {
            return ValueConverter.Convert(NativeRuntime.Current, this, value);
        }
    }

    /// <summary>
    /// Exposes a single setting, the number of decimal places, plus the shared ConvertValue path.
    /// </summary>
    [TypeCodeAttribute(1013)]
    public class ScientificFormat : StreamSerialize, IValueFormat
    {
        public ScientificFormat()
                : this(Implementation.ScientificFormatImp.Create(NativeRuntime.Current))
        {
        }

        internal ScientificFormat(IntPtr handle)
                : base(handle)
        {
        }

        public int DecimalPlaces
        {
            get
            {
                return Implementation.ScientificFormatImp.NativeMethods.get_DecimalPlaces(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.ScientificFormatImp.NativeMethods.set_DecimalPlaces(NativeRuntime.Current, this, value);
            }
        }

        public string ConvertValue(object value)
        {
            return ValueConverter.Convert(NativeRuntime.Current, this, value);
        }
    }

    /// <summary>
    /// Inherits every NumericFormat property and ConvertValue, so only the percentage-specific flag
    /// is added here.
    /// </summary>
    [TypeCodeAttribute(1012)]
    public class PercentageFormat : NumericFormat
    {
        /// <summary>
        /// Creates the native object with PercentageFormatImp.Create, then goes through the
        /// internal constructor down to NumericFormat(IntPtr), so only one native object is
        /// created.
        /// </summary>
        public PercentageFormat()
                : this(Implementation.PercentageFormatImp.Create(NativeRuntime.Current))
        {
        }

        internal PercentageFormat(IntPtr handle)
                : base(handle)
        {
        }

        public bool AdjustPercentage
        {
            get
            {
                return Implementation.PercentageFormatImp.NativeMethods.get_AdjustPercentage(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.PercentageFormatImp.NativeMethods.set_AdjustPercentage(NativeRuntime.Current, this, value);
            }
        }
    }

    /// <summary>
    /// Inherits the NumericFormat options and ConvertValue and adds a factor and a text setting.
    /// </summary>
    [TypeCodeAttribute(1014)]
    public class RateFormat : NumericFormat
    {
        public RateFormat()
                : this(Implementation.RateFormatImp.Create(NativeRuntime.Current))
        {
        }

        internal RateFormat(IntPtr handle)
                : base(handle)
        {
        }

        /// <summary>
        /// The double is passed to and from the native side unchanged, with no managed range check.
        /// </summary>
        public double RateFactor
        {
            get
            {
                return Implementation.RateFormatImp.NativeMethods.get_RateFactor(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.RateFormatImp.NativeMethods.set_RateFactor(NativeRuntime.Current, this, value);
            }
        }

        /// <summary>
        /// The string goes to the native setter as given; the managed side does no validation.
        /// </summary>
        public string RateString
        {
            get
            {
                return Implementation.RateFormatImp.NativeMethods.get_RateString(NativeRuntime.Current, this);
            }
            set
            {
                Implementation.RateFormatImp.NativeMethods.set_RateString(NativeRuntime.Current, this, value);
            }
        }
    }
}
