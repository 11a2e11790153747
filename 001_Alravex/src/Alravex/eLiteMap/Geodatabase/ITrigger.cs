/*
 * Callbacks for table operations: select, insert, update (given the row's oid) and delete, plus
 * begin, commit and rollback of a transaction.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public interface ITrigger {
    void OnSelect(TriggerRowOperation operation);


    void OnInsert(TriggerRowOperation operation);


    void OnUpdate(long oid, TriggerRowOperation operation);


    void OnDelete(TriggerDeleteOperation operation);


    void OnBeginTransaction();


    void OnCommitTransaction();


    void OnRollbackTransaction();
  }
}
