/*
 * Converts any value to its string form.
 */
namespace Alravex.eLiteMap.IO {
  public interface IValueFormat {
    string ConvertValue(object value);
  }
}
