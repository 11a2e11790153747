using System;
using System.Globalization;
using System.IO;
using Alravex.eLiteMap.Storage.glTF;

internal partial class SerialWriter
{
	/// <summary>
	/// Writes one value: a string quoted and escaped, an indexed object as a nested object, a
	/// number in invariant culture, a boolean in lower case.
	/// </summary>
	private void WriteValue<T>(T value)
	{
		object obj = value;
		if (obj is string text)
		{
			WriteString(text);
			return;
		}
		if (obj is IndexedObject indexedObject)
		{
			using (WriteScope scope = new WriteScope(this))
			{
				indexedObject.WriteProperties(scope);
			}
			return;
		}
		string literal = obj is bool flag
			? flag.ToString().ToLowerInvariant()
			: Convert.ToString(obj, CultureInfo.InvariantCulture);
		byte[] bytes = _utf8.GetBytes(literal);
		_stream.Write(bytes, 0, bytes.Length);
	}
}
