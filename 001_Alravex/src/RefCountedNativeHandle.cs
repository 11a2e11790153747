/*
 * Wraps a native cancellable ref-counted object. Callers can cancel it, and IsNativeAlive reports
 * its native state.
 */
using Alravex.eLiteMap.Engine;

internal partial class RefCountedNativeHandle : RefCountedNativeObject
{
    public RefCountedNativeHandle() : base(elRefCountedObjectCreate()) { }

    public void ReleaseHandle4()
    {
        elRefCountedObjectCancel(this);
    }

    public bool IsNativeAlive => elRefCountedObjectIsAlive(this);
}
