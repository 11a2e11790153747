/*
 * Wraps a native domain that supports stream serialization; Name and Description are read from and
 * written to the native object on every access, with nothing cached here.
 */
namespace Alravex.eLiteMap.Geodatabase
{
    using System;

    public class Domain
        : IO.StreamSerialize
    {
        internal Domain(IntPtr handle)
            : base(handle) 
        { 
        }

        public string Name 
        { 
            get => Cs2Cpp.GetDomainName(this); 
            set => Cs2Cpp.SetDomainName(this, value); 
        }

        public string Description 
        { 
            get => Cs2Cpp.GetDomainDescription(this); 
            set => Cs2Cpp.SetDomainDescription(this, value); 
        }
    }
}
