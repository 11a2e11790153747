/*
 * Reads a coded-value domain's codes from the native bridge and returns them as a dictionary from
 * each code value to its display name.
 */
namespace Alravex.eLiteMap.Geodatabase
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  [TypeCodeAttribute(3023)]
  public class CodedValueDomain : Domain
  {
    internal CodedValueDomain(IntPtr handle)
      : base(handle)
    { }

    public IDictionary<object, string> Query()
    {
      // The bridge returns a flat array with four slots per code; only the first slot (the value)
      // and the second slot (the name) of each group are read here.
      var values = NativeRuntime.GetBridge().CodedValueDomain_queryValues(this);

      object GetCodeValue(int index) => values[index * 4];
      string GetCodeName(int index) => (string)values[index * 4 + 1];
      Tuple<object, string> CreateEntry(int index) => Tuple.Create(GetCodeValue(index), GetCodeName(index));
      bool HasValue(Tuple<object, string> entry) => entry.Item1 != null;
      object GetValue(Tuple<object, string> entry) => entry.Item1;
      string GetName(Tuple<object, string> entry) => entry.Item2;

      // Integer division drops any trailing partial group, codes with a null value are skipped,
      // and ToDictionary throws on a duplicate value. Example: a 12-slot array yields codes 0 to
      // 2, read from slots 0/1, 4/5 and 8/9.
      return Enumerable.Range(0, values.Length / 4)
        .Select(CreateEntry)
        .Where(HasValue)
        .ToDictionary(GetValue, GetName);
    }
  }
}
