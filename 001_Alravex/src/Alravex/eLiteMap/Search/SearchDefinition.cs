using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Search
{
	/// <summary>
	/// One searchable source of a search workspace: a table or a layer.
	/// </summary>
	public abstract class SearchDefinition : RefCountedNativeObject
	{
		internal SearchDefinition(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// The engine's kind of a definition; Tb marks a table.
		/// </summary>
		public enum SearchDefinitionType
		{
			Tb
		}
	}

	public class TableSearchDefinition : SearchDefinition
	{
		internal TableSearchDefinition(IntPtr handle) : base(handle)
		{
		}
	}

	public class LayerSearchDefinition : SearchDefinition
	{
		internal LayerSearchDefinition(IntPtr handle) : base(handle)
		{
		}
	}
}
