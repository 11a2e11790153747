/*
 * Describes a cell with a settable string value and a read-only long number.
 */
namespace ObriNo.CarryMap
{
    internal interface IValueCell
    {
        long NumValue { get; }

        string Value { get; set; }
    }
}
