/*
 * Pairs a unit from the map engine with its plural display name, which is read once at
 * construction.
 */
using Alravex.eLiteMap.Geometry;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class UnitMeasure : AppViewModelBase
    {
        private readonly Units _units;

        public UnitMeasure(Units units)
        {
            _units = units;
            UnitName = Unit.GetPluraName(units);
        }

        public Units Units => _units;

        public string UnitName { get; }
    }
}
