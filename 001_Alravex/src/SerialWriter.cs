/*
 * Writes a nested, delimited text encoding of named fields, objects and arrays straight into a
 * Stream. WriteScope and ListWriter write an opening byte when constructed and a closing byte on
 * Dispose, so nesting is expressed with using blocks and each inner scope must be disposed before
 * its parent continues. Both track whether anything has been written yet and place a separator
 * byte before every entry after the first. All structural bytes come from EmbeddedArrayLoader
 * entries, and nothing is buffered, so output order is exactly call order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

internal partial class SerialWriter
{
	/// <summary>
	/// Array scope: its open and close bytes are entries 87 and 88, and entries are separated by
	/// entry 78.
	/// </summary>
	public class ListWriter : IDisposable
	{
		private readonly SerialWriter _ser;

		/// <summary>
		/// True until the first entry is written; while true, no separator is emitted.
		/// </summary>
		private bool _firstElement;

		internal ListWriter(SerialWriter serializer)
		{
			_firstElement = true;
			_ser = serializer;
			_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(87));
		}

		/// <summary>
		/// Writes the closing byte each time it is called, so it should be disposed exactly once,
		/// after the last element.
		/// </summary>
		public void Dispose()
		{
			_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(88));
		}

		public WriteScope BeginObject()
		{
			if (!_firstElement)
			{
				_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(78));
			}
			_firstElement = false;
			return new WriteScope(_ser);
		}

		/// <summary>
		/// For three calls with a, b and c the stream gets a, separator, b, separator, c; the flag
		/// is cleared only after the value is written.
		/// </summary>
		public void WriteElement<T>(T value)
		{
			if (!_firstElement)
			{
				_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(78));
			}
			_ser.WriteValue(value);
			_firstElement = false;
		}

		public WriteScope Add()
		{
			return BeginObject();
		}

		/// <summary>
		/// A nested array counts as one element of this array, so it gets a separator like any
		/// other element, and its own flag starts fresh.
		/// </summary>
		public ListWriter BeginArray()
		{
			if (!_firstElement)
			{
				_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(78));
			}
			_firstElement = false;
			return new ListWriter(_ser);
		}
	}

	/// <summary>
	/// Object scope: its open and close bytes are entries 85 and 86, and fields are separated by
	/// entry 78.
	/// </summary>
	public class WriteScope : IDisposable
	{
		private readonly SerialWriter _ser;

		private bool _firstElement;

		internal WriteScope(SerialWriter serializer)
		{
			_firstElement = true;
			_ser = serializer;
			_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(85));
		}

		public void Dispose()
		{
			_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(86));
		}

		public void WriteField<T>(string name, T value)
		{
			if (!_firstElement)
			{
				_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(78));
			}
			_ser.WriteField<T>(name, value);
			_firstElement = false;
		}

		/// <summary>
		/// Writes the separator if needed, the quoted name and the name separator, entry 50, then
		/// opens the list. The returned list must be disposed before the next field is written, or
		/// that field would land inside the list.
		/// </summary>
		public ListWriter BeginArray(string name)
		{
			if (!_firstElement)
			{
				_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(78));
			}
			_ser.WriteString(name);
			_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(50));
			_firstElement = false;
			return new ListWriter(_ser);
		}

		public WriteScope OpenMap(string name)
		{
			return BeginObject(name);
		}

		public WriteScope BeginObject(string name)
		{
			if (!_firstElement)
			{
				_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(78));
			}
			_ser.WriteString(name);
			_ser._stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(50));
			_firstElement = false;
			return new WriteScope(_ser);
		}

		/// <summary>
		/// An empty sequence still writes the name and an empty open/close pair.
		/// </summary>
		public void WriteCollection<T>(string name, IEnumerable<T> list)
		{
			using (ListWriter listWriter = BeginArray(name))
			{
				foreach (T current in list)
				{
					listWriter.WriteElement(current);
				}
			}
		}
	}

	private readonly Stream _stream;

	private readonly UTF8Encoding _utf8 = new UTF8Encoding();

	public SerialWriter(Stream stream)
	{
		_stream = stream;
	}

	/// <summary>
	/// A field is the quoted name, the name separator from entry 50, then the value through
	/// WriteValue; no separator is written here, so scopes add it themselves.
	/// </summary>
	public void WriteField<T>(string name, T obj)
	{
		WriteString(name);
		_stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(50));
		WriteValue(obj);
	}

	/// <summary>
	/// Surrounds the escaped text with the delimiter byte from entry 83 on both sides.
	/// </summary>
	private void WriteString(string value)
	{
		_stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(83));
		WriteRawString(value);
		_stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(83));
	}

	/// <summary>
	/// Formats the code with the format string from resource entry 26114 and writes its UTF-8
	/// bytes.
	/// </summary>
	private void WriteEscapeCode(int code)
	{
		string text = string.Format(ResourceTableLoader.GetEntry(26114), (object)code);
		byte[] bytes = _utf8.GetBytes(text);
		_stream.Write(bytes, 0, bytes.Length);
	}

	/// <summary>
	/// Encodes the value as UTF-8 and scans it byte by byte. Bytes below entry 10 are replaced by
	/// an escape code, and a byte equal to the delimiter (entry 83) or to the escape byte (entry
	/// 84) is preceded by entry 84, so the content cannot end the string early.
	/// </summary>
	private void WriteRawString(string value)
	{
		byte[] bytes = new UTF8Encoding().GetBytes(value);
		for (int i = 0; i < bytes.Length; i++)
		{
			byte b = bytes[i];
			if (b < EmbeddedArrayLoader.GetInt32(10))
			{
				WriteEscapeCode(b);
				continue;
			}
			if (b == EmbeddedArrayLoader.GetInt32(83) || b == EmbeddedArrayLoader.GetInt32(84))
			{
				_stream.WriteByte((byte)EmbeddedArrayLoader.GetInt32(84));
			}
			_stream.WriteByte(b);
		}
	}

	/// <summary>
	/// Opens a top-level object scope on this writer's stream; the caller must dispose it to write
	/// the closing byte.
	/// </summary>
	public WriteScope BeginScope()
	{
		return new WriteScope(this);
	}
}
