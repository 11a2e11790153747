using Alravex.eLiteMap.Common;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Carto
{
	/// <summary>
	/// Represents a table displayed in a map or a scene.
	/// </summary>
	[TypeCodeAttribute(5023)]
	public partial class DisplayTable : DataLayer, ITimeDataLayer
	{
		/// <summary>
		/// Creates a new native display table and wraps its handle; the internal constructor below
		/// wraps a handle that already exists.
		/// </summary>
		public DisplayTable() : this(Marker115.GetPointerValue5(NativeRuntime.GetBridge()))
		{
		}

		/// <summary>
		/// Caches field wrappers by index, and the next line caches them by name. Both caches are
		/// emptied whenever Table is replaced or SetField runs, so the two stay consistent with
		/// each other.
		/// </summary>
		ConcurrentDictionary<int, Alravex.eLiteMap.Geodatabase.FieldInfo> _idxToFieldInfo = new ConcurrentDictionary<int, Alravex.eLiteMap.Geodatabase.FieldInfo>();
		ConcurrentDictionary<string, Alravex.eLiteMap.Geodatabase.FieldInfo> _nameToFieldInfo = new ConcurrentDictionary<string, Alravex.eLiteMap.Geodatabase.FieldInfo>();

		internal DisplayTable(global::System.IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Gets or sets the primary display field.
		/// </summary>
		/// <value>
		/// The primary display field.
		/// </value>
		public string DisplayField
		{
			get
			{
				return Marker116.GetStringValue(NativeRuntime.GetBridge(), this);
			}
			set
			{
				Marker117.SetStringValue(NativeRuntime.GetBridge(), this, value);
			}
		}

		public string FilterField
		{
			get
			{
				return Marker118.GetStringValue42(NativeRuntime.GetBridge(), this);
			}
			set
			{
				Marker119.SetStringValue4(NativeRuntime.GetBridge(), this, value);
			}
		}


		public string GetCaption(long OID)
		{
			return Marker120.GetStringByKey(NativeRuntime.GetBridge(), this, OID);
		}

		/// <summary>
		/// Gets the number of fields in the underlying data source.
		/// </summary>
		public int FieldCount
		{
			get
			{
				return Marker121.GetIntValue32(NativeRuntime.GetBridge(), this);
			}
		}

		/// <summary>
		/// Gets the field at the specified zero-based index.
		/// </summary>
		/// <param name="idx">Fields zero-based index.</param>
		/// <returns>
		/// The field at the specified index.
		/// </returns>
		public Alravex.eLiteMap.Geodatabase.FieldInfo GetFieldInfo(int idx)
		{
			return GetField(idx);
		}

		/// <summary>
		/// Gets the underlying data source.
		/// </summary>
		public Alravex.eLiteMap.Geodatabase.Table Table
		{
			get
			{
				return AttachToNativeObject<Alravex.eLiteMap.Geodatabase.Table>(eht.ToTable(Marker123.GetPointerValue6(NativeRuntime.GetBridge(), this)));
			}
			set
			{
				// The caches are emptied before the new table is attached. Otherwise a lookup
				// could return a field wrapper that belongs to the previous table.
				_idxToFieldInfo.Clear();
				_nameToFieldInfo.Clear();
				// Releases the current table before the new one is attached and assigned.
				DetachFromNativeObject(Marker123.GetPointerValue6(NativeRuntime.GetBridge(), this), true);
				AttachToNativeObject<Alravex.eLiteMap.Geodatabase.Table>(value);
				Marker124.SetDisplayTableTable(NativeRuntime.GetBridge(), this, value);
			}
		}

		/// <summary>
		/// Gets the table name.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="Alravex.eLiteMap.Common.Name"/> class to access table details.
		/// </remarks>
		public Alravex.eLiteMap.Common.Name TableName
		{
			get
			{
				return HandleExtensions.ToObject<Alravex.eLiteMap.Common.Name>(Marker125.GetPointerValue7(NativeRuntime.GetBridge(), this));
			}
			set
			{
				Marker126.SetDisplayTableTableName(NativeRuntime.GetBridge(), this, value);
			}
		}

		/// <summary>
		/// Gets the field at the specified zero-based index.
		/// </summary>
		/// <param name="idx">Fields zero-based index.</param>
		/// <returns>
		/// The field at the specified index.
		/// </returns>
		public Alravex.eLiteMap.Geodatabase.FieldInfo GetField(int idx)
		{
			// Returns null when no table is attached, and that case is not cached. A null from the
			// native lookup is cached, though, so a missing index keeps returning null until the
			// caches are cleared.
			return (Table != null) ? _idxToFieldInfo.GetOrAdd(idx, delegate(int i)
			{
				IntPtr intPtr = Marker156.GetPointerValue9(NativeRuntime.GetBridge(), this, i);
				// The wrapper is built from the native field info plus the table's field at the
				// same index, so the index must be valid for the table's field list too.
				return (intPtr != IntPtr.Zero) ? AttachToNativeObject<Alravex.eLiteMap.Geodatabase.FieldInfo>(Marker157.Create(intPtr, Table.Fields[i])) : null;
			}) : null;
		}

		/// <summary>
		/// Gets the field by its name.
		/// </summary>
		/// <param name="name">Field name.</param>
		/// <returns>
		/// The field.
		/// </returns>
		public Alravex.eLiteMap.Geodatabase.FieldInfo GetField(string name)
		{
			// Lookups use the default ordinal, case-sensitive comparer, so "Name" and "NAME" are
			// cached as separate entries. A null result is cached as well.
			return _nameToFieldInfo.GetOrAdd(name, delegate(string n)
			{
				IntPtr intPtr = Marker159.GetPointerValue10(NativeRuntime.GetBridge(), this, name);
				// With a table attached, the table's field of that name is combined with the
				// native info; without one, only the name is used. Whichever form is built first
				// stays cached until the caches are cleared.
				return (intPtr != IntPtr.Zero) ? ((Table != null) ? AttachToNativeObject<Alravex.eLiteMap.Geodatabase.FieldInfo>(Marker157.Create(intPtr, Marker160.FirstOrDefault(Table, name))) : AttachToNativeObject<Alravex.eLiteMap.Geodatabase.FieldInfo>(Marker161.Create(intPtr, name))) : null;
			});
		}

		public void SetField(string name, Alravex.eLiteMap.Geodatabase.FieldInfo fieldInfo)
		{
			Marker129.SetNamedPointerValue(NativeRuntime.GetBridge(), this, name, NativeHandleConverter.ToHandle(fieldInfo));
			// Both caches are cleared after the native change, so the next lookup reads the
			// updated field.
			_idxToFieldInfo.Clear();
			_nameToFieldInfo.Clear();
		}

		#region Data Definition and Querying

		/// <summary>
		/// Gets or sets the definition query.
		/// </summary>
		public string DefinitionQuery
		{
			get
			{
				return Marker130.GetStringValue22(NativeRuntime.GetBridge(), this);
			}
			set
			{
				Marker131.SetStringValue22(NativeRuntime.GetBridge(), this, value);
			}
		}

		/// <summary>
		/// Gets or sets the definition selection set.
		/// </summary>
		public long[] DefinitionSelectionSet
		{
			get
			{
				return Marker132.GetLongArrayValue(NativeRuntime.GetBridge(), this);
			}
			set
			{
				Marker133.SetLongArrayValue(NativeRuntime.GetBridge(), this, value);
			}
		}

		/// <summary>
		/// Gets the rows as a collection of <see cref="Alravex.eLiteMap.Carto.DisplayRow"/> objects.
		/// </summary>
		public IEnumerable<Alravex.eLiteMap.Carto.DisplayRow> Rows
		{
			get
			{
				Alravex.eLiteMap.Geodatabase.QueryFilter queryFilter = new Alravex.eLiteMap.Geodatabase.QueryFilter();
				// A new filter listing the table's fields is built on each read of Rows.
				eyg.AddFields(queryFilter, Table.Fields);
				return Search(queryFilter, false);
			}
		}

		/// <summary>
		/// Retrieves the number of rows an attribute query or spatial query might return.
		/// </summary>
		/// <remarks>
		/// <para>
		/// It can take a Geodatabase several minutes to count all the legacy row objects in
		/// a heavily populated feature class, So its use should be avoided in viewers where
		/// performance is a significant concern.
		/// </para>
		/// </remarks>
		/// <param name="filter">QueryFilter specifying any parameters to be used in the underlying query.</param>
		public long GetRowCount(Alravex.eLiteMap.Geodatabase.QueryFilter filter)
		{
			// Table is read once into a local, so the null check and the count use the same table.
			Alravex.eLiteMap.Geodatabase.Table table = Table;
			if (table == null)
			{
				throw new InvalidOperationException(ResourceTableLoader.GetEntry(26189));
			}
			bool flag = false;
			// A null filter is replaced by an empty one that counts every row the definition
			// allows; the finally block releases this temporary filter.
			if (filter == null)
			{
				filter = new Alravex.eLiteMap.Geodatabase.QueryFilter();
				flag = true;
			}
			long result;
			try
			{
				// Works on a copy, so UpdateFilter's additions never change the caller's filter.
				// The copy is disposed when the count ends.
				using (Alravex.eLiteMap.Geodatabase.QueryFilter queryFilter = fat.Clone(filter))
				{
					UpdateFilter(queryFilter);
					result = fae.GetRowCount(table, queryFilter);
				}
			}
			finally
			{
				if (flag)
				{
					WatcherHandleReleaser.Release(filter);
				}
			}
			return result;
		}

		/// <summary>
		/// Gets or sets the display expression.
		/// </summary>
		public string DisplayExpression
		{
			get
			{
				return Marker137.GetStringValue32(NativeRuntime.GetBridge(), this);
			}
			set
			{
				Marker138.SetStringValue3(NativeRuntime.GetBridge(), this, value);
			}
		}

		/// <summary>
		/// Expression that is used to obtain the range start date for this table.
		/// </summary>
		public string FromDateExpression
		{
			get
			{
				return Marker139.GetFormattedText(NativeRuntime.GetBridge(), this, true);
			}
			set
			{
				Marker140.SetFlaggedText(NativeRuntime.GetBridge(), this, value, true);
			}
		}

		/// <summary>
		/// Expression that is used to obtain the range end date for this table.
		/// </summary>
		public string ToDateExpression
		{
			get
			{
				return Marker139.GetFormattedText(NativeRuntime.GetBridge(), this, false);
			}
			set
			{
				Marker140.SetFlaggedText(NativeRuntime.GetBridge(), this, value, false);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether time data is enabled for this table.
		/// </summary>
		public bool TimeDataEnabled
		{
			get
			{
				return Marker141.IsVisible2(NativeRuntime.GetBridge(), this);
			}
			set
			{
				Marker142.SetVisible2(NativeRuntime.GetBridge(), this, value);
			}
		}

		/// <summary>
		/// Gets the total time extent across all features in the dataset.
		/// </summary>
		/// <returns>
		/// The total time extent.
		/// </returns>
		public TimeExtent CalculateTimeExtent()
		{
			// The native call is expected to return two entries, start then end. Either can be
			// null, leaving that side of the extent open.
			DateTime?[] array = Marker143.GetDates(NativeRuntime.GetBridge(), this);
			TimeExtent timeExtent = new TimeExtent();
			timeExtent.From = array[0];
			timeExtent.To = array[1];
			return timeExtent;
		}

		public void UpdateQueryFilter(Alravex.eLiteMap.Geodatabase.QueryFilter filter, TimeExtent extent)
		{
			// A null extent passes null for both ends.
			DateTime? from = (extent == null) ? default(DateTime?) : extent.From;
			DateTime? to = (extent == null) ? default(DateTime?) : extent.To;
			Marker145.SetDateRange(NativeRuntime.GetBridge(), this, filter, from, to);
		}

		protected virtual void UpdateFilter(Alravex.eLiteMap.Geodatabase.QueryFilter filter)
		{
			if (!string.IsNullOrEmpty(DefinitionQuery))
			{
				// When the filter already has a where clause, it is joined with the definition
				// query; otherwise the definition query is used alone. Each property read is a
				// native call.
				string expr = string.IsNullOrEmpty(Marker147.WhereClause(filter)) ? DefinitionQuery : (ResourceTableLoader.GetEntry(26207) + DefinitionQuery + ResourceTableLoader.GetEntry(26194) + Marker147.WhereClause(filter) + ResourceTableLoader.GetEntry(26282));
				filter.WhereClause = expr;
			}
			if (DefinitionSelectionSet != null && DefinitionSelectionSet.Length != 0)
			{
				// Narrows to object IDs allowed by both sets. For example, a definition of {1,2,3}
				// and a filter of {2,5} give {2}. When the filter has no IDs, the whole definition
				// set is used.
				long[] array = (filter.OIDs != null && filter.OIDs.Length != 0) ? Enumerable.ToArray<long>(Enumerable.Intersect<long>(DefinitionSelectionSet, filter.OIDs)) : DefinitionSelectionSet;
				filter.OIDs = array;
			}
			filter.FilterField = Marker150.FilterField(this);
		}

		public DisplayTable AttachmentsTable
		{
			get
			{
				return AttachToNativeObject<DisplayTable>(HandleExtensions.ToObject<DisplayTable>(Marker152.GetPointerValue8(NativeRuntime.GetBridge(), this)));
			}
			set
			{
				// Releases the currently attached attachments table before the new one is attached
				// and assigned.
				DetachFromNativeObject(Marker152.GetPointerValue8(NativeRuntime.GetBridge(), this), true);
				AttachToNativeObject<DisplayTable>(value);
				Marker153.SetDisplayTableAttachmentsTable(NativeRuntime.GetBridge(), this, value);
			}
		}
		#endregion

		/// <summary>
		/// Hook that every insert and update passes through before writing, so subclasses can
		/// adjust geometry transformation. The base returns the context unchanged, including null.
		/// </summary>
		protected virtual SpatialReferenceContext UpdateSpatialReferenceContext(SpatialReferenceContext spatialReferenceContext)
		{
			return spatialReferenceContext;
		}

		/// <summary>
		/// Inserts a new row in the underlying table using the supplied name/value-pairs.
		/// </summary>
		/// <param name="values">Collection of name/value-pairs to be assigned in the insert.</param>
		/// <param name="spatialReferenceContext">A context for geometry transformations.</param>
		/// <returns>
		/// The object ID of the new row.
		/// </returns>
		public long Insert(IReadOnlyDictionary<string, object> values, SpatialReferenceContext spatialReferenceContext = null)
		{
			return fah.Insert(Table, values, UpdateSpatialReferenceContext(spatialReferenceContext));
		}

		/// <summary>
		/// Updates a row using the specified values, or inserts a new row, if a row with the key values doesn't exist.
		/// </summary>
		/// <param name="keyFields">Collection of names of key fields for the search.</param>
		/// <param name="values">Collection of name/value-pairs to be assigned in the update.</param>
		/// <param name="spatialReferenceContext">A context for geometry transformations.</param>
		/// <returns>
		/// The object ID of the updated or inserted row.
		/// </returns>
		public long InsertOrUpdate(IEnumerable<string> keyFields, IReadOnlyDictionary<string, object> values, SpatialReferenceContext spatialReferenceContext = null)
		{
			return fai.InsertOrUpdate(Table, keyFields, values, UpdateSpatialReferenceContext(spatialReferenceContext));
		}

		/// <summary>
		/// Updates a row identified by its ObjectID.
		/// </summary>
		/// <param name="oid">ObjectID of the row to update.</param>
		/// <param name="values">Collection of name/value-pairs to be assigned in the update.</param>
		/// <param name="spatialReferenceContext">A context for geometry transformations.</param>
		public void Update(long oid, IReadOnlyDictionary<string, object> values, SpatialReferenceContext spatialReferenceContext = null)
		{
			faj.Update(Table, oid, values, UpdateSpatialReferenceContext(spatialReferenceContext));
		}

		/// <summary>
		/// Updates rows selected by their where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="values">Collection of name/value-pairs to be assigned in the update.</param>
		/// <param name="spatialReferenceContext">A context for geometry transformations.</param>
		public void Update(string whereClause, IReadOnlyDictionary<string, object> values, SpatialReferenceContext spatialReferenceContext = null)
		{
			fak.Update(Table, whereClause, values, UpdateSpatialReferenceContext(spatialReferenceContext));
		}

		/// <summary>
		/// Updates rows selected by their query filter.
		/// </summary>
		/// <param name="filter">The query filter.</param>
		/// <param name="sqlExpressions">Collection of names and corresponding SQL expressions to be assigned in the update.</param>
		/// <param name="spatialReferenceContext">A context for geometry transformations.</param>
		public void Update(Alravex.eLiteMap.Geodatabase.QueryFilter filter, IReadOnlyDictionary<string, string> sqlExpressions, SpatialReferenceContext spatialReferenceContext = null)
		{
			Marker155.Update(Table, filter, sqlExpressions, UpdateSpatialReferenceContext(spatialReferenceContext));
		}

		/// <summary>
		/// Retrieves a row identified by its ObjectID.
		/// </summary>
		/// <param name="oid">ObjectID of the row to retrieve.</param>
		/// <returns>
		/// The <see cref="Alravex.eLiteMap.Carto.DisplayRow"/> for the object ID or null.
		/// </returns>
		public DisplayRow GetRow(long oid)
		{
			if (Table == null)
			{
				return null;
			}
			Alravex.eLiteMap.Geodatabase.QueryFilter queryFilter = new Alravex.eLiteMap.Geodatabase.QueryFilter();
			// Requests every field of the table, so the returned row carries all attributes.
			queryFilter.Fields = Enumerable.ToArray<string>(Enumerable.Select<Field, string>(Table.Fields, field => field.Name));
			queryFilter.OIDs = new long[] { oid };
			// Returns null when no row has this object ID.
			return Enumerable.FirstOrDefault<DisplayRow>(Search(queryFilter, true));
		}
	}
}
