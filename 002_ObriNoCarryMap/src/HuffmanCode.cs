namespace ObriNo.CarryMap {
    /// <summary>
    /// One Huffman code: the code bits (bvf) and their length in bits (bvg).
    /// </summary>
    internal struct HuffmanCode {
        internal int bvf;
        internal int bvg;
    }
}
