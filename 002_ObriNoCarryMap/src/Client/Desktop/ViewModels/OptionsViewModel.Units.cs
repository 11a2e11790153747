using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Geometry;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The unit choices of the options dialog and their hand-over to the map screen.
    /// </summary>
    internal sealed partial class OptionsViewModel
    {
        private static readonly Units[] LinearUnitChoices =
            { Units.Meters, Units.Kilometers, Units.Feet, Units.Yards, Units.Miles, Units.NauticalMiles };

        private static readonly AreaUnits[] AreaUnitChoices =
            { AreaUnits.SquareMeters, AreaUnits.Ares, AreaUnits.Hectares, AreaUnits.SquareKilometers,
              AreaUnits.SquareFeet, AreaUnits.SquareYards, AreaUnits.Acres, AreaUnits.SquareMiles };

        /// <summary>
        /// The choices for UnitMeasures.
        /// </summary>
        private static IEnumerable<UnitMeasure> CreateUnitMeasures()
        {
            return LinearUnitChoices.Select(units => new UnitMeasure(units)).ToArray();
        }

        /// <summary>
        /// The choices for RadiusUnitMeasures: the linear units by their plural names.
        /// </summary>
        private static IEnumerable<string> CreateRadiusUnitMeasures()
        {
            return LinearUnitChoices.Select(Unit.GetPluraName).ToArray();
        }

        /// <summary>
        /// The choices for AreaUnitMeasures: the area units by their plural names.
        /// </summary>
        private static IEnumerable<string> CreateAreaUnitMeasures()
        {
            return AreaUnitChoices.Select(AreaUnit.GetPluraName).ToArray();
        }

        /// <summary>
        /// Hands the chosen units to the map screen: the linear unit (the circular ruler's metric or
        /// imperial steps and the scale bar), the unit of distances and radii, and the area unit.
        /// </summary>
        public void ApplyUnits()
        {
            var maps = App.MapsViewModel;
            if (maps == null)
                return;
            if (SelectedUnitMeasure != null)
                maps.UnitMeasure = SelectedUnitMeasure.Units;
            var radiusUnits = LinearUnitChoices.Cast<Units?>().FirstOrDefault(units => Unit.GetPluraName(units.Value) == SelectedRadiusUnitMeasureString);
            if (radiusUnits != null)
                maps.RadiusUnitMeasure = radiusUnits.Value;
            var areaUnits = AreaUnitChoices.Cast<AreaUnits?>().FirstOrDefault(units => AreaUnit.GetPluraName(units.Value) == SelectedAreaUnitMeasure);
            if (areaUnits != null)
                maps.AreaUnitMeasure = areaUnits.Value;
            maps.RootMapViewModel?.CircleScaleMapViewModel?.UnitMeasureChanged();
            maps.RootMapViewModel?.ScaleMapViewModel?.UnitMeasureChanged();
        }
    }
}
