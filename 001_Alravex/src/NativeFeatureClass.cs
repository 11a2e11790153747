using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Storage;
using N = Core.Engine.Geodatabase.Native;

/// <inheritdoc />
/// <summary>
/// Represents a feature class stored in the native engine.
/// </summary>
internal class NativeFeatureClass : FeatureClass
{
    /// @cond

    #region Constructor, Destructor, Dispose

    internal NativeFeatureClass(IntPtr p)
        : base(p)
    {
    }

    #endregion

    #region Methods

    /// <inheritdoc />
    /// <summary>
    /// Gets the number of objects in the specified result set.
    /// </summary>
    /// <param name="filter">The condition under which to query the result set for rows.
    /// The matching rows will have their geometries referenced by the specified spatial reference system.</param>
    /// <returns>The number of objects in the specified result set.</returns>
    /// <remarks>
    ///		Evaluating the <paramref name="filter"/>'s <see cref="QueryFilter.OutputSpatialReference"/>
    ///		may incur a significant performance penalty due to the conversion operations performed there.
    /// </remarks>
    public override long GetRowCount(QueryFilter filter)
    {
        // Validation runs in managed code first, so a filter that fails it never reaches the
        // native count.
        ValidateFilter(filter);
        return N.Table.GetRowCount(NativeRuntime.GetBridge(), this, filter);
    }

    /// <inheritdoc />
    /// <summary>
    /// Inserts a new object into the database.
    /// </summary>
    /// <param name="attributesAndShape">Collection of attributes (mapping from field name to
    /// its value) and geometry to set for the row.</param>
    /// <param name="editSpatialReference">The spatial reference to use for the new geometry of the row.</param>
    /// <returns>The ID of the new row.</returns>
    public override long Insert(IReadOnlyDictionary<string, object> attributesAndShape,
        SpatialReferenceContext editSpatialReference)
    {
        string[] names;
        object[] values;
        // Splitting yields two parallel arrays whose positions pair each field name with its
        // value; the native call relies on that pairing.
        NativeMarshaller.SplitDictionary(attributesAndShape, out names, out values);
        // Values are checked against the edit spatial reference before anything crosses to the
        // native engine, so a rejected row leaves the class untouched.
        ValidateFieldValues(names, values, editSpatialReference);
        return N.Table.Insert(NativeRuntime.GetBridge(), this, names, values);
    }

    /// <summary>
    /// Inserts a row or updates the one matched by the search keys, returning the row ID from the
    /// native engine.
    /// </summary>
    public override long InsertOrUpdate(IEnumerable<string> searchKeys,
        IReadOnlyDictionary<string, object> attributesAndShape, SpatialReferenceContext editSpatialReference)
    {
        string[] names;
        object[] values;
        NativeMarshaller.SplitDictionary(attributesAndShape, out names, out values);
        ValidateFieldValues(names, values, editSpatialReference);
        // The keys are copied into an array here, so a lazily built sequence is enumerated exactly
        // once, and a null sequence throws before the native call.
        return N.Table.InsertOrUpdate(NativeRuntime.GetBridge(), this, searchKeys.ToArray(), names, values);
    }

    /// <summary>Updates a row in the database.</summary>
    /// <param name="id">The ID row to update.</param>
    /// <param name="attributesAndShape">Collection of attributes (mapping from field name to its value)
    /// and geometry to set for the row.</param>
    /// <param name="editSpatialReference">The spatial reference to use for the row's geometry.</param>
    public override void Update(long id, IReadOnlyDictionary<string, object> attributesAndShape,
        SpatialReferenceContext editSpatialReference)
    {
        string[] names;
        object[] values;
        NativeMarshaller.SplitDictionary(attributesAndShape, out names, out values);
        ValidateFieldValues(names, values, editSpatialReference);
        N.Table.Update(NativeRuntime.GetBridge(), this, id, names, values);
    }

    /// <summary>
    /// Updates the row identified by a string key rather than a numeric ID; splitting and
    /// validation follow the same order as the ID overload.
    /// </summary>
    public override void Update(string key, IReadOnlyDictionary<string, object> attributesAndShape,
        SpatialReferenceContext editSpatialReference)
    {
        string[] names;
        object[] values;
        NativeMarshaller.SplitDictionary(attributesAndShape, out names, out values);
        ValidateFieldValues(names, values, editSpatialReference);
        N.Table.Update(NativeRuntime.GetBridge(), this, key, names, values);
    }

    /// @endcond

    /// <inheritdoc />
    /// <summary>Updates objects in the database using filter and values to update.</summary>
    /// <param name="filter">The conditions under which to perform the update or <c>null</c> to update everything.</param>
    /// <param name="updateColumnsAndValues">A collection of columns and values to assign to them.</param>
    protected override void DoUpdate(QueryFilter filter, IReadOnlyDictionary<string, string> updateColumnsAndValues)
    {
        string[] columnNames, values;
        NativeMarshaller.SplitDictionary(updateColumnsAndValues, out columnNames, out values);
        // A null filter yields no spatial reference here, so like Delete and DoSearch this path
        // accepts a null filter as the documentation allows.
        ValidateFieldValues(columnNames, values, filter?.SpatialReferenceContext);
        // Column values arrive as strings here, not as objects as in the single-row overloads.
        N.Table.Update(NativeRuntime.GetBridge(), this, filter, columnNames, values);
    }

    #endregion

    #region Extending table base functionality

    /// <inheritdoc />
    /// <summary>
    /// Deletes objects from a class.
    /// </summary>
    /// <param name="filter">The condition under which to perform the deletion. 
    /// Specify <c>null</c> to delete all objects from the class.</param>
    public override void Delete(QueryFilter filter)
    {
        // No managed validation runs before deletion; a null filter is passed straight through
        // and, as documented, deletes every object.
        N.Table.Delete(NativeRuntime.GetBridge(), this, filter);
    }

    /// <summary>Actually performs Add Field.</summary>
    /// <param name="field">The field to add to this class.</param>
    /// <returns>A value indicating if the operation was successful.</returns>
    protected override bool DoAddField(Field field)
    {
        // The success flag from the native engine is returned unchanged for the base class to act
        // on.
        return N.Table.AddField(NativeRuntime.GetBridge(), this, field);
    }

    /// <summary>Actually performs Drop Field.</summary>
    /// <param name="fieldName">The name of the field to drop from this class.</param>
    /// <returns>A value indicating if the operation was successful.</returns>
    protected override bool DoDropField(string fieldName)
    {
        return N.Table.DropField(NativeRuntime.GetBridge(), this, fieldName);
    }

    /// <inheritdoc />
    /// <summary>Actually performs Alter Field.</summary>
    /// <param name="fieldName">The name of the field to alter.</param>
    /// <param name="modified">A <see cref="Field"/> representing modified field structure.</param>
    /// <returns>A value indicating if the operation was successful.</returns>
    protected override bool DoAlterField(string fieldName, Field modified)
    {
        return N.Table.AlterField(NativeRuntime.GetBridge(), this, fieldName, modified);
    }

    /// <inheritdoc />
    /// <summary>
    /// Performs the actual search operation, returning a cursor to the first row of matching rows
    /// satisfying filter criteria in <paramref name="filter"/> parameter, if any.
    /// </summary>
    /// <param name="filter">The condition(s) under which to return the results. Can be <c>null</c>.</param>
    /// <returns>A <see cref="Cursor"/> over the matching rows.</returns>
    public override Cursor DoSearch(QueryFilter filter)
    {
        // The native cursor pointer is wrapped in a managed Cursor that takes over its lifetime.
        return Cursor.AttachNew(N.Table.DoSearch(NativeRuntime.GetBridge(), this, filter));
    }

    #endregion
}
