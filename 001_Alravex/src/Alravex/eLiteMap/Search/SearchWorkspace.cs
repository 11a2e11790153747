using System;
using System.Collections;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Carto;

namespace Alravex.eLiteMap.Search
{
	/// <summary>
	/// TCX.14929.1: A workspace that contains zero or more search definitions.
	/// </summary>
	public class SearchWorkspace : RefCountedNativeObject, IReadOnlyList<SearchDefinition>
	{
		internal SearchWorkspace(nint handle) : base(handle)
		{
		}

		/// <summary>
		/// TCX.29159.1: Creates a search workspace according to a FeatureLayer object.
		/// </summary>
		/// <param name="layer">A FeatureLayer based on which the search workspace is created.</param>
		/// <returns>A SearchWorkspace instance.</returns>
		public static SearchWorkspace FromLayer(FeatureLayer layer)
		{
			return new SearchWorkspace(NativeSearch.Api.EltWSFromLayer(NativeRuntime.GetBridge(), layer));
		}

		/// <summary>
		/// TCX.25284.23: Creates a search workspace according to a Map object.
		/// </summary>
		/// <param name="map">A Map based on which the search workspace is created.</param>
		/// <returns>A SearchWorkspace instance.</returns>
		public static SearchWorkspace FromMap(Map map)
		{
			return new SearchWorkspace(NativeSearch.Api.EltWSFromMap(NativeRuntime.GetBridge(), map));
		}

		/// <summary>
		/// TCX.14929.2: Returns the number of search definitions belonging to the current search workspace instance.
		/// </summary>
		public int DefinitionCount
		{
			get
			{
				return NativeSearch.Api.EltWSGetDefinitionCount(NativeRuntime.GetBridge(), this);
			}
		}

		/// <summary>
		/// TCX.14929.3: Returns the search definition at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the search definition to get.</param>
		/// <returns>A search definition located at the specified index.</returns>
		public SearchDefinition this[int index]
		{
			get
			{
				// Count asks the native side each time, so the bound follows the workspace's
				// current definition count.
				if (index < 0 || index >= Count)
					throw new IndexOutOfRangeException();
				var handle = NativeSearch.Api.EltWSGetDefinition(NativeRuntime.GetBridge(), this, index);
				// The native definition type picks the wrapper: Tb gives a TableSearchDefinition,
				// any other value a LayerSearchDefinition.
				if (NativeSearch.Api.EltWSDGetDefinitionType(NativeRuntime.GetBridge(), handle) == (int)SearchDefinition.SearchDefinitionType.Tb)
					return new TableSearchDefinition(handle);
				return new LayerSearchDefinition(handle);
			}
		}

		/// <summary>
		/// TCX.14929.13: Returns an enumerator for search definition objects.
		/// </summary>
		public IEnumerator<SearchDefinition> GetEnumerator()
		{
			// Count is reevaluated on every step, and each element is a new wrapper built by the
			// indexer.
			for (var i = 0; i < Count; i++)
				yield return this[i];
		}

		/// <summary>
		/// The non-generic enumerator reuses the generic one so both yield the same sequence.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// TCX.14929.15: Gets the number of elements contained in the search workspace instance.
		/// </summary>
		public int Count
		{
			get
			{
				return DefinitionCount;
			}
		}
	}
}
