/*
 * Name object describing a feature class; its geometry type and Z/M flags are stored on the native
 * object through the bridge. The public constructor asks the bridge for a new native instance,
 * while the internal one wraps an existing handle.
 */
namespace Alravex.eLiteMap.Geodatabase
{
  using System;
  using Geometry;

  [TypeCodeAttribute(3031)]
  public class FeatureClassName : TableName
  {
    public FeatureClassName() 
      : this(NativeRuntime.GetBridge().FeatureClassName_createInstance())
    { }

    internal FeatureClassName(IntPtr handle)
      : base(handle)
    { }

    public GeometryType GeometryType 
    { 
      // The geometry type crosses the bridge as an int and is cast back to the enum.
      get { return (GeometryType)NativeRuntime.GetBridge().FeatureClassName_getGeometryType(this); }
      set { NativeRuntime.GetBridge().FeatureClassName_setGeometryType(this, (int)value); }
    }

    /// <summary>
    /// Z and M share one getter and one setter on the bridge, told apart by the trailing true (Z)
    /// or false (M).
    /// </summary>
    public bool HasZ
    {
      get { return NativeRuntime.GetBridge().FeatureClassName_getHasZorM(this, true); }
      set { NativeRuntime.GetBridge().FeatureClassName_setHasZorM(this, value, true); }
    }

    public bool HasM
    {
      get { return NativeRuntime.GetBridge().FeatureClassName_getHasZorM(this, false); }
      set { NativeRuntime.GetBridge().FeatureClassName_setHasZorM(this, value, false); }
    }
  }
}
