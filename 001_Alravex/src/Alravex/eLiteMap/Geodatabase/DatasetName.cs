/*
 * Wraps a native dataset name object; its Name property reads and writes through the native bridge
 * and keeps no managed copy.
 */
namespace Alravex.eLiteMap.Geodatabase
{
  using System;

  [TypeCodeAttribute(3027)]
  public class DatasetName : WorkspaceObjectName
  {
    internal DatasetName(IntPtr handle)
      : base(handle)
    { }

    public string Name
    {
      get { return NativeRuntime.GetBridge().DatasetName_getName(this); }
      set { NativeRuntime.GetBridge().DatasetName_setName(this, value); }
    }
  }
}
