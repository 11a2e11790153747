using System.Collections.Generic;
using System.Globalization;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class OptionsViewModel : AppViewModelBase
    {
        /// <summary>
        /// The choices shown by UnitMeasures. SelectedUnitMeasure is expected to be one of them.
        /// </summary>
        private readonly IEnumerable<UnitMeasure> _unitMeasures;
        private bool _isSaveRadiusUnit;
        private string _selectedRadiusUnitMeasureString;
        private bool _isCircleScaleBlocked;
        private bool _isSaveAreaUnit;
        private string _selectedAreaUnitMeasure;
        private bool _isLoaded;

        public IEnumerable<CultureInfo> Cultures { get; }

        public bool IsChangeLanguage { get; }

        /// <summary>
        /// The culture picked in the dialog. IsChangeLanguage reports whether a language change is
        /// offered.
        /// </summary>
        public CultureInfo SelectedCulture { get; set; }

        public IEnumerable<UnitMeasure> UnitMeasures => _unitMeasures;

        public UnitMeasure SelectedUnitMeasure { get; set; }

        public IEnumerable<string> RadiusUnitMeasures { get; }

        /// <summary>
        /// The radius unit is held as a string, chosen from RadiusUnitMeasures.
        /// </summary>
        public string SelectedRadiusUnitMeasureString
        {
            get => _selectedRadiusUnitMeasureString;
            set
            {
                _selectedRadiusUnitMeasureString = value;
                NotifyChanged();
            }
        }

        public string DeviceID { get; }

        public bool IsCircleScaleBlocked
        {
            get => _isCircleScaleBlocked;
            set
            {
                _isCircleScaleBlocked = value;
                NotifyChanged();
            }
        }

        public bool IsCircleScaleVisible { get; set; }

        public bool IsAreaMeasureVisible { get; }

        /// <summary>
        /// Held as a string, chosen from AreaUnitMeasures.
        /// </summary>
        public string SelectedAreaUnitMeasure
        {
            get => _selectedAreaUnitMeasure;
            set
            {
                _selectedAreaUnitMeasure = value;
                NotifyChanged();
            }
        }

        public IEnumerable<string> AreaUnitMeasures { get; }

        public GeometryDrawingMethods GeometryDrawingMethod { get; set; }

        public bool IsIdentifySwitched { get; set; }
    }
}
