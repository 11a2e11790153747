using System;
using Alravex.eLiteMap.Drawing;

/// <summary>
/// Bitmaps made from engine handles, under the names the Drawing, Display, Carto and Services
/// classes and the resolver table call it by. The handle is owned by the new wrapper.
/// </summary>
internal static partial class BitmapFactory
{
    public static Bitmap FromHandle(IntPtr handle) => new Bitmap(handle);

    public static Bitmap Create(IntPtr handle) => new Bitmap(handle);
}

/// <summary>
/// A font definition wrapper built from the engine handle on each read.
/// </summary>
internal static class FontDefFactory
{
    public static FontDef FromHandle(IntPtr handle) => new FontDef(handle);
}
