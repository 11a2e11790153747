using System;
using Alravex.eLiteMap.Geodatabase;

/// <summary>
/// Other names of the handle-to-wrapper conversions of HandleExtensions.
/// </summary>
internal static class HandleCastExtensions
{
    public static Table CastTable(this IntPtr handle) => handle.ToTable();

    public static Cursor CastCursor(this IntPtr handle) => handle.ToCursor();
}
