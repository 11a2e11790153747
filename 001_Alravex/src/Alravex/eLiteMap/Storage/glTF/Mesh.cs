/*
 * Represents a glTF mesh as an ordered list of primitives. WriteProperties opens the "primitives"
 * array on every call, so an empty list still produces an empty array. Each primitive writes its
 * core properties inside its own object scope, in list order.
 */
using System.Collections.Generic;

namespace Alravex.eLiteMap.Storage.glTF
{
    public class Mesh : IndexedObject
    {
        readonly List<Primitive> primitives = new List<Primitive>();

        public List<Primitive> Primitives => primitives;

        public Mesh(int index) 
            : base(index)
        {
        }

        internal override void WriteProperties(SerialWriter.WriteScope writer)
        {
            using (SerialWriter.ListWriter primitivesWriter = writer.BeginArray("primitives"))
            {
                foreach (Primitive primitive in this.primitives)
                {
                    using (SerialWriter.WriteScope primitiveWriter = primitivesWriter.BeginObject())
                    {
                        primitive.WriteCoreProperties(primitiveWriter);
                    }
                }
            }
        }
    }
}
