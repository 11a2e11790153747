/*
 * Coded-value domain whose codes are edited on the native object itself. Codes are added, deleted,
 * counted and read back by index through the bridge, and the inherited Query returns them all at
 * once. As an IValueFormat it also turns a value into its display text.
 */
namespace Alravex.eLiteMap.Geodatabase
{
  using System;
  using IO;
  using Engine;

  [TypeCodeAttribute(3012)]
  public class InplaceCodedValueDomain : CodedValueDomain, IValueFormat
  {
    public InplaceCodedValueDomain()
      : this(NativeRuntime.GetBridge().InplaceCodedValueDomain_createInstance())
    { }

    internal InplaceCodedValueDomain(IntPtr handle)
      : base(handle)
    { }

    public int CodeCount => NativeRuntime.GetBridge().InplaceCodedValueDomain_codeCount(this);

    public void AddCode(object value, string name)
    {
      NativeRuntime.GetBridge().InplaceCodedValueDomain_addCode(this, value, name);
    }

    public void DeleteCode(object value)
    {
      NativeRuntime.GetBridge().InplaceCodedValueDomain_deleteCode(this, value);
    }

    public string GetCodeName(int idx)
    {
      return NativeRuntime.GetBridge().InplaceCodedValueDomain_getCodeName(this, idx);
    }

    public object GetCodeValue(int idx)
    {
      return NativeRuntime.GetBridge().InplaceCodedValueDomain_getCodeValue(this, idx);
    }

    public string ConvertValue(object value)
    {
      // A value formatter is created from this domain's handle on every call and released when the
      // using block ends, so nothing is cached between conversions.
      using (RefCountedNativeObject vf = NativeWrapperFactory.Wrap(NativeRuntime.GetBridge().ValueFormatter_create(Handle, EmbeddedArrayLoader.GetInt32(98))))
        return ValueConverter.Convert(NativeRuntime.GetBridge(), vf, value);
    }
  }
}
