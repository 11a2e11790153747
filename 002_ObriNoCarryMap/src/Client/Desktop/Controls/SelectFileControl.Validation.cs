using System.Globalization;
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public abstract partial class SelectFileControl
    {
        private partial class ValidateRuleSelectFileControl
        {
            /// <summary>
            /// The caller's rule decides; without one every path is valid.
            /// </summary>
            public override ValidationResult Validate(object value, CultureInfo cultureInfo)
            {
                return _innerValidationRule?.Validate(value, cultureInfo) ?? ValidationResult.ValidResult;
            }
        }
    }
}
