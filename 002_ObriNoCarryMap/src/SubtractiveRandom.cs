/*
 * Holds an int seed array, two int indices and int constants; being sealed, no subclass can extend
 * it.
 */
namespace ObriNo.CarryMap
{
    internal sealed class SubtractiveRandom
    {
        private const int Modulus = 2147483647;
        private const int SeedBase = 161803398;
        private const int Zero = 0;
        private int nextIndex;
        private int nextIndexPrime;
        private int[] seeds;
    }
}
