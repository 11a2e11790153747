using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// A store of datasets (a file geodatabase, a GDAL source, a map file) and the edit session
    /// over them. The storage itself is reached through the derived NativeWorkspace.
    /// </summary>
    public abstract class Workspace : RefCountedNativeObject
    {
        internal Workspace(IntPtr handle)
            : base(handle)
        { }

        /// <summary>
        /// Wraps a workspace handle from an open call; a zero handle (nothing opened) gives null.
        /// </summary>
        internal static Workspace Create(IntPtr handle)
        {
            return handle == IntPtr.Zero ? null : HandleExtensions.ToCreatedObject<Workspace>(handle, h => new NativeWorkspace(h));
        }

        public abstract string[] DatasetNames { get; }

        /// <summary>
        /// The feature class of that name; null when the workspace has no dataset of that name or
        /// it is not a feature class.
        /// </summary>
        public FeatureClass OpenFeatureClass(string name)
        {
            return global::Core.Engine.Geodatabase.Native.Geodatabase.OpenDataset(NativeRuntime.GetBridge(), this, name) as FeatureClass;
        }

        public abstract SqlSpecialCharacters SqlSpecialCharacters { get; }

        public abstract bool IsExtensionSupported(WorkspaceExtensions extension);

        public abstract Table CreateTable(string name, IEnumerable<Field> fields, bool addDefaultFields = false);

        public abstract FeatureClass CreateFeatureClass(string name, IEnumerable<Field> fields, GeometryType type,
            Envelope extent, bool hasM = true, bool hasZ = false, bool addDefaultFields = false,
            bool hasFields = false);

        public bool BeginTransaction() => DoBeginTransaction();

        public void CommitTransaction() => DoCommitTransaction();

        public void RollbackTransaction() => DoRollbackTransaction();

        protected internal abstract bool DoBeginTransaction();

        protected internal abstract void DoCommitTransaction();

        protected internal abstract void DoRollbackTransaction();
    }
}
