/*
 * Loads tables of int, long, float and double values from an embedded manifest resource and serves
 * them by index, and also rebuilds typed arrays from byte buffers. Both paths pass the raw stream
 * through ccs.sfk before a BinaryReader parses it. The table store is built once, when its
 * Instance field is first initialized, and it finds the resource name through a delegate to
 * DecodeString. Each table count is XOR-masked with its own fixed key, and the int and long
 * entries are masked as well.
 */
using System;
using System.IO;
using System.Reflection;
class EmbeddedArrayLoader { 
/// <summary>
/// Getters index straight into the loaded tables, so an index outside a table's range throws
/// IndexOutOfRangeException.
/// </summary>
public static int GetInt32(int s) {
  return EmbeddedDataStore.Instance.Int32Values[s];
}
public static long GetInt64(int s) {
  return EmbeddedDataStore.Instance.Int64Values[s];
}
public static float GetSingle(int s) {
  return EmbeddedDataStore.Instance.SingleValues[s];
}
public static double GetDouble(int s) {
  return EmbeddedDataStore.Instance.DoubleValues[s];
}
public static Array DeserializeArray(byte[] buffer) {
Stream s = ccs.sfk(new MemoryStream(buffer));
// The stream is disposed in the finally block even when ReadArray throws partway through.
try {return EmbeddedDataStore.ReadArray(s);} finally {if (s != null) s.Dispose();} }

private delegate string ResourceNameProvider();
     public static string DecodeString() {
        // Each character is XORed with 146 while walking from the last index down to zero; since
        // the XOR applies per character, the walking order does not change the result.
        char[] chars = "þÞÃê×".ToCharArray(); int index = chars.Length;
while (--index >= 0) {
  chars[index] = (char)(chars[index] ^ 146);
}

return new string(chars);
}

private class EmbeddedDataStore {
static readonly ResourceNameProvider resourceName = new ResourceNameProvider(EmbeddedArrayLoader.DecodeString);
internal static readonly EmbeddedDataStore Instance = new EmbeddedDataStore();
internal int[] Int32Values;
internal long[] Int64Values;
internal float[] SingleValues;
internal double[] DoubleValues;
static EmbeddedDataStore() {
  }
private EmbeddedDataStore() {
                var stream = ccs.sfk(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName.Invoke()));
                Load(stream);
}
private void Load(Stream stream) {
                int count = 0;
                var reader = new BinaryReader(stream);
                // When the unmasked count is zero or negative, the field stays null and nothing
                // more is read for that section, so the next section's count follows immediately.
                if ((count = reader.ReadInt32() ^ 1781048585) > 0) {
                Int32Values = new int[count];
                // Entries fill from the end: with a count of 3, the first value read lands at
                // index 2, then 1, then 0.
                while (--count >= 0) {
                    Int32Values[count] = reader.ReadInt32() ^ 515803457;
                }}
                if ((count = reader.ReadInt32() ^ 264306057) > 0) {
                Int64Values = new long[count];
                while (--count >= 0) {
                    Int64Values[count] = reader.ReadInt64() ^ 1462672265;
                }}
                if ((count = reader.ReadInt32() ^ 1328881974) > 0) {
                SingleValues = new float[count];
                while (--count >= 0) {
                    SingleValues[count] = reader.ReadSingle();
                }}
                if ((count = reader.ReadInt32() ^ 1943675303) > 0) {
                DoubleValues = new double[count];
                while (--count >= 0) {
                    DoubleValues[count] = reader.ReadDouble();
                }}}

internal static Array ReadArray(Stream stream) {
                int count;
                string typeName;
                byte elementType;
                byte[] data;
                var reader = new BinaryReader(stream);
                // The buffer layout is a masked element count, then a length-prefixed type name,
                // then one byte that selects how the elements are read.
                count = reader.ReadInt32() ^ 1061965728;
                typeName = reader.ReadString();
                elementType = reader.ReadByte();
                if (elementType == 1) {
                data = new byte[count];
                reader.Read(data, 0, count);
                return data;}
                // Code 1 returns raw bytes and code 2 returns chars, and both skip the type name.
                if (elementType == 2) {
                return reader.ReadChars(count);}
                // Type.GetType with throwOnError set to true throws if the name cannot be
                // resolved.
                var array = Array.CreateInstance(Type.GetType(typeName, true), count);
                FillArray(elementType, array, count, reader);
                return array;
}
/// <summary>
/// Reads one value per element according to codes 3 through 13, boxes it, and stores it with
/// SetValue, so the code must agree with the array's element type.
/// </summary>
private static void FillArray(byte et, Array a, int c, BinaryReader reader) {
                object value;
                for (int index = 0; index < c; index++) {
                    {
                    switch(et) {
                    case 0x03: {
                        value = reader.ReadBoolean();
                        break;
                    }
                    case 0x04: {
                        value = reader.ReadDouble();
                        break;
                    }
                    case 0x05: {
                        value = reader.ReadInt16();
                        break;
                    }
                    case 0x06: {
                        value = reader.ReadInt32();
                        break;
                    }
                    case 0x07: {
                        value = reader.ReadInt64();
                        break;
                    }
                    case 0x08: {
                        value = reader.ReadSByte();
                        break;
                    }
                    case 0x09: {
                        value = reader.ReadSingle();
                        break;
                    }
                    case 0xa: {
                        value = reader.ReadUInt16();
                        break;
                    }
                    case 0xb: {
                        value = reader.ReadUInt32();
                        break;
                    }
                    case 0xc: {
                        value = reader.ReadUInt64();
                        break;
                    }
                    case 0xd: {
                        value = reader.ReadDecimal();
                        break;
                    }
                    // An unknown code throws on the first element, but a count of zero never
                    // enters the loop and so returns an empty array.
                    default: {
                        throw new InvalidOperationException();

                    }
}
a.SetValue(value, index);}
}}}}
