/*
 * Wraps a native table section: fields are added and read by index, records are created as blocks,
 * and full-text indexes are built over named fields. A cached field array and a single live block
 * are kept on the managed side.
 */
namespace Alravex.eLiteMap.Storage.CMF
{
	using Alravex.eLiteMap.Engine;
	using Alravex.eLiteMap.Geodatabase;
	using Alravex.eLiteMap.Sys;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class TableSection : Section
	{
		private Field[] _fields;
		private Block _currentBlock;

		internal TableSection(IntPtr nativeInstance)
			: base(nativeInstance)
		{
		}

		public int FieldCount
		{
			get { return Functions.Table_getFieldCount(this); }
		}

		public Field GetField(int idx)
		{
			return Unsafe.ConvertField(Functions.Table_getField(this, idx));
		}

		public void AddField(Field field)
		{
			Functions.Table_addField(this, field);
			// Clears the cache so the next Fields read picks up the new field.
			_fields = null;
		}

		public void AddFields(IEnumerable<Field> fields)
		{
			foreach (var field in fields)
			{
				Functions.Table_addField(this, field);
			}

			_fields = null;
		}

		public Field[] Fields
		{
			get
			{
				// Built lazily from indexes 0 to FieldCount-1 and cached, so callers share one
				// array until a field is added.
				return _fields ?? (_fields = Enumerable.Range(0, this.FieldCount).Select(this.GetField).ToArray());
			}
		}

		/// <summary>
		/// Disposes the earlier block, so only the latest block from CreateNewBlock stays live.
		/// </summary>
		public void SetCurrentBlock(Block block)
		{
			if (_currentBlock != null)
			{
				((IDisposable)_currentBlock).Dispose();
			}

			_currentBlock = block;
		}

		public Block CreateNewBlock()
		{
			var rec = Functions.Table_CreateNewRecord(this);
			var block = Unsafe.ConvertBlock(rec);
			this.SetCurrentBlock(block);
			return block;
		}

		public enum IndexType
		{
			FreeText = 1
		}

		public void BuildIndex(IndexType type, string[] fields)
		{
			// The enum value is passed as its integer; FreeText is the only value defined here.
			Functions.Table_BuildIndex(this, (int)type, fields);
		}

		public enum TokenizerType
		{
			Simple = 1,
			SoundexEn = 2,
			SoundexRu = 3
		}

		public void BuildFreeTextIndex(string[] fields, TokenizerType tokenizerType)
		{
			// The tokenizer enum values 1 to 3 are passed to native code as integers.
			Functions.Table_BuildFreeTextIndex(this, fields, (int)tokenizerType);
		}
	}
}
