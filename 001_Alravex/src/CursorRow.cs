/*
 * Exposes a Cursor's values by field name and releases the cursor through WatcherHandleReleaser on
 * Close, which does nothing when the cursor is null.
 */
using Alravex.eLiteMap.Geodatabase;

internal class CursorRow : INamedTuple
{
  private Cursor cursor;

  internal CursorRow(Cursor cursor)
  {
    this.cursor = cursor;
  }

  public object this[string name] => cursor.GetValue(name);

  internal void Close()
  {
    if (cursor != null)
    {
      WatcherHandleReleaser.Release(cursor);
    }
  }
}
