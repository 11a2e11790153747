/*
 * Field data types; Undefined is the zero default, and Boolean is last at 14.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public enum FieldType {
    Undefined,
    SmallInteger,
    Integer,
    BigInteger,
    Single,
    Double,
    String,
    Date,
    OID,
    Geometry,
    BLOB,
    GUID,
    Annotation,
    Raster,
    Boolean
  }
}
