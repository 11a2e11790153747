/*
 * Holds one glTF material's settings and serialises them. The name is written only when set, while
 * doubleSided, alphaMode and the nested pbrMetallicRoughness object are written on every call. A
 * default PbrMetallicRoughness is created up front, so the block has content even if it is never
 * assigned.
 */
namespace Alravex.eLiteMap.Storage.glTF
{
    public class Material : IndexedObject
    {
        string name;

        PbrMetallicRoughness pbrMetallicRoughness = new PbrMetallicRoughness();

        bool doubleSided;

        AlphaMode alphaMode;

        public string Name
        {
            get => name;
            set => name = value;
        }

        public PbrMetallicRoughness PbrMetallicRoughness
        {
            get => pbrMetallicRoughness;
            set => pbrMetallicRoughness = value;
        }

        public bool DoubleSided
        {
            get => doubleSided;
            set => doubleSided = value;
        }

        public AlphaMode AlphaMode
        {
            get => alphaMode;
            set => alphaMode = value;
        }

        public Material(int index)
            : base(index)
        {
        }

        internal override void WriteProperties(SerialWriter.WriteScope writer)
        {
            if (name != null)
                writer.WriteField("name", name);

            writer.WriteField("doubleSided", doubleSided);

            writer.WriteField("alphaMode", alphaMode);

            using (SerialWriter.WriteScope pbrMetallicRoughness = writer.BeginObject("pbrMetallicRoughness"))
            {
                this.pbrMetallicRoughness.WriteJson(pbrMetallicRoughness);
            }
        }
    }
}
