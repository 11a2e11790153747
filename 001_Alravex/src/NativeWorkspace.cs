using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Geodatabase;
using N = Core.Engine.Geodatabase.Native;
using Geometry = Alravex.eLiteMap.Geometry;

/// <summary>
/// Represents a workspace stored in the native engine - essentially a storage of datasets and behaviors to manage them.
/// </summary>
internal class NativeWorkspace : Workspace
{
    internal NativeWorkspace(IntPtr p)
        : base(p)
    {
    }

    /// <summary>
    /// Gets an array of dataset names available in this workspace.
    /// </summary>
    public override string[] DatasetNames => N.Geodatabase.GetDatasetNames(NativeRuntime.GetBridge(), this);

    /// <summary>Begins a transaction.</summary>
    /// <returns><c>true</c> when successful; <c>false</c> otherwise.</returns>
    protected internal override bool DoBeginTransaction()
    {
        // The native result is returned unchanged so the base class can tell whether a transaction
        // actually began.
        return N.Geodatabase.BeginTransaction(NativeRuntime.GetBridge(), this);
    }
    
    /// <summary>
    /// Commits the edits made during the current edit session and terminates the edit session.
    /// </summary>
    protected internal override void DoCommitTransaction()
    {
        N.Geodatabase.CommitTransaction(NativeRuntime.GetBridge(), this);
    }

    /// <summary>
    /// Discards the edits made during the current edit session and terminates the edit session.
    /// </summary>
    protected internal override void DoRollbackTransaction()
    {
        N.Geodatabase.RollbackTransaction(NativeRuntime.GetBridge(), this);
    }

    /// <summary>
    /// Creates a <see cref="Table" /> as part of the current <see cref="Workspace" />.
    /// </summary>
    /// <param name="name">The name of the table.</param>
    /// <param name="fields">The definition for the fields to create.</param>
    /// <param name="addDefaultFields">A <c>true</c>/<c>false</c> flag specifying whether the default fields are created.</param>
    /// <returns>A <see cref="Table" />.</returns>
    public override Table CreateTable(string name, IEnumerable<Field> fields, bool addDefaultFields = false)
    {
        // The fields are copied into an array once, so the sequence is enumerated a single time.
        var createFields = fields.ToArray();
	    var result = AttachToNativeObject<Table>(new NativeTable(
	        N.Geodatabase.CreateTable(NativeRuntime.GetBridge(), this, name,
            createFields.Select(rhs => NativeHandleConverter.ToHandle(rhs)).ToArray()
            , addDefaultFields)));
	    // Keeps the field objects alive until the native call has finished with the handles taken
	    // from them.
	    System.GC.KeepAlive(createFields);
	    return result;
    }

    /// <summary>
    /// Creates a feature class with the specified name.
    /// </summary>
    /// <param name="name">The name of the new feature class.</param>
    /// <param name="fields">The additional fields to add to feature class.</param>
    /// <param name="type">The geometry type.</param>
    /// <param name="extent">The geometry extent.</param>
    /// <param name="hasM">A flag that also selects the default spatial reference when the extent carries none.</param>
    /// <param name="hasZ">A flag passed through to the native engine.</param>
    /// <param name="addDefaultFields">A flag passed through to the native engine.</param>
    /// <param name="hasFields">A flag passed through to the native engine.</param>
    /// <returns>A <see cref="FeatureClass"/> or null if underlying database does not support the operation.</returns>
    public override FeatureClass CreateFeatureClass(string name, IEnumerable<Field> fields, Geometry.GeometryType type,
        Geometry.Envelope extent, bool hasM = true, bool hasZ = false, bool addDefaultFields = false,
        bool hasFields = false)
    {
        var createFields = fields.ToArray();
	    // The geometry type crosses to the native side as its integer value.
	    var result = AttachToNativeObject<Table>(new NativeFeatureClass(N.Geodatabase.CreateFeatureClass(
            NativeRuntime.GetBridge(), this,
            name,
            createFields.Select(rhs => NativeHandleConverter.ToHandle(rhs)).ToArray()
            , (int) type
            // support when a spatial reference is not passed
            , Geometry.Extensions.ToSpatialReferenceNative(extent) ?? (hasM ? Geometry.Extensions.DefaultSpatialReference() : null), extent.XMin, extent.YMin, extent.XMax, extent.YMax,
            hasZ
            , addDefaultFields
            , hasFields
	        )));
		// Keeps the field objects alive until the native call has finished with the handles taken
		// from them.
		System.GC.KeepAlive(createFields);
	    // The as cast yields null if the attached object is not a FeatureClass.
	    return result as FeatureClass;
    }

    /// <summary>
    /// Gets a <see cref="SqlSpecialCharacters" /> object defining the special characters used in SQL queries
    /// for the database type of the current workspace.
    /// </summary>
    public override SqlSpecialCharacters SqlSpecialCharacters =>
        N.Geodatabase.GetSqlSpecialCharacters(NativeRuntime.GetBridge(), this).ToSqlSpecialCharacters();

    /// <summary>Determines if the workspace supports a particular extension.</summary>
    /// <param name="extension">The desired extension.</param>
    /// <returns><c>true</c> when the extension is supported.</returns>
    public override bool IsExtensionSupported(WorkspaceExtensions extension)
    {
        // The extension crosses to the native side as its integer value.
        return N.Geodatabase.IsExtensionSupported(NativeRuntime.GetBridge(), this, (int) extension);
    }
}
