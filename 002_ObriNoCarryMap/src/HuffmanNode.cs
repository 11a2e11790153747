/*
 * Tree node: either a leaf symbol or 0 (Left) and 1 (Right) branches.
 */
namespace ObriNo.CarryMap
{
    internal sealed class HuffmanNode
    {
        internal bool IsLeaf;
        internal ushort Symbol;
        internal HuffmanNode Left;
        internal HuffmanNode Right;
    }
}
