using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// Walks the rows of a result set. MoveNext must be called before the first row is read.
    /// </summary>
    public abstract class Cursor : RefCountedNativeObject
    {
        internal Cursor(IntPtr handle)
            : base(handle)
        { }

        /// <summary>
        /// Wraps a cursor handle the caller owns; a zero handle gives null.
        /// </summary>
        internal static Cursor AttachNew(IntPtr handle)
        {
            return handle == IntPtr.Zero ? null : new DisposableCursor(handle, null);
        }

        public abstract bool MoveNext();

        public abstract object GetValue(int index);

        public abstract int GetFieldIndex(string name);

        public abstract void Reset();

        public object GetValue(string name) => GetValue(GetFieldIndex(name));

        /// <summary>
        /// Same as GetFieldIndex; -1 when the cursor has no such field.
        /// </summary>
        public int FindField(string name) => GetFieldIndex(name);
    }
}
