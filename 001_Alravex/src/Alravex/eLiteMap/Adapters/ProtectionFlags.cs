/*
 * Bit flags for the protections a source carries, combined with OR; for example, Password | ToDate
 * is 1 + 8 = 9.
 */
using System;


namespace Alravex.eLiteMap.Adapters {
  [Flags]
  public enum ProtectionFlags {
    None = 0,
    Password = 1 << 0,
    DeviceId = 1 << 1,
    FromDate = 1 << 2,
    ToDate = 1 << 3
  }
}
