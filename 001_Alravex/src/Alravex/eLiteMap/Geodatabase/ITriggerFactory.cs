/*
 * Creates an ITrigger for a given Table.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public interface ITriggerFactory {
    ITrigger CreateTrigger(Table table);
  }
}
