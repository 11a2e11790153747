/*
 * Names four int-backed modes valued 0 to 3 in declaration order.
 */
namespace ObriNo.CarryMap
{
    internal enum ModeKind : int
    {
        First = 0,
        Second = 1,
        Third = 2,
        Fourth = 3,
    }
}
