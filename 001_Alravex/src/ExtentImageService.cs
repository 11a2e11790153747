using Alravex.eLiteMap;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Services;
using System;

/// <summary>
/// Provides an image service for the specified extent and source.
/// </summary>
internal class ExtentImageService : ImageMapService
{
    #region .ctor

    /// <summary>
    /// The extent is passed as four separate coordinates plus its spatial reference, so a null
    /// extent throws before the native call is made.
    /// </summary>
    public ExtentImageService(Envelope extent, string url) : this(NativeMethods.InternetImageCreateExtentService(NativeRuntime.GetBridge(), extent.XMin, extent.YMin, extent.XMax, extent.YMax, extent.SpatialReference, url)) { }

    internal ExtentImageService(IntPtr service) : base(service) { }
    #endregion
}
