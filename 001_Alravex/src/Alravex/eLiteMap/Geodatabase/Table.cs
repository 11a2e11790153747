using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Geometry;
using N = Core.Engine.Geodatabase.Native;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// A table of rows in a workspace. The edits and the search are left to the derived class
    /// (NativeTable, NativeFeatureClass); the base reads rows back through the cursor they return.
    /// </summary>
    public abstract class Table : Dataset
    {
        internal Table(IntPtr handle)
            : base(handle)
        { }

        /// <summary>
        /// The fields are read from the native table on each access.
        /// </summary>
        public Field[] Fields => N.Table.GetFields(NativeRuntime.GetBridge(), this);

        /// <summary>
        /// The field of that name; null when the table has none.
        /// </summary>
        public Field GetField(string name) => N.Table.GetField(NativeRuntime.GetBridge(), this, name);

        public string OIDFieldName => N.Table.GetOIDFieldName(NativeRuntime.GetBridge(), this);

        public Workspace Workspace => N.Table.GetWorkspace(NativeRuntime.GetBridge(), this);

        public abstract long GetRowCount(QueryFilter filter);

        public abstract long Insert(IReadOnlyDictionary<string, object> attributesAndShape, SpatialReferenceContext editSpatialReference);

        public abstract long InsertOrUpdate(IEnumerable<string> searchKeys, IReadOnlyDictionary<string, object> attributesAndShape, SpatialReferenceContext editSpatialReference);

        public abstract void Update(long id, IReadOnlyDictionary<string, object> attributesAndShape, SpatialReferenceContext editSpatialReference);

        public abstract void Update(string key, IReadOnlyDictionary<string, object> attributesAndShape, SpatialReferenceContext editSpatialReference);

        public void Update(QueryFilter filter, IReadOnlyDictionary<string, string> updateColumnsAndValues)
        {
            DoUpdate(filter, updateColumnsAndValues);
        }

        protected abstract void DoUpdate(QueryFilter filter, IReadOnlyDictionary<string, string> updateColumnsAndValues);

        public abstract void Delete(QueryFilter filter);

        public bool AddField(Field field) => DoAddField(field);

        public bool DropField(string fieldName) => DoDropField(fieldName);

        public bool AlterField(string fieldName, Field modified) => DoAlterField(fieldName, modified);

        protected abstract bool DoAddField(Field field);

        protected abstract bool DoDropField(string fieldName);

        protected abstract bool DoAlterField(string fieldName, Field modified);

        public abstract Cursor DoSearch(QueryFilter filter);

        /// <summary>
        /// The filter is validated first, as for the row count.
        /// </summary>
        public Cursor Search(QueryFilter filter)
        {
            ValidateFilter(filter);
            return DoSearch(filter);
        }

        /// <summary>
        /// Null when no row has the ID.
        /// </summary>
        public Row GetRow(long oid)
        {
            var filter = new QueryFilter();
            filter.AddOID(oid);
            return GetRows(filter, true).FirstOrDefault();
        }

        public IEnumerable<Row> GetRows(string whereClause, IEnumerable<string> fieldNames = null, bool recycling = true)
        {
            var filter = new QueryFilter { WhereClause = whereClause };
            if (fieldNames != null)
                filter.AddFields(fieldNames);
            return GetRows(filter, recycling);
        }

        /// <summary>
        /// Rows are read lazily. With recycling, one index map is shared by all rows of the
        /// cursor; each row still gets its own value array.
        /// </summary>
        public IEnumerable<Row> GetRows(QueryFilter filter, bool recycling = true)
        {
            using (var cursor = Search(filter))
            {
                if (cursor == null)
                    yield break;
                var names = filter?.Fields;
                if (names == null || names.Length == 0)
                    names = Fields.Select(f => f.Name).ToArray();
                Dictionary<string, int> index = null;
                while (cursor.MoveNext())
                {
                    if (index == null || !recycling)
                        index = names.Select((n, i) => new { n, i }).ToDictionary(x => x.n, x => x.i);
                    var values = names.Select(n => cursor.GetValue(n)).ToArray();
                    yield return CreateRow(index, values);
                }
            }
        }

        protected virtual Row CreateRow(IReadOnlyDictionary<string, int> index, object[] values)
        {
            return new Row(OIDFieldName, index, values);
        }

        /// <summary>
        /// The hook the derived classes override to change the values before they are stored
        /// (FeatureClass projects the geometries); the base passes them on as they are.
        /// </summary>
        protected virtual void FieldsPreprocessOverride(string[] fields, object[] values, SpatialReferenceContext spatialReferenceContext)
        {
            FieldsPreprocess(fields, values, spatialReferenceContext);
        }

        /// <summary>
        /// Plain tables store the values as they are given.
        /// </summary>
        protected void FieldsPreprocess(string[] fields, object[] values, SpatialReferenceContext spatialReferenceContext)
        {
        }

        /// <summary>
        /// Runs before every edit: the values are preprocessed in place and checked.
        /// </summary>
        protected void ValidateFieldValues(string[] fields, object[] values, SpatialReferenceContext spatialReferenceContext)
        {
            FieldsPreprocessOverride(fields, values, spatialReferenceContext);
        }

        /// <summary>
        /// A null filter needs no validation.
        /// </summary>
        protected void ValidateFilter(QueryFilter filter)
        {
            filter?.ValidateFilter(GetOutputSpatialReference(filter));
        }

        internal virtual SpatialReference GetOutputSpatialReference(QueryFilter filter)
        {
            return filter?.OutputSpatialReference;
        }
    }
}
