/*
 * Relation cardinalities: OneToOne (the zero default), OneToMany or ManyToMany.
 */
namespace Alravex.eLiteMap.Carto {
  public enum RelationType {
    OneToOne,
    OneToMany,
    ManyToMany
  }
}
