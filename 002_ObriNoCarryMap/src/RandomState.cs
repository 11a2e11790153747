/*
 * Holds four 64-bit words per value; every instance shares the one static SubtractiveRandom.
 */
namespace ObriNo.CarryMap
{
    internal struct RandomState
    {
        private ulong state0;
        private ulong state1;
        private ulong state2;
        private ulong state3;
        private static SubtractiveRandom seedSource;
    }
}
