/*
 * Turns a property name and a dictionary of parameters into a qualified name string.
 */
using System.Collections.Generic;


namespace Alravex.eLiteMap.Common {
  public interface IPropertyQualifier {
    string Qualify(string name, IDictionary<string, object> parameters);
  }
}
