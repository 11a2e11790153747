/*
 * Keeps the literal/length and distance decoding tree roots together.
 */
namespace ObriNo.CarryMap
{
    internal sealed class TreePair
    {
        internal HuffmanNode LiteralRoot;
        internal HuffmanNode DistanceRoot;
    }
}
