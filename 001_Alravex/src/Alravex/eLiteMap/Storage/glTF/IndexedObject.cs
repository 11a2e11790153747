/*
 * Base for glTF objects that are referenced by their position in a top-level array, with the index
 * fixed at construction. WriteIndices writes only those indices. WriteObjects writes each object's
 * own properties as a JSON object in a named array. That array is opened lazily, so an empty
 * sequence writes nothing, and the finally block closes it even if writing throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Storage.glTF
{
    public abstract class IndexedObject
    {
        readonly int index;

        public int Index => index;

        public IndexedObject(int index)
        {
            this.index = index;
        }

        internal abstract void WriteProperties(SerialWriter.WriteScope writer);

        internal static void WriteIndices(SerialWriter.WriteScope writer, string name, IEnumerable<IndexedObject> objects)
        {
            writer.WriteCollection(name, objects.Select(o => o.Index));
        }

        internal static void WriteObjects(SerialWriter.WriteScope writer, string name, IEnumerable<IndexedObject> objects)
        {
            SerialWriter.ListWriter arrayWriter = null;

            try
            {
                foreach (IndexedObject obj in objects)
                {
                    if (arrayWriter == null)
                        arrayWriter = writer.BeginArray(name);

                    using (SerialWriter.WriteScope objWriter = arrayWriter.BeginObject())
                    {
                        obj.WriteProperties(objWriter);
                    }
                }
            }
            finally
            {
                if (arrayWriter != null)
                    arrayWriter.Dispose();
            }
        }
    }
}
